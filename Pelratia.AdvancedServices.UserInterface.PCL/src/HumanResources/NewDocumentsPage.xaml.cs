/*
 * Document list page that loads a NewDocumentsModel asynchronously on initialization and takes
 * everything else from DocumentListPage.
 */
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    public class NewDocumentsPage : DocumentListPage
    {
        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<NewDocumentsModel>();
        }
    }
}
