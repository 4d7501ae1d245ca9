/*
 * Lists a company's geofence locations with their boundaries. Fetch sends an asynchronous request
 * to the service, and the completion handler subscribed in the constructor loads the result into
 * the base list or reports the error.
 */
namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    using DataClient.ServiceReference;
    using DataClient.ViewModel;
    using Geofencing.UI;
    using Pelratia.Base.ObjectModel;
    using System;
    using Pelratia.Base.ViewModel;

    public class GeofencesListModel : BaseListView<LocationWithBoundariesViewItem>
    {
        public GeofencesListModel()
            :base()
        {
            this.client.FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted += new EventHandler<FetchLocationWithBoundariesViewItemCollectionForCompanyCompletedEventArgs>(client_FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted);
        }

        public override void Fetch()
        {
            // Only the company id comes from application state; the other arguments are passed as
            // fixed values.
            this.client.FetchLocationWithBoundariesViewItemCollectionForCompanyAsync(Core.Application.CompanyId, false, true, 0);
        }

        private void client_FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted(object sender, FetchLocationWithBoundariesViewItemCollectionForCompanyCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LoadSourceCollection(e.Result);
            }
            else
            {
                // On error the list is not reloaded.
                NotifyError(e.Error, "FetchLocationWithBoundariesViewItemCollectionForCompanyCompleted");
            }
        }
    }
}
