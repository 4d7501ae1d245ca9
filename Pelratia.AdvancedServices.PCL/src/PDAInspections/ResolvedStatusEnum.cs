// @cond ignore	- Added to remove the corresponding output.
namespace Pelratia.AdvancedServices.PDAInspections
{
    public enum ResolvedStatusEnum
    {
        /// <summary>
        /// Both is 0, so it is the default filter.
        /// </summary>
        Both = 0,
        Resolved = 1,
        UnResolved = 2,
        InProgress = 3
    }
}

// @cond -
