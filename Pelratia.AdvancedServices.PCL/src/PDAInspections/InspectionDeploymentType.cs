// @cond ignore	- Added to remove the corresponding output.

namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// Codes are shared between server and mobile, so the numbers must stay fixed.
    /// </summary>
    public enum InspectionDeploymentType
    {
        IndividualDeviceUpdate = 0,
        Web = 1,
        AppStore = 2
    }
}

// @cond -
