/*
 * Builds the per-row template for a league table list: each row is a grid with a bound selection
 * image on the left, a name label and a total line in the middle, and a bound grade polygon on the
 * right, with a thin divider and a coloured separator underneath. Each time the template's factory
 * runs, it creates new controls, so no view is shared between rows and each row binds to its own
 * item. Styles and colours are looked up from application resources by key rather than set
 * directly.
 */
using System;
using Telerik.XamarinForms.Chart;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Common;
using Pelratia.Common.Styles;
using Color = Xamarin.Forms.Color;


namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class LeagueTablePage : BasicPage
    {
        /// <summary>
        /// Returns a DataTemplate whose factory builds a fresh ViewCell for each invocation.
        /// </summary>
        DataTemplate LoadDataTemplate()
        {
            var template = new DataTemplate(() =>
            {
                var grid = new Grid();

                // Both 10* rows split the leftover height equally between the label line and the
                // total line. The 1-unit row holds the divider and the 2-unit row holds the bottom
                // separator. With the cell height of 65 and ignoring row spacing, that is (65 - 1
                // - 2) / 2 = 31 for each star row.
                grid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("10*") });
                grid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1") });
                grid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("10*") });
                grid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2") });


                // The 10-unit columns are the outer margins and the gap before the grade. The Auto
                // columns size to the selection images and the grade polygon, and the star column
                // gives the text whatever width remains.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("10") });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("10") });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("10") });

                var rowSelection = new RowSelection
                {
                    Padding = new Thickness(0, 0, 10, 0),
                    EnableAnimation = false,

                    NormalContent = new Image
                    {
                        Source = "unchecked.png",
                        HeightRequest = 40,
                        WidthRequest = 40
                    },
                    SelectedContent = new Image
                    {
                        Source = "checked.png",
                        HeightRequest = 40,
                        WidthRequest = 40
                    }
                }; 
                // TwoWay, so a tap writes the new state back to the item's CheckState, and changes
                // to CheckState switch between the unchecked and checked images.
                rowSelection.SetBinding(RowSelection.IsSelectedProperty, new Binding { Mode = BindingMode.TwoWay, Path = "CheckState", Converter = null });
                Grid.SetColumn(rowSelection, 1);
                // Spanning rows 0 to 2 lets the image sit beside the whole text block while
                // staying clear of the bottom separator row.
                Grid.SetRowSpan(rowSelection, 3);
                grid.Children.Add(rowSelection);

                var labelMain = new Label();
                labelMain.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");

                Grid.SetColumn(labelMain, 2);
                labelMain.SetBinding(Label.TextProperty, new Binding { Path = "Label", Converter = null });
                grid.Children.Add(labelMain);


                var bottomLine = new BoxView { HeightRequest = 1 };
                bottomLine.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
                Grid.SetColumn(bottomLine, 2);
                // The span covers the text column and the following 10-unit gap, so the divider
                // stops just before the grade column.
                Grid.SetColumnSpan(bottomLine, 2);
                Grid.SetRow(bottomLine, 1);
                grid.Children.Add(bottomLine);

                // Puts the total caption and the score side by side in the second text row, each
                // with its own style.
                var totalStackLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                Grid.SetRow(totalStackLayout, 2);
                Grid.SetColumn(totalStackLayout, 2);

                var totalLabel = new Label();
                totalLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
                totalLabel.SetBinding(Label.TextProperty, new Binding { Path = "TotalLabel", Converter = null });
                totalStackLayout.Children.Add(totalLabel);

                var totalScoreLabel = new Label();
                totalScoreLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                totalScoreLabel.SetBinding(Label.TextProperty, new Binding { Path = "OverallScoreString", Converter = null });
                totalStackLayout.Children.Add(totalScoreLabel);

                grid.Children.Add(totalStackLayout);

                var grade = new GradePolygon()
                {
                    StrokeThickness = 2,
                    FontSize = 30,
                    WidthRequest= 50,
                    HeightRequest=50,
                };
                // The item exposes colours as strings, which the app-wide colorConverter resource
                // turns into colours. If that resource is not an IValueConverter, the `as` cast
                // gives null and the binding runs without a converter. The lookup repeats for
                // every row built.
                grade.SetBinding(GradePolygon.StrokeProperty, new Binding { Path = "ShapeBorderColorString", Converter = Application.Current.Resources["colorConverter"] as IValueConverter });
                grade.SetBinding(GradePolygon.FillProperty, new Binding { Path = "ShapeBackgroundColorString", Converter = Application.Current.Resources["colorConverter"] as IValueConverter });
                // PointCount and InnerRadius let each item choose the polygon's shape, not only
                // its colours and text.
                grade.SetBinding(GradePolygon.PointCountProperty, new Binding { Path = "PointCount" });
                grade.SetBinding(GradePolygon.InnerRadiusProperty, new Binding { Path = "InnerRadius" });
                grade.SetBinding(GradePolygon.TextColorProperty, new Binding { Path = "TextColorString", Converter = Application.Current.Resources["colorConverter"] as IValueConverter });
                grade.SetBinding(GradePolygon.TextProperty, new Binding { Path = "Grade" });
                Grid.SetColumn(grade, 4);
                Grid.SetRowSpan(grade, 3);
                grid.Children.Add(grade);

                var bottomColorLine = new BoxView { HeightRequest = 2 };
                bottomColorLine.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                // Attached properties set through SetValue act like Grid.SetColumnSpan and
                // Grid.SetRow. The separator spans all six columns, so it runs the full cell width
                // in the 2-unit last row.
                bottomColorLine.SetValue(Grid.ColumnSpanProperty, 6);
                bottomColorLine.SetValue(Grid.RowProperty, 3);
                grid.Children.Add(bottomColorLine);

                // The fixed height of 65 is what the star rows divide after the fixed-height rows
                // are taken.
                return new ViewCell { View = grid, Height = 65 };
            });

            return template;
        }

    }
}
