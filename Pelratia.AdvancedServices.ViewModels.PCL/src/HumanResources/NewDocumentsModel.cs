/*
 * Document list view model fixed to the NewDocuments list mode.
 */
namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    public class NewDocumentsModel : DocumentListModel
    {
        public NewDocumentsModel() : base(DocumentListMode.NewDocuments)
        {
        }
    }
}
