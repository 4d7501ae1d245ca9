/*
 * Document list view model fixed to the MyDocuments list mode.
 */
namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    public class MyDocumentsModel : DocumentListModel
    {
        public MyDocumentsModel() : base(DocumentListMode.MyDocuments)
        {            
        }
    }
}
