/*
 * Holds a single long transfer id behind the same gate, store, validate and notify setter
 * inherited from CompanyDataObject.
 */
namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public class UPNData : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        private long jobStageNetworkTransferId;
        public long JobStageNetworkTransferId
        {
            get
            {
                return jobStageNetworkTransferId;
            }
            set
            {
                if (OnPropertyChanging(jobStageNetworkTransferId, value))
                {
                    jobStageNetworkTransferId = value;
                    OnValidateProperty("JobStageNetworkTransferId");
                    OnPropertyChanged("JobStageNetworkTransferId");
                }
            }
        }
        /// <summary>
        /// The empty constructor leaves jobStageNetworkTransferId at 0 and raises no property
        /// calls.
        /// </summary>
        public UPNData()
        {
        }

    }
}
