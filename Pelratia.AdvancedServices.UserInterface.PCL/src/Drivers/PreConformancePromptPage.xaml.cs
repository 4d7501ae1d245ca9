/*
 * Runs a saveable pre-conformance prompt page whose default content is a PreConformancePromptView.
 * A HideSpinner action with the message "Negative" is taken away from the base handler and used to
 * move to the next pre-conformance screen; every other action goes to the base. Before moving on,
 * any status change without an informed date gets the current local time. The first status change
 * is then passed to the next page.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// Interaction logic for PreConformancePromptPage
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreConformancePromptPage : SaveablePage<PreConformanceModel>
    {
        protected override ContentView DefaultView { get => new PreConformancePromptView(); }

        public PreConformancePromptPage()
        {
            InitializeComponent();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            // The matching action never reaches base.CurrentViewActionCompleted, even when
            // ShowConformanceScreen finds nothing to navigate to.
            if (e.ActionType == ViewActionType.HideSpinner && e.Message == "Negative")
                ShowConformanceScreen();
            else
                base.CurrentViewActionCompleted(sender, e);
        }

        void ShowConformanceScreen()
        {
            if (CurrentView != null && CurrentView.StatusChangeCollection != null)
            {
                var selectedStatusChange = CurrentView.StatusChangeCollection.FirstOrDefault();
                // An empty collection gives a null first item; that, or a null SelectedStatus,
                // stops here, so no dates are set and no navigation happens.
                if (selectedStatusChange != null && CurrentView.SelectedStatus != null)
                {
                    // Dates are filled on all entries, not only the one passed on; an entry that
                    // already has a date keeps it.
                    foreach (var statusChange in CurrentView.StatusChangeCollection)
                    {
                        if (statusChange.InformedDate == null)
                            statusChange.InformedDate = DateTime.Now;
                    }

                    // The callback stores the first status change under the key StatusChange and
                    // turns on forward navigation and apply-to-all for the next page.
                    PageNavigationHelper.NavigateToNextScreen(CurrentView, StatusType.PreConformance, page =>
                    {
                        page.Parameters.Add("StatusChange", selectedStatusChange);
                        page.Parameters.Add("EnableForwardNavigation", true);
                        page.Parameters.Add("ApplyToAll", true);
                    });
                }
            }
        }
    }
}
