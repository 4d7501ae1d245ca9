/*
 * Produces a list-cell template for the page that shows one period's totals as six stacked labels.
 * Each label is bound by property name to a TachoAnalysisPeriodTotals item, and the bound item
 * supplies the text.
 */
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWeeklyShiftPage : BasicPage
    {
        #region Private Methods

        /// <summary>
        /// Builds the row layout for one set of period totals, binding each label to its totals value.
        /// </summary>
        private static DataTemplate CreatePeriodTotalsTemplate()
        {
            return new DataTemplate(() =>
            {
                var layout = new StackLayout();

                // The order of these adds is the top-to-bottom order on screen. Using nameof makes
                // renaming a totals property a compile error rather than a silently empty label.
                layout.Children.Add(CreateTotalsLabel(nameof(TachoAnalysisPeriodTotals.PeriodStartEndString)));
                layout.Children.Add(CreateTotalsLabel(nameof(TachoAnalysisPeriodTotals.DrivingTimeString)));
                layout.Children.Add(CreateTotalsLabel(nameof(TachoAnalysisPeriodTotals.WorkingTimeString)));
                layout.Children.Add(CreateTotalsLabel(nameof(TachoAnalysisPeriodTotals.AvailabilityTimeString)));
                layout.Children.Add(CreateTotalsLabel(nameof(TachoAnalysisPeriodTotals.RestTimeString)));
                layout.Children.Add(CreateTotalsLabel(nameof(TachoAnalysisPeriodTotals.OverallTotalString)));

                // Wrapping the layout in a ViewCell lets the template be used where a Cell is
                // expected, such as a ListView.
                return new ViewCell { View = layout };
            });
        }

        private static Label CreateTotalsLabel(string path)
        {
            var label = new Label();
            // The binding has no source of its own, so it resolves against the BindingContext the
            // label inherits from its cell.
            label.SetBinding(Label.TextProperty, new Binding(path, BindingMode.OneWay));
            return label;
        }

        #endregion Private Methods
    }
}
