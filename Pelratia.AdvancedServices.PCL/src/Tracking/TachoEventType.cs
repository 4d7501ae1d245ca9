/*
 * Drive, Availability and Work are aliases for Driving 4, Available 5 and Working 6, and
 * VorausschauendesFahren follows as 7.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum TachoEventType
    {
        Break = 0,
        DailyRest = 1,
        WeeklyRest = 2,
        VehicleChange = 3,
        Driving = 4,
        Available = 5,
        Working = 6,
        Drive = Driving,
        Availability = Available,
        Work = Working,
        VorausschauendesFahren = 7,
    }
}
