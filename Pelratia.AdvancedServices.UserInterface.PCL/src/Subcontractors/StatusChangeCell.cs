/*
 * Cell that sets its own row height from its bound job status change: 150 when IsPOD is set,
 * otherwise 80.
 */
using Pelratia.AdvancedServices.Jobs;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    class StatusChangeCell : ViewCell
    {
        public StatusChangeCell()
        {
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            JobStatusChange statusChange = BindingContext as JobStatusChange;
            // A null context or any other bound type leaves the current height unchanged.
            if (statusChange != null)
            {
                if (statusChange.IsPOD)
                    Height = 150;
                else
                    Height = 80;
            }
        }
    }
}
