// @cond ignore	- Added to remove the corresponding output.
namespace Pelratia.AdvancedServices.PDAInspections
{
    public enum InspectionTypeEnum
    {
        /// <summary>
        /// Codes are shared between server and mobile, so the numbers must stay fixed.
        /// </summary>
        Tractor = 0,
        Trailer = 1
    }
}

// @cond -
