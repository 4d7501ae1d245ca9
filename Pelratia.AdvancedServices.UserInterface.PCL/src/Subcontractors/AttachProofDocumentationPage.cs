/*
 * Builds, in code, the list cell that shows one attached item: a 60-unit thumbnail on the left and
 * caption/value label pairs for file name, description, internal flag and file size on the right,
 * all bound to properties of the item set as the cell's binding context. The thumbnail sits inside
 * a RowSelection control that is given the bound image as its normal content and a fixed image as
 * its selected content, driven by the item's IsSelected value. Styles and colors come from dynamic
 * resources, so they follow changes to the resource dictionaries rather than being fixed when the
 * cell is built.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    public partial class AttachProofDocumentationPage : global::Pelratia.Common.UI.BasicPage
    {
        private sealed partial class PodItemTemplate
        {
            /// <summary>
            /// Each call builds a new, independent visual tree and returns it as a ViewCell typed
            /// as object, so cells never share controls.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Columns are 70 for the thumbnail, 80 for captions and the rest for values; rows
                // are 20, a 1-unit separator row, three more rows of 20, and a star row that takes
                // any leftover height.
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

                // No row or column is set, so this grid starts at row 0, column 0 and spans rows 0
                // to 4, which add up to 20+1+20+20+20 = 81 units of height.
                var thumbnailGrid = new Grid();
                Grid.SetRowSpan(thumbnailGrid, 5);
                // The 6 and 5 unit tracks pad the 60x60 middle cell, giving 6+60+5 = 71 units in
                // each direction.
                thumbnailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(6) });
                thumbnailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
                thumbnailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5) });
                thumbnailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(6) });
                thumbnailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60) });
                thumbnailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(5) });

                var rowSelection = new RowSelection();
                // OneWay means the cell only reads the item's IsSelected value; changes made
                // through the control are not written back.
                rowSelection.SetBinding(RowSelection.IsSelectedProperty, new Binding("IsSelected", BindingMode.OneWay));
                Grid.SetRow(rowSelection, 1);
                Grid.SetColumn(rowSelection, 1);
                rowSelection.HeightRequest = 60d;
                rowSelection.WidthRequest = 60d;

                var thumbnail = new Image { HeightRequest = 60d, WidthRequest = 60d };
                thumbnail.SetBinding(Image.SourceProperty, new Binding("Thumbnail"));
                Grid.SetRow(thumbnail, 1);
                Grid.SetColumn(thumbnail, 1);
                // The bound thumbnail goes to RowSelection as its normal content rather than into
                // a grid, with the fixed image below as its selected content.
                rowSelection.SetValue(RowSelection.NormalContentProperty, thumbnail);

                var selectedImage = new Image
                {
                    Source = "redcross.png",
                    HeightRequest = 60d,
                    WidthRequest = 60d,
                };
                rowSelection.SetValue(RowSelection.SelectedContentProperty, selectedImage);

                thumbnailGrid.Children.Add(rowSelection);
                grid.Children.Add(thumbnailGrid);

                // With no row set, this caption lands in row 0, next to the file name value in
                // column 2.
                var fileNameCaption = new Label { Text = "File Name" };
                fileNameCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetColumn(fileNameCaption, 1);
                grid.Children.Add(fileNameCaption);

                var fileNameLabel = new Label();
                fileNameLabel.SetBinding(Label.TextProperty, new Binding("FileName"));
                fileNameLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                // Tail truncation keeps a long file name on one line so it fits the 20-unit row
                // instead of overflowing into the separator.
                fileNameLabel.LineBreakMode = LineBreakMode.TailTruncation;
                fileNameLabel.HorizontalTextAlignment = TextAlignment.End;
                Grid.SetColumn(fileNameLabel, 2);
                grid.Children.Add(fileNameLabel);

                // Sits in the 1-unit row 1 and spans columns 1 and 2, drawing a line under the
                // file name pair but not under the thumbnail.
                var separator = new BoxView();
                separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                separator.HeightRequest = 1d;
                separator.HorizontalOptions = LayoutOptions.FillAndExpand;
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
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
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
                // The text comes directly from the item's IsInternalLabel property, so the item
                // has to supply a display string for the flag.
                internalLabel.SetBinding(Label.TextProperty, new Binding("IsInternalLabel"));
                internalLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                internalLabel.HorizontalTextAlignment = TextAlignment.End;
                Grid.SetRow(internalLabel, 3);
                Grid.SetColumn(internalLabel, 2);
                grid.Children.Add(internalLabel);

                var fileSizeCaption = new Label { Text = "File size" };
                fileSizeCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(fileSizeCaption, 4);
                Grid.SetColumn(fileSizeCaption, 1);
                grid.Children.Add(fileSizeCaption);

                var fileSizeLabel = new Label();
                fileSizeLabel.SetBinding(Label.TextProperty, new Binding("FileSize"));
                fileSizeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                fileSizeLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                fileSizeLabel.HorizontalTextAlignment = TextAlignment.End;
                Grid.SetRow(fileSizeLabel, 4);
                Grid.SetColumn(fileSizeLabel, 2);
                grid.Children.Add(fileSizeLabel);

                // Row 5 is the only star row, so this footer takes all height left after the 81
                // fixed units and spans all three columns as a band under the item.
                var footer = new BoxView();
                footer.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                Grid.SetRow(footer, 5);
                Grid.SetColumnSpan(footer, 3);
                grid.Children.Add(footer);

                // The grid becomes the cell's only view, and the caller receives the cell itself
                // as the result.
                var cell = new ViewCell();
                cell.View = grid;
                return cell;
            }
        }
    }
}
