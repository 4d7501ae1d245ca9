/*
 * Builds the job attachment upload view, which turns list taps into a selection flag on the tapped
 * item and supplies the row layout used to show each attachment. OnSelectedItemChanged sets
 * IsSelected on the tapped FileInfoDetails, and CreateAttachmentCell binds a RowSelection two-way
 * to that same IsSelected property. That shared property is what links the tap handler to the
 * cell's look. The cell's other bindings read the thumbnail, file name, description, internal flag
 * and file size from each item.
 */
using Pelratia.Base.IO;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobAttachmentUploadView : ContentView
    {
		public JobAttachmentUploadView ()
		{
			// Loads the XAML half of this partial class, so named elements and handlers wired
			// there are only usable after this call.
			InitializeComponent ();
        }

        /// <summary>
        /// Marks the tapped attachment as selected, then clears the list's own selection so
        /// re-tapping the same row raises this event again.
        /// </summary>
        protected void OnSelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            FileInfoDetails fileInfoDetails = (FileInfoDetails)e.SelectedItem;
            // Clearing SelectedItem below raises this event a second time with a null item, so the
            // null check keeps that second call from doing anything but clearing again.
            if (fileInfoDetails != null)
            {
                fileInfoDetails.IsSelected = true;
            }
            var thumbnailListView = (ListView)sender;
            thumbnailListView.SelectedItem = null;
        }

        /// <summary>
        /// Builds one attachment row as a three-column grid: a 70-wide thumbnail column, an 80-wide
        /// caption column and a value column taking the remaining width. Its rows are 20, 1, 20, 20
        /// and 20 high, and a last star row takes whatever height is left. All binding paths are
        /// resolved against the cell's BindingContext.
        /// </summary>
        internal static ViewCell CreateAttachmentCell()
        {
            var grid = new Grid { RowSpacing = 0 };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Star) });

            var thumbnailGrid = new Grid();
            // Sits in row 0, column 0 and spans the first five rows (20+1+20+20+20 = 81 high),
            // leaving the bottom star row to the bar.
            Grid.SetRowSpan(thumbnailGrid, 5);
            // A 6/60/5 layout in both directions pads the 60x60 centre cell by 6 on the top and
            // left and 5 on the bottom and right.
            thumbnailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(6) });
            thumbnailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
            thumbnailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5) });
            thumbnailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(6) });
            thumbnailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60) });
            thumbnailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(5) });

            var rowSelection = new RowSelection
            {
                EnableAnimation = true,
                HeightRequest = 60,
                WidthRequest = 60
            };
            // Two-way, so a change made inside RowSelection is written back to the item's
            // IsSelected, and the handler's change shows up here.
            rowSelection.SetBinding(RowSelection.IsSelectedProperty, "IsSelected", BindingMode.TwoWay);
            Grid.SetRow(rowSelection, 1);
            Grid.SetColumn(rowSelection, 1);

            var thumbnailImage = new Image { HeightRequest = 60, WidthRequest = 60 };
            thumbnailImage.SetBinding(Image.SourceProperty, "Thumbnail");
            // The bound thumbnail is the normal content, and the fixed image below is the selected
            // content.
            rowSelection.SetValue(RowSelection.NormalContentProperty, thumbnailImage);

            var selectedImage = new Image
            {
                Source = ImageSource.FromFile("redcross.png"),
                HeightRequest = 60,
                WidthRequest = 60
            };
            rowSelection.SetValue(RowSelection.SelectedContentProperty, selectedImage);

            thumbnailGrid.Children.Add(rowSelection);
            grid.Children.Add(thumbnailGrid);

            var fileNameCaption = new Label { Text = "File Name" };
            // A dynamic resource re-applies the style if the resource under that key changes
            // later.
            fileNameCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetColumn(fileNameCaption, 1);
            grid.Children.Add(fileNameCaption);

            var fileNameLabel = new Label();
            fileNameLabel.SetBinding(Label.TextProperty, "FileName");
            fileNameLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            fileNameLabel.LineBreakMode = LineBreakMode.TailTruncation;
            fileNameLabel.HorizontalTextAlignment = TextAlignment.End;
            Grid.SetColumn(fileNameLabel, 2);
            grid.Children.Add(fileNameLabel);

            var separator = new BoxView
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
            // Row 1 is the 1-high row, so this draws a single line under the file name, spanning
            // the caption and value columns.
            Grid.SetRow(separator, 1);
            Grid.SetColumn(separator, 1);
            Grid.SetColumnSpan(separator, 2);
            grid.Children.Add(separator);

            var descriptionCaption = new Label { Text = "Description" };
            descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetRow(descriptionCaption, 2);
            Grid.SetColumn(descriptionCaption, 1);
            grid.Children.Add(descriptionCaption);

            var descriptionLabel = new Label();
            descriptionLabel.SetBinding(Label.TextProperty, "Description");
            descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            descriptionLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
            descriptionLabel.LineBreakMode = LineBreakMode.TailTruncation;
            descriptionLabel.HorizontalTextAlignment = TextAlignment.End;
            Grid.SetRow(descriptionLabel, 2);
            Grid.SetColumn(descriptionLabel, 2);
            grid.Children.Add(descriptionLabel);

            var internalCaption = new Label { Text = "Internal Only" };
            internalCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetRow(internalCaption, 3);
            Grid.SetColumn(internalCaption, 1);
            grid.Children.Add(internalCaption);

            var internalLabel = new Label();
            internalLabel.SetBinding(Label.TextProperty, "IsInternalLabel");
            internalLabel.HorizontalTextAlignment = TextAlignment.End;
            internalLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetRow(internalLabel, 3);
            Grid.SetColumn(internalLabel, 2);
            grid.Children.Add(internalLabel);

            var fileSizeCaption = new Label { Text = "File size" };
            fileSizeCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetRow(fileSizeCaption, 4);
            Grid.SetColumn(fileSizeCaption, 1);
            grid.Children.Add(fileSizeCaption);

            var fileSizeLabel = new Label();
            fileSizeLabel.SetBinding(Label.TextProperty, "FileSize");
            fileSizeLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
            fileSizeLabel.HorizontalTextAlignment = TextAlignment.End;
            fileSizeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetRow(fileSizeLabel, 4);
            Grid.SetColumn(fileSizeLabel, 2);
            grid.Children.Add(fileSizeLabel);

            var bottomBar = new BoxView();
            bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            // Row 5 is the only star row, so the bar fills the leftover height across all three
            // columns.
            Grid.SetRow(bottomBar, 5);
            Grid.SetColumnSpan(bottomBar, 3);
            grid.Children.Add(bottomBar);

            return new ViewCell { View = grid };
        }
	}
}
