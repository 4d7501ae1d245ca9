/*
 * Builds, in code, the row template for a list of attached proof documents: a ViewCell whose grid
 * puts a thumbnail that doubles as a selection toggle on the left and caption/value label pairs on
 * the right. The values are bound by property name to each row's item (IsSelected, Thumbnail,
 * FileName, Description, IsInternalLabel, FileSize). Colours and styles are resolved by resource
 * key, so the resources that define them must be reachable from wherever the cell is shown.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachProofDocumentationView : ContentView
    {

        /// <summary>
        /// Creates every control anew on each call, so rows never share view instances. The return
        /// value is a ViewCell whose View is the grid built below.
        /// </summary>
        private object LoadDataTemplate()
        {
            var cell = new ViewCell();

            // Columns are 70 for the thumbnail, 80 for captions, and the rest for values. Rows are
            // 20, 1, 20, 20 and 20, which is 81 units of fixed content, and a star row below them
            // takes any leftover height.
            var grid = new Grid { RowSpacing = 0d };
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
            // Spans rows 0–4, the whole fixed-height block, in the default column 0.
            Grid.SetRowSpan(thumbnailGrid, 5);
            // A 6 + 60 + 5 grid in each direction that centres the 60×60 selection control, with a
            // small margin, in cell (1,1).
            thumbnailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(6) });
            thumbnailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
            thumbnailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5) });
            thumbnailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(6) });
            thumbnailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60) });
            thumbnailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(5) });

            var rowSelection = new RowSelection { HeightRequest = 60d, WidthRequest = 60d };
            // OneWay, so the control follows the item's IsSelected value and does not write a
            // change back to the item.
            rowSelection.SetBinding(RowSelection.IsSelectedProperty, "IsSelected", BindingMode.OneWay);
            Grid.SetRow(rowSelection, 1);
            Grid.SetColumn(rowSelection, 1);

            var thumbnailImage = new Image { HeightRequest = 60d, WidthRequest = 60d };
            thumbnailImage.SetBinding(Image.SourceProperty, "Thumbnail");
            Grid.SetRow(thumbnailImage, 1);
            Grid.SetColumn(thumbnailImage, 1);
            // The bound thumbnail becomes the control's NormalContent. The fixed red-cross image
            // below becomes its SelectedContent, so the same 60×60 slot holds one image or the
            // other.
            rowSelection.SetValue(RowSelection.NormalContentProperty, thumbnailImage);

            var selectedImage = new Image
            {
                Source = ImageSource.FromFile("redcross.png"),
                HeightRequest = 60d,
                WidthRequest = 60d
            };
            rowSelection.SetValue(RowSelection.SelectedContentProperty, selectedImage);

            thumbnailGrid.Children.Add(rowSelection);
            grid.Children.Add(thumbnailGrid);

            var fileNameCaption = new Label { Text = "File Name" };
            // SetDynamicResource looks the style up by key and reapplies it if that resource is
            // replaced at runtime. The other captions and values use the same pattern.
            fileNameCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            // Row is left at its default of 0, so the file-name pair is the top line of the
            // caption column and the value column.
            Grid.SetColumn(fileNameCaption, 1);
            grid.Children.Add(fileNameCaption);

            var fileNameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.End
            };
            fileNameLabel.SetBinding(Label.TextProperty, "FileName");
            fileNameLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetColumn(fileNameLabel, 2);
            grid.Children.Add(fileNameLabel);

            var separator = new BoxView
            {
                HeightRequest = 1d,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
            // Sits in the 1-unit row between the file-name line and the description line. It spans
            // only columns 1–2, so the thumbnail area on the left is not crossed.
            Grid.SetRow(separator, 1);
            Grid.SetColumn(separator, 1);
            Grid.SetColumnSpan(separator, 2);
            grid.Children.Add(separator);

            var descriptionCaption = new Label { Text = "Description" };
            descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetRow(descriptionCaption, 2);
            Grid.SetColumn(descriptionCaption, 1);
            grid.Children.Add(descriptionCaption);

            var descriptionLabel = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.End
            };
            descriptionLabel.SetBinding(Label.TextProperty, "Description");
            descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetRow(descriptionLabel, 2);
            Grid.SetColumn(descriptionLabel, 2);
            grid.Children.Add(descriptionLabel);

            var internalCaption = new Label { Text = "Internal Only" };
            internalCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetRow(internalCaption, 3);
            Grid.SetColumn(internalCaption, 1);
            grid.Children.Add(internalCaption);

            var internalLabel = new Label { HorizontalTextAlignment = TextAlignment.End };
            // Shows whatever text the item exposes as IsInternalLabel. The item has to supply this
            // display string itself.
            internalLabel.SetBinding(Label.TextProperty, "IsInternalLabel");
            internalLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetRow(internalLabel, 3);
            Grid.SetColumn(internalLabel, 2);
            grid.Children.Add(internalLabel);

            var fileSizeCaption = new Label { Text = "File size" };
            fileSizeCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetRow(fileSizeCaption, 4);
            Grid.SetColumn(fileSizeCaption, 1);
            grid.Children.Add(fileSizeCaption);

            var fileSizeLabel = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End
            };
            fileSizeLabel.SetBinding(Label.TextProperty, "FileSize");
            fileSizeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetRow(fileSizeLabel, 4);
            Grid.SetColumn(fileSizeLabel, 2);
            grid.Children.Add(fileSizeLabel);

            // Has no size request. It fills whatever height the star row 5 gets, across all three
            // columns, and draws a coloured band at the bottom of each row.
            var footer = new BoxView();
            footer.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            Grid.SetRow(footer, 5);
            Grid.SetColumnSpan(footer, 3);
            grid.Children.Add(footer);

            // The grid becomes the cell's only view, and the finished cell is returned to the
            // caller.
            cell.View = grid;
            return cell;
        }
    }
}
