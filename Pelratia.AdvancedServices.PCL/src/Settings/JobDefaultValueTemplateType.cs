/*
 * Two template kinds: Job 0, which is the default, and StandardJob 1.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum JobDefaultValueTemplateType
    {
        Job = 0,
        StandardJob = 1
    }
}
