/*
 * Fortec-specific data object held by each Consignment, currently carrying a single
 * JobStageNetworkTransferId value. Consignment includes it in CheckDirty and clears it in
 * MakeClean, so changes made here count toward the consignment's dirty state.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public class FortecData : CompanyDataObject
    {
        #region Property declarations

        #region JobStageNetworkTransferId
        /// <summary>
        /// Gets/Sets the JobStageNetworkTransferId property for this object.
        /// </summary>
        private long jobStageNetworkTransferId;
        public long JobStageNetworkTransferId
        {
            get { return jobStageNetworkTransferId; }
            set
            {
                // The value is stored, validated and announced only when OnPropertyChanging
                // accepts the change, the same pattern Consignment uses.
                if (OnPropertyChanging(jobStageNetworkTransferId, value))
                {
                    jobStageNetworkTransferId = value;
                    OnValidateProperty("JobStageNetworkTransferId");
                    OnPropertyChanged("JobStageNetworkTransferId");
                }
            }
        }
        #endregion

        #endregion


    }
}
