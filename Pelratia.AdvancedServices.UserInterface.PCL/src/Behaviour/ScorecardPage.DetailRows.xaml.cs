/*
 * Builds the scorecard's detail section as a vertical stack of labels, one per metric, each
 * showing a value bound by property path. CreateScoreCardDetails fixes the row order;
 * CreateDetailLabel makes each bound row.
 */
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.Behaviour;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TR = Pelratia.Common.Resources.Text;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScorecardPage : BasicPage
    {
        // Detail rows of the scorecard, bound against the page's BehaviourViewModel.
        private View CreateScoreCardDetails()
        {
            // A StackLayout is vertical by default, so rows appear top to bottom in the order they
            // are added.
            var details = new StackLayout();
            // Paths are resolved by name at runtime, so a mismatched path shows blank text rather
            // than failing to compile.
            details.Children.Add(CreateDetailLabel("Current.DrivingTime"));
            details.Children.Add(CreateDetailLabel("Current.IdlingTime"));
            // This is the only path that goes through Current.ScoreCard rather than reading
            // directly off Current.
            details.Children.Add(CreateDetailLabel("Current.ScoreCard.NumberOfIdlingEvents"));
            details.Children.Add(CreateDetailLabel("Current.TotalSpeedingTime"));
            details.Children.Add(CreateDetailLabel("Current.TotalCruisingTime"));
            details.Children.Add(CreateDetailLabel("Current.HarshAccelerationEventsPerHour"));
            details.Children.Add(CreateDetailLabel("Current.HarshDescelerationEventsPerHour"));
            details.Children.Add(CreateDetailLabel("Current.FuelEconomy"));
            details.Children.Add(CreateDetailLabel("Current.DistanceTravelled"));
            details.Children.Add(CreateDetailLabel("Current.FuelUsed"));
            details.Children.Add(CreateDetailLabel("Current.Co2Emission"));
            return details;
        }

        private static Label CreateDetailLabel(string path)
        {
            var label = new Label();
            // With no explicit source, the binding uses the label's BindingContext, which it
            // inherits once added under the page.
            label.SetBinding(Label.TextProperty, path);
            return label;
        }
    }
}
