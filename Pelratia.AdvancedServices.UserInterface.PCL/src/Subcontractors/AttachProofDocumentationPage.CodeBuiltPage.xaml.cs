/*
 * Builds the page's view tree in code: a four-row grid with a header for stepping through and
 * picking status changes, a storage-usage strip, an upload list with a placeholder label in the
 * same row, and a footer of image buttons. Texts, the item source and commands bind by path to the
 * page's binding context.
 */
using System;

using Xamarin.Forms;

using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
	public partial class AttachProofDocumentationPage : Pelratia.Common.UI.BasicPage
	{
		private Grid gridLayout;
		private Pelratia.Common.UI.ImageButton buttonLeftNavigate;
		/// <summary>
		/// Added after the picker in the same grid cell, so it lies on top and its tap reaches
		/// IndexPicker_Tapped.
		/// </summary>
		private BoxView boxViewTap;
		private Pelratia.Common.UI.ImageButton buttonRightNavigate;
		private ListView listViewItems;
		private Label labelPendingUploads;
		private Pelratia.Common.UI.ImageButton buttonDelete;
		private Pelratia.Common.UI.ImageButton buttonGetImage;

		/// <summary>
		/// Each factory builds a new template's content, so every list row gets its own view.
		/// </summary>
		private object CreateJobSelectionIndexItem() => new JobStatusChangeTemplate().LoadDataTemplate();
		private object CreatePodItem() => new PodItemTemplate().LoadDataTemplate();

		private void InitializeComponent()
		{
			var resources = new ResourceDictionary();
			resources.Add("jobSelectionIndexItem", new DataTemplate(CreateJobSelectionIndexItem));
			resources.Add("podItemTemplate", new DataTemplate(CreatePodItem));

			BackgroundColor = Color.White;
			Title = "Attach Documents";

			gridLayout = new Grid
			{
				ColumnSpacing = 0,
				RowSpacing = 0,
				Resources = resources
			};
			gridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });
			gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });

			// Header: previous / status change picker / next
			var headerGrid = new Grid { Padding = new Thickness(2, 0) };
			headerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			buttonLeftNavigate = CreateMenuButton("arrow_left_menu.png", LayoutOptions.StartAndExpand);
			buttonLeftNavigate.SetBinding(Button.CommandProperty, "MovePrevious");
			Grid.SetColumn(buttonLeftNavigate, 0);
			headerGrid.Children.Add(buttonLeftNavigate);

			var pickerGrid = new Grid
			{
				Padding = new Thickness(8, 2),
				HorizontalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetColumn(pickerGrid, 1);

			var indexPicker = new Pelratia.Common.UI.ThemedPicker
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				WidthRequest = 250
			};
			indexPicker.SetBinding(Editor.TextProperty, "SelectedStatusChange.Label");
			indexPicker.SetDynamicResource(Editor.TextColorProperty, "textAlternativeColor");
			indexPicker.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
			pickerGrid.Children.Add(indexPicker);

			boxViewTap = new BoxView { Color = Color.Transparent };
			var indexPickerTap = new TapGestureRecognizer();
			indexPickerTap.Tapped += IndexPicker_Tapped;
			boxViewTap.GestureRecognizers.Add(indexPickerTap);
			pickerGrid.Children.Add(boxViewTap);

			headerGrid.Children.Add(pickerGrid);

			buttonRightNavigate = CreateMenuButton("arrow_right_menu.png", LayoutOptions.EndAndExpand);
			buttonRightNavigate.SetBinding(Button.CommandProperty, "MoveNext");
			Grid.SetColumn(buttonRightNavigate, 2);
			headerGrid.Children.Add(buttonRightNavigate);

			gridLayout.Children.Add(headerGrid);

			// Storage usage
			var spaceLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Padding = new Thickness(5, 0)
			};
			Grid.SetRow(spaceLayout, 1);
			spaceLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");

			var usedLabel = new Label { Text = "Used:" };
			usedLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
			spaceLayout.Children.Add(usedLabel);

			var usedValueLabel = new Label();
			usedValueLabel.SetBinding(Label.TextProperty, "UsedSpace");
			usedValueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
			spaceLayout.Children.Add(usedValueLabel);

			var availableLabel = new Label
			{
				Text = "Available:",
				HorizontalOptions = LayoutOptions.EndAndExpand
			};
			availableLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
			spaceLayout.Children.Add(availableLabel);

			var availableValueLabel = new Label { HorizontalOptions = LayoutOptions.End };
			availableValueLabel.SetBinding(Label.TextProperty, "AvailableSpace");
			availableValueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
			spaceLayout.Children.Add(availableValueLabel);

			gridLayout.Children.Add(spaceLayout);

			// Uploads
			listViewItems = new ListView(ListViewCachingStrategy.RetainElement)
			{
				SeparatorVisibility = SeparatorVisibility.None,
				RowHeight = 85,
				ItemTemplate = (DataTemplate)resources["podItemTemplate"]
			};
			Grid.SetRow(listViewItems, 2);
			listViewItems.SetBinding(ListView.ItemsSourceProperty, "SelectedStatusChange.UploadCollection");
			gridLayout.Children.Add(listViewItems);

			labelPendingUploads = new Label
			{
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.Center,
				Text = "No Pending Uploads",
				IsVisible = true
			};
			Grid.SetRow(labelPendingUploads, 2);
			gridLayout.Children.Add(labelPendingUploads);

			// Footer: delete / get image
			var footerGrid = new Grid();
			Grid.SetRow(footerGrid, 3);
			footerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
			footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
			footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
			footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			buttonDelete = CreateMenuButton("delete_menu.png", LayoutOptions.FillAndExpand);
			footerGrid.Children.Add(buttonDelete);

			buttonGetImage = CreateMenuButton("camera_menu.png", LayoutOptions.FillAndExpand);
			buttonGetImage.SetBinding(Button.CommandProperty, "Add");
			Grid.SetColumn(buttonGetImage, 1);
			footerGrid.Children.Add(buttonGetImage);

			gridLayout.Children.Add(footerGrid);

			Content = gridLayout;
		}

		private static Pelratia.Common.UI.ImageButton CreateMenuButton(string image, LayoutOptions horizontalOptions)
		{
			var button = new Pelratia.Common.UI.ImageButton
			{
				HeightRequest = 44,
				WidthRequest = 44,
				HorizontalOptions = horizontalOptions
			};
			button.SetValue(Pelratia.Common.UI.ImageButton.HasBackgroundProperty, false);
			button.SetValue(Pelratia.Common.UI.ImageButton.SourceProperty,
				new Pelratia.Common.UI.ImageSourceConverter().ConvertFromInvariantString(image));
			button.SetValue(Pelratia.Common.UI.ImageButton.OrientationProperty,
				Pelratia.Common.UI.ImageOrientation.ImageCentered);
			return button;
		}
	}
}
