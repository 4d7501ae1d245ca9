/*
 * ContinuousService and JobService are aliases for Continuous 1 and Scheduler 2, and Command is 3.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum ServiceType
    {
        None = 0,
        Continuous = 1,
        Scheduler = 2,
        ContinuousService = Continuous,
        JobService = Scheduler,
        Command = 3
    }
}
