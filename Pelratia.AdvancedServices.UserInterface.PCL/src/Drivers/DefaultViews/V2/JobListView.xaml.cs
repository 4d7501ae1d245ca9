/*
 * Builds the job list screen in code. A header grid is stored in Resources, and a RadListView
 * shows job cards from SourceCollection in a grid whose column count and item height are bound to
 * its BindingContext. A bottom bar holds the return and next buttons. Header and button texts come
 * from the language converter, keyed by the converter parameter.
 */
using System.Runtime.CompilerServices;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class JobListView : ContentView
	{
		/// <summary>
		/// Starts hidden and shares row 0 with the list, so it overlays the list only when made
		/// visible.
		/// </summary>
		private Label noUncompletedJobsLabel;
		private RadListView radListViewItems;
		private Button buttonReturn;
		private Button buttonNext;

		/// <summary>
		/// InitializeComponent here is this class's own method, so the layout is created on
		/// construction.
		/// </summary>
		public JobListView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Looks in the view's own resources first, then the application's; returns null when
		/// neither holds the key, and bindings then get no converter.
		/// </summary>
		private object CreateItemTemplate() => new JobTemplate().LoadDataTemplate();

		private IValueConverter LanguageConverter
		{
			get
			{
				object converter;
				if (Resources.TryGetValue("languageConverter", out converter))
				{
					// Using "as" yields null instead of throwing when the resource exists but is
					// not an IValueConverter.
					return converter as IValueConverter;
				}
				if (Application.Current != null && Application.Current.Resources.TryGetValue("languageConverter", out converter))
				{
					return converter as IValueConverter;
				}
				return null;
			}
		}

		/// <summary>
		/// Builds the layout in code; backdropHeader is only stored in Resources, never added to
		/// Content.
		/// </summary>
		private void InitializeComponent()
		{
			var backdropHeader = new Grid
			{
				RowSpacing = 0d,
				ColumnSpacing = 0d
			};
			Grid.SetRow(backdropHeader, 0);
			Grid.SetColumn(backdropHeader, 0);
			backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			var selectAllTick = new TickControl();
			selectAllTick.SetBinding(TickControl.IsSelectedProperty, "SelectAllVisible");
			Grid.SetRow(selectAllTick, 0);
			Grid.SetRowSpan(selectAllTick, 2);
			Grid.SetColumn(selectAllTick, 0);
			var selectAllTap = new TapGestureRecognizer();
			selectAllTap.SetBinding(TapGestureRecognizer.CommandProperty, "SelectAll");
			selectAllTick.GestureRecognizers.Add(selectAllTap);
			backdropHeader.Children.Add(selectAllTick);

			var sectionTitleLabel = new Label
			{
				FontAttributes = FontAttributes.Bold,
				FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
				Margin = new Thickness(5d, 2d)
			};
			sectionTitleLabel.SetBinding(Label.TextProperty, "SectionTitle");
			Grid.SetRow(sectionTitleLabel, 0);
			Grid.SetColumn(sectionTitleLabel, 1);
			sectionTitleLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
			backdropHeader.Children.Add(sectionTitleLabel);

			var subHeaderLabel = new Label
			{
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
				Margin = new Thickness(5d, 2d)
			};
			subHeaderLabel.SetBinding(Label.TextProperty, new Binding(".", converter: LanguageConverter, converterParameter: "JobListTextSubHeader"));
			Grid.SetRow(subHeaderLabel, 1);
			Grid.SetColumn(subHeaderLabel, 1);
			subHeaderLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
			backdropHeader.Children.Add(subHeaderLabel);

			Resources.Add("backdropHeader", backdropHeader);

			var mainGrid = new Grid
			{
				RowSpacing = 0d
			};
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			noUncompletedJobsLabel = new Label
			{
				IsVisible = false,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			noUncompletedJobsLabel.SetBinding(Label.TextProperty, "UncompletedjobMessage");
			Grid.SetRow(noUncompletedJobsLabel, 0);
			noUncompletedJobsLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
			mainGrid.Children.Add(noUncompletedJobsLabel);

			radListViewItems = new RadListView();
			Grid.SetRow(radListViewItems, 0);
			radListViewItems.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");
			radListViewItems.SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None;

			var gridLayout = new ListViewGridLayout();
			gridLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding("BindingContext.ColumnSpan", source: radListViewItems));
			gridLayout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding("BindingContext.ItemHeight", source: radListViewItems));
			radListViewItems.LayoutDefinition = gridLayout;

			radListViewItems.ItemStyle = new ListViewItemStyle
			{
				BackgroundColor = Color.Transparent,
				BorderLocation = Location.None
			};
			radListViewItems.ItemTemplate = new DataTemplate(CreateItemTemplate);
			mainGrid.Children.Add(radListViewItems);

			var buttonBar = new Grid
			{
				ColumnSpacing = 0d
			};
			Grid.SetRow(buttonBar, 1);
			buttonBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
			buttonBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			buttonBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1) });
			buttonBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			buttonBar.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			buttonReturn = new Button();
			Grid.SetColumn(buttonReturn, 0);
			buttonReturn.SetBinding(Button.CommandProperty, "Close");
			buttonReturn.SetBinding(Button.TextProperty, new Binding(".", converter: LanguageConverter, converterParameter: "JobListReturnLabel"));
			buttonBar.Children.Add(buttonReturn);

			var separator = new BoxView();
			separator.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
			Grid.SetColumn(separator, 1);
			buttonBar.Children.Add(separator);

			buttonNext = new Button();
			Grid.SetColumn(buttonNext, 2);
			buttonNext.SetBinding(Button.CommandProperty, "NavigateToProgressScreen");
			buttonNext.SetBinding(Button.TextProperty, new Binding(".", converter: LanguageConverter, converterParameter: "JobListProgressLabel"));
			buttonBar.Children.Add(buttonNext);

			mainGrid.Children.Add(buttonBar);

			Content = mainGrid;
		}
	}
}
