/*
 * Builds, in code, one scorecard legend row: a grid whose first column holds a coloured legend
 * item and whose second holds a grade polygon, all bound to properties of the row's binding
 * context. Colour strings pass through one converter, taken from the page's resources or else the
 * application's. Each row also gets a single-tap recognizer that calls TappedLegendItem.
 */
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScorecardPage : BasicPage
    {
        /// <summary>
        /// The page's own dictionary wins; only when the page has no resources or no
        /// "colorConverter" key does the lookup fall back to the application dictionary.
        /// </summary>
        private IValueConverter GetColorConverter()
        {
            if (Resources != null && Resources.TryGetValue("colorConverter", out object converter))
            {
                return (IValueConverter)converter;
            }

            return (IValueConverter)Application.Current.Resources["colorConverter"];
        }

        /// <summary>
        /// Each call makes a new view tree, so rows never share controls or tap recognizers.
        /// </summary>
        private object LoadDataTemplate()
        {
            IValueConverter colorConverter = GetColorConverter();

            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += TappedLegendItem;
            tap.NumberOfTapsRequired = 1;

            Grid grid = new Grid();
            // The first column is fixed at 500 units, and the second is only as wide as the
            // polygon panel needs.
            grid.ColumnDefinitions.Add(new ColumnDefinition {Width = new GridLength(500, GridUnitType.Absolute)});
            grid.ColumnDefinitions.Add(new ColumnDefinition {Width = new GridLength(1, GridUnitType.Auto)});
            grid.Children.Add(new StackLayout());

            LegendItem legendItem = new LegendItem
            {
                FontSize = 16,
                Dimension = 40
            };
            // Binding paths are relative to each row's binding context, which must expose
            // MatrixColumn and Grade; colour values go through the converter before reaching the
            // control.
            legendItem.SetBinding(LegendItem.ColorProperty, new Binding(path: "MatrixColumn.ColumnColor", converter: colorConverter));
            legendItem.SetBinding(LegendItem.TextProperty, new Binding(path: "MatrixColumn.Description"));
            grid.Children.Add(legendItem);

            StackLayout panelParent = new StackLayout
            {
                Padding = new Thickness(0, 0, 0, 5)
            };
            GradePolygon gradePolygon = new GradePolygon
            {
                StrokeThickness = 2,
                FontSize = 22,
                WidthRequest = 30,
                HeightRequest = 30
            };
            // Column 1 puts the polygon panel to the right of the legend item, which stays in the
            // default column 0.
            Grid.SetColumn(panelParent, 1);
            gradePolygon.SetBinding(GradePolygon.StrokeProperty, new Binding(path: "Grade.ShapeBorderColorString",
                converter: colorConverter));
            gradePolygon.SetBinding(GradePolygon.FillProperty, new Binding(path: "Grade.ShapeBackgroundColorString",
                converter: colorConverter));
            gradePolygon.SetBinding(GradePolygon.PointCountProperty, new Binding(path: "Grade.PointCount"));
            gradePolygon.SetBinding(GradePolygon.InnerRadiusProperty, new Binding(path: "Grade.InnerRadius"));
            gradePolygon.SetBinding(GradePolygon.TextColorProperty, new Binding(path: "Grade.TextColorString",
                converter: colorConverter));
            gradePolygon.SetBinding(GradePolygon.TextProperty, new Binding(path: "Grade.Grade"));
            panelParent.Children.Add(gradePolygon);
            grid.Children.Add(panelParent);

            grid.GestureRecognizers.Add(tap);

            return grid;
        }
    }
}
