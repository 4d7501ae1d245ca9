/*
 * Pairs a depot with the recipients for error notifications. Both properties use the
 * OnPropertyChanging, validate and notify sequence.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class ErrorNotificationDepot : CompanyDataObject
    {
        #region Public Properties
        private string depot;
        private string recipients;

        public string Depot
        {
            get
            {
                return depot;
            }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }

        public string Recipients
        {
            get
            {
                return recipients;
            }
            set
            {
                if (OnPropertyChanging(recipients, value))
                {
                    recipients = value;
                    OnValidateProperty("Recipients");
                    OnPropertyChanged("Recipients");
                }
            }
        }
        #endregion
        /// <summary>
        /// Unlike AlertNotificationDepot, this constructor leaves Depot and Recipients null until
        /// they are assigned.
        /// </summary>
        public ErrorNotificationDepot()
        {
        }
    }
}
