/*
 * Lists the sources of behaviour data; Vehicle is another name for Unit (1).
 */
namespace Pelratia.AdvancedServices.Behaviour
{
    public enum BehaviourSourceType
    {
        Driver = 0,
        Unit = 1,
        Vehicle = Unit,
        TripBehaviourDetailCollection = 2
    }
}
