/*
 * Document list page that loads a MyDocumentsModel asynchronously on initialization and takes
 * everything else from DocumentListPage.
 */
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    public class MyDocumentsPage : DocumentListPage
    {
        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<MyDocumentsModel>();
        }
    }
}
