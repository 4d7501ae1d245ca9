/*
 * Builds, in code, the list cell for one attachment: a ViewCell holding a grid with a selectable
 * thumbnail on the left and caption/value pairs for file name, description, internal flag and file
 * size on the right, above a colored bar. The thumbnail and each value read from the cell's
 * binding context by property name ("Thumbnail", "IsSelected", "FileName", "Description",
 * "IsInternalLabel", "FileSize"), so whatever item is bound must expose those names. Styles and
 * colors are looked up as dynamic resources by key. LoadDataTemplate constructs a new control tree
 * on every call, so no control is shared between cells.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    using Pelratia.Base.IO;
    using Pelratia.Common.UI;

    public partial class AttachJobAttachmentView
        : ContentView
    {
        private sealed partial class AttachmentItemTemplate
        {
            /// <summary>
            /// Returns the ViewCell typed as object; every child view below is created inside this
            /// call.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Columns are 70 fixed (thumbnail), 80 fixed (captions) and star (values). Rows
                // are four 20-unit text rows around a 1-unit separator row, 20+1+20+20+20 = 81
                // fixed units, and a star row that takes whatever height the cell has beyond that.
                // RowSpacing 0 keeps the 1-unit separator row touching its neighbors.
                Grid grid = new Grid()
                {
                    RowSpacing = 0,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition {Width = new GridLength(70)},
                        new ColumnDefinition {Width = new GridLength(80)},
                        new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)},
                    },
                    RowDefinitions =
                    {
                        new RowDefinition {Height = new GridLength(20)},
                        new RowDefinition {Height = new GridLength(1)},
                        new RowDefinition {Height = new GridLength(20)},
                        new RowDefinition {Height = new GridLength(20)},
                        new RowDefinition {Height = new GridLength(20)},
                        new RowDefinition {Height = new GridLength(3, GridUnitType.Star)},
                    }
                };

                // A 3x3 frame whose 60x60 middle cell matches the selection control's size
                // request; the outer cells pad it by 6 on the top and left and 5 on the bottom and
                // right.
                Grid innerGrid = new Grid()
                {
                    ColumnDefinitions =
                    {                    
                        new ColumnDefinition {Width = new GridLength(6) },
                        new ColumnDefinition {Width = new GridLength(60) },
                        new ColumnDefinition {Width = new GridLength(5) },
                    },
                    RowDefinitions =
                    {                    
                        new RowDefinition {Height = new GridLength(6) },
                        new RowDefinition {Height = new GridLength(60) },
                        new RowDefinition {Height = new GridLength(5) },
                    }                
                };
                // With no row or column set, the frame sits at row 0, column 0, and spanning 5
                // rows covers the four text rows and the separator, so the thumbnail stays beside
                // the text and above the bottom bar.
                innerGrid.SetValue(Grid.RowSpanProperty, 5);

                {
                    RowSelection selection = new RowSelection()
                    {
                        HeightRequest = 60,
                        WidthRequest = 60,
                    };
                    // TwoWay, so a change to IsSelected made by the control is written back to the
                    // bound item, and a change on the item updates the control.
                    selection.SetBinding(RowSelection.IsSelectedProperty, "IsSelected", BindingMode.TwoWay);
                    // Row 1, column 1 is the 60x60 middle cell of the inner frame.
                    selection.SetValue(Grid.RowProperty, 1);
                    selection.SetValue(Grid.ColumnProperty, 1);

                    Image normalImage = new Image()
                    {
                        HeightRequest = 60,
                        WidthRequest = 60,
                    };
                    normalImage.SetBinding(Image.SourceProperty, "Thumbnail");
                    normalImage.SetValue(Grid.RowProperty, 1);
                    normalImage.SetValue(Grid.ColumnProperty, 1);
                    // The bound thumbnail is passed to the control as its normal content.
                    selection.SetValue(RowSelection.NormalContentProperty, normalImage);

                    // This image has a fixed file source and no binding, so every item gets the
                    // same picture.
                    Image selectedImage = new Image()
                    {
                        Source = ImageSource.FromFile("redcross.png"),
                        HeightRequest = 60,
                        WidthRequest = 60,
                    };
                    // Given to the control as its selected content.
                    selection.SetValue(RowSelection.SelectedContentProperty, selectedImage);

                    innerGrid.Children.Add(selection);
                }

                grid.Children.Add(innerGrid);

                {
                    // Caption labels carry fixed text and the alternative style; with no row set
                    // this one lands in row 0 of the caption column.
                    Label view = new Label 
                    { 
                        Text = "File Name",
                    };
                    view.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                    grid.Children.Add(view);

                    view.SetValue(Grid.ColumnProperty, 1);
                }

                {                    
                    // Value labels use the main style and sit in the star column. Tail truncation
                    // keeps a long file name on one line, cut with an ellipsis at the end, and
                    // right-aligned.
                    Label view = new Label() 
                    { 
                        LineBreakMode = LineBreakMode.TailTruncation,
                        HorizontalTextAlignment = TextAlignment.End,
                    };
                    view.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                    grid.Children.Add(view);

                    view.SetValue(Grid.ColumnProperty, 2);              
                    view.SetBinding(Xamarin.Forms.Label.TextProperty, "FileName");                    
                }

                {
                    // The separator fills the 1-unit row 1. It spans columns 1 and 2 only, because
                    // column 0 of that row is covered by the thumbnail frame.
                    BoxView view = new BoxView()
                    {
                        HeightRequest = 1,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                    };                                 
                    view.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                    grid.Children.Add(view);

                    view.SetValue(Grid.RowProperty, 1);
                    view.SetValue(Grid.ColumnProperty, 1);
                    view.SetValue(Grid.ColumnSpanProperty, 2);
                }

                {
                    Label view = new Label
                    {
                        Text = "Description",
                    };
                    view.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                    grid.Children.Add(view);

                    view.SetValue(Grid.RowProperty, 2);
                    view.SetValue(Grid.ColumnProperty, 1);
                }

                {
                    // Same as the file name value, but EndAndExpand also pushes the label itself
                    // to the right edge of its cell.
                    Label view = new Label()
                    {
                        LineBreakMode = LineBreakMode.TailTruncation,
                        HorizontalTextAlignment = TextAlignment.End,
                        HorizontalOptions = global::Xamarin.Forms.LayoutOptions.EndAndExpand,                     
                    };
                    view.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                    grid.Children.Add(view);

                    view.SetValue(Grid.RowProperty, 2);
                    view.SetValue(Grid.ColumnProperty, 2);
                    view.SetBinding(Xamarin.Forms.Label.TextProperty, "Description");
                }

                {
                    Label view = new Label 
                    { 
                        Text = "Internal Only",
                    };
                    view.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                    grid.Children.Add(view);

                    view.SetValue(Grid.RowProperty, 3);
                    view.SetValue(Grid.ColumnProperty, 1);
                }

                {
                    // Unlike the other values, this one sets no line break mode, so long text is
                    // not given tail truncation here.
                    Label view = new Label()
                    {      
                        HorizontalTextAlignment = TextAlignment.End,
                    };
                    view.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                    grid.Children.Add(view);

                    view.SetValue(Grid.RowProperty, 3);
                    view.SetValue(Grid.ColumnProperty, 2);                
                    view.SetBinding(Xamarin.Forms.Label.TextProperty, "IsInternalLabel");
                }

                {
                    Label view = new Label 
                    { 
                        Text = "File size",
                    };
                    view.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                    grid.Children.Add(view);

                    view.SetValue(Grid.RowProperty, 4);
                    view.SetValue(Grid.ColumnProperty, 1);
                }

                {
                    // Like the description value, right-aligned and pushed to the end of its cell,
                    // without truncation.
                    Label view = new Label()
                    {      
                        HorizontalTextAlignment = TextAlignment.End,
                        HorizontalOptions = global::Xamarin.Forms.LayoutOptions.EndAndExpand,
                    };
                    view.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                    grid.Children.Add(view);

                    view.SetValue(Grid.RowProperty, 4);
                    view.SetValue(Grid.ColumnProperty, 2);                
                    view.SetBinding(Xamarin.Forms.Label.TextProperty, "FileSize");
                }           

                {
                    // No HeightRequest is set, so the bar's height comes from the star row 5. It
                    // spans all three columns, giving a full-width band under each item's content.
                    BoxView view = new BoxView()
                    {                   
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                    };  
                    view.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                    grid.Children.Add(view);

                    view.SetValue(Grid.RowProperty, 5);
                    view.SetValue(Grid.ColumnSpanProperty, 3);
                }

                // Wrapping the grid in a ViewCell gives list views a cell to host, and the
                // bindings above resolve against that cell's binding context.
                ViewCell viewCell = new ViewCell();
                viewCell.View = grid;
                return viewCell;
            }
        }
    }
}
