/*
 * Builds the view at runtime by parsing its XAML, then binds each named element to its matching
 * field so later code can reach the frame, label, list and buttons.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
    public partial class JobListView : ContentView
    {
        private void __InitComponentRuntime()
        {
            // Must run first, because the FindByName lookups below can only find elements once the
            // XAML tree has been loaded.
            this.LoadFromXaml(typeof(JobListView));
            frameSelectAll = this.FindByName<global::Xamarin.Forms.Frame>("frameSelectAll");
            noUncompletedJobsLabel = this.FindByName<global::Xamarin.Forms.Label>("noUncompletedJobsLabel");
            listViewItems = this.FindByName<global::Xamarin.Forms.ListView>("listViewItems");
            buttonReturn = this.FindByName<global::Pelratia.Common.UI.ImageButton>("buttonReturn");
            buttonNext = this.FindByName<global::Pelratia.Common.UI.ImageButton>("buttonNext");
        }
    }
}
