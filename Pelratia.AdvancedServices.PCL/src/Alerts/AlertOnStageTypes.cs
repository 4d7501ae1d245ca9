/*
 * Lists the stage kinds an alert can apply to, with All as the zero default.
 */
namespace Pelratia.AdvancedServices.Alerts
{
    public enum AlertOnStageTypes
    {
        All = 0,
        Collection = 1,
        Delivery = 2,
        FullMove = 3,
        Trunk = 4
    }
}
