/*
 * Builds, in code, the list row template for the timesheet view: a card holding a white
 * background, a 60-unit rounded icon and a detail grid with totals, vehicle registration, activity
 * and timer text. CreateTimerCell assembles the cell and binds each control to the row item. It
 * calls FindStaticResource to find the language converter in the view's resources or the
 * application's resources. Only the registration label's visibility binding reads the list view's
 * context instead of the row.
 */
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Forms.Maps;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RecordTimesheetView : ContentView
	{
		#region Constructor

		public RecordTimesheetView()
		{
			// This loads the XAML, which supplies the Resources and the radListView element that
			// CreateTimerCell binds against.
			InitializeComponent();
		}

		#endregion Constructor

		#region Templates

		private object CreateTimerCell()
		{
			var outerGrid = new Grid
			{
				Padding = new Thickness(0),
				ColumnSpacing = 0,
				RowSpacing = 0
			};
			outerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			outerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			// The negative margin of 10 lets the white fill reach 10 units past each edge of the
			// grid.
			var background = new BoxView
			{
				BackgroundColor = Color.White,
				Margin = new Thickness(-10),
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};
			Grid.SetRow(background, 0);
			Grid.SetColumn(background, 0);
			outerGrid.Children.Add(background);

			var iconFrame = new Frame
			{
				WidthRequest = 60,
				HeightRequest = 60,
				CornerRadius = 20,
				HasShadow = false,
				Padding = new Thickness(0),
				Margin = new Thickness(0),
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
			// The colour is a dynamic resource, so it follows later changes to contentBorderColor.
			iconFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBorderColor");
			Grid.SetRow(iconFrame, 0);
			Grid.SetRowSpan(iconFrame, 2);
			iconFrame.Content = new Image
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Aspect = Aspect.AspectFit,
				Source = ImageSource.FromFile("lock_menu")
			};
			// The icon shares row 0, column 0 with the background and detailGrid, and later
			// children draw on top, so detailGrid overlays the icon.
			outerGrid.Children.Add(iconFrame);

			var detailGrid = new Grid
			{
				Padding = new Thickness(10),
				ColumnSpacing = 10,
				RowSpacing = 10
			};
			detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			var totalsLabel = new Label();
			// Binding to "." passes the whole row item to the converter, with
			// ShiftTotalsDescription as the parameter. If the converter key isn't found, the cast
			// yields null and the item is bound unconverted.
			totalsLabel.SetBinding(Label.TextProperty, new Binding(".", converter: FindStaticResource("languageConverter") as IValueConverter, converterParameter: "ShiftTotalsDescription"));
			Grid.SetRow(totalsLabel, 0);
			Grid.SetColumn(totalsLabel, 0);
			detailGrid.Children.Add(totalsLabel);

			var registrationLabel = new Label
			{
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.End
			};
			registrationLabel.SetBinding(Label.TextProperty, new Binding("SelectedVehicle.Registration"));
			// With radListView as the source, the path is read from the list's BindingContext
			// rather than the row item, so every row shows or hides together.
			registrationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: radListView));
			Grid.SetRow(registrationLabel, 0);
			Grid.SetColumn(registrationLabel, 1);
			detailGrid.Children.Add(registrationLabel);

			var activityEntry = new Entry
			{
				IsReadOnly = true
			};
			activityEntry.SetBinding(Entry.TextProperty, new Binding("ActivityDescription"));
			Grid.SetRow(activityEntry, 1);
			Grid.SetColumn(activityEntry, 0);
			Grid.SetColumnSpan(activityEntry, 2);
			detailGrid.Children.Add(activityEntry);

			var timerLabel = new Label
			{
				FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.End
			};
			timerLabel.SetBinding(Label.TextProperty, new Binding("TimerTimeSpanDisplay"));
			Grid.SetRow(timerLabel, 2);
			Grid.SetColumn(timerLabel, 1);
			detailGrid.Children.Add(timerLabel);

			outerGrid.Children.Add(detailGrid);

			var card = new Pelratia.Common.UI.Card
			{
				ContainerContent = outerGrid
			};

			return new ListViewTemplateCell
			{
				View = card
			};
		}

		private object FindStaticResource(string key)
		{
			// The view's own Resources are checked first, so a local key overrides an application
			// key of the same name. The method returns null when neither dictionary has the key.
			if (Resources != null && Resources.TryGetValue(key, out object value))
				return value;

			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;

			return null;
		}

		#endregion Templates
	}
}
