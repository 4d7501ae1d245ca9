/*
 * Runs a saveable pre-document prompt page whose default content is a PreDocumentPromptView. A
 * HideSpinner action with the message "Positive" skips the base handler and opens the next
 * pre-document screen; all other actions go to the base. Unlike the pre-conformance prompt, it
 * sets no dates and does not need a selected status before navigating.
 */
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
    /// Interaction logic for PreDocumentPromptPage.xaml
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreDocumentPromptPage : SaveablePage<PreDocumentModel>
    {
        protected override ContentView DefaultView { get => new PreDocumentPromptView(); }

        public PreDocumentPromptPage()
        {
            InitializeComponent();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            // For the matching action the base handler is skipped, even if no navigation follows.
            if (e.ActionType == ViewActionType.HideSpinner && e.Message == "Positive")
                ShowDocumentScreen();
            else
                base.CurrentViewActionCompleted(sender, e);
        }

        void ShowDocumentScreen()
        {
            if (CurrentView != null && CurrentView.StatusChangeCollection != null)
            {
                // With an empty collection FirstOrDefault yields null, and the method ends without
                // navigating.
                var selectedStatusChange = CurrentView.StatusChangeCollection.FirstOrDefault();
                // The next page gets the first status change under the key SelectedStatusChange,
                // not the StatusChange key the pre-conformance prompt uses, plus apply-to-all and
                // forward-navigation flags.
                if (selectedStatusChange != null && CurrentView != null && CurrentView.StatusChangeCollection != null)
                    PageNavigationHelper.NavigateToNextScreen(CurrentView, StatusType.PreDocument, page =>
                    {
                        page.Parameters.Add("SelectedStatusChange", selectedStatusChange);
                        page.Parameters.Add("ApplyToAll", true);
                        page.Parameters.Add("EnableForwardNavigation", true);
                    });
            }
        }
    }
}
