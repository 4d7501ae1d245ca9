/*
 * Sets the height of a list cell bound to a weekly rest-and-break record to 150 when its Legal
 * flag is false.
 */
using Pelratia.AdvancedServices.Tracking;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public class DriverWTDBreaksLegalCell : ViewCell
    {
        public DriverWTDBreaksLegalCell()
        {
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var WTRestAndBreakCompliance = BindingContext as TachoRestAndBreaksInWeek;

            if (WTRestAndBreakCompliance != null)
            {

                // Only the non-legal case assigns Height, so legal records or other context types
                // leave the previous height in place.
                if (WTRestAndBreakCompliance.Legal == false)
                {
                    Height = 150;
                }
            }

        }
    }
}
