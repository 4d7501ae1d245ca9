using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Holds information about a job changed allocation state
    /// </summary>
    public class JobAllocationResult : BaseObject
    {
        /// <summary>
        /// the load reference
        /// </summary>
        public string LoadReference { get; set; }

        /// <summary>
        /// the job guid
        /// </summary>
        public string JobGuid { get; set; }

        /// <summary>
        /// the jobs number
        /// </summary>
        public string JobNumber { get; set; }

        /// <summary>
        /// is the job allocated? 
        /// </summary>
        public bool IsAllocated { get; set; }

        /// <summary>
        /// has the job been cancelled? 
        /// </summary>
        public bool IsCancelled { get; set; }

        /// <summary>
        /// if the job has changed allocation against the MobileUserId this will be true
        /// </summary>
        public bool AllocationChanged { get; set; }

        /// <summary>
        /// the MobileUserId which the job status comparison is done on
        /// </summary>
        public long MobileUserId { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public JobAllocationResult()
        {
            // Only the two string references are preset to empty; JobNumber stays null until it is
            // assigned.
            LoadReference = "";
            JobGuid = "";
        }
    }
}
