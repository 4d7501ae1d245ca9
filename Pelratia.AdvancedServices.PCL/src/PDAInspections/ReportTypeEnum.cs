// @cond ignore	- Added to remove the corresponding output.
namespace Pelratia.AdvancedServices.PDAInspections
{
    public enum ReportTypeEnum
    {
        /// <summary>
        /// Codes are shared between server and mobile, so the numbers must stay fixed.
        /// </summary>
        Fleet = 0,
        Vehicle = 1
    }
}

// @cond -
