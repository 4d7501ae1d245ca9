/*
 * Builds the view's layout in code: a summary label, an item list and a button, each bound by path
 * to the view's BindingContext, which is not set here; the bindings resolve once a context is
 * assigned.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.DataTemplates;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Pelratia.AdvancedServices.UserInterface.DataTemplates.DefaultColors;
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class SignaturesView : ContentView
    {
        private ListView listViewItems;
        private Button buttonComplete;

        private void InitializeLayout()
        {
            var labelSummary = new Label();
            // The nameof parts join into the nested path Manifest.JobAndStageSummary.
            labelSummary.SetBinding(Label.TextProperty, nameof(StatusChangeHistoryModel.Manifest) + "." + nameof(Manifest.JobAndStageSummary));

            listViewItems = new ListView();
            listViewItems.SetBinding(ListView.ItemsSourceProperty, nameof(StatusChangeHistoryModel.SourceCollection));

            buttonComplete = new Button();
            buttonComplete.SetBinding(Button.CommandProperty, nameof(StatusChangeHistoryModel.Close));

            // Children order sets the on-screen order from top to bottom: summary, list, button.
            Content = new StackLayout
            {
                Children = { labelSummary, listViewItems, buttonComplete }
            };
        }
    }    
}
