/*
 * Sets each list row's height from the bound status change whenever the binding context changes:
 * 150 for POD entries and 80 for the rest.
 */
using Pelratia.AdvancedServices.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    public class StatusChangeCell : ViewCell
    {
        public StatusChangeCell()
        {
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var statusChange = this.BindingContext as StatusChange;

            // A context that is not a StatusChange leaves Height unchanged.
            if (statusChange != null)
            {
                if (statusChange.IsPOD)
                {
                    Height = 150;
                }
                else
                {
                    Height = 80;
                }
            }
        }
    }
}
