using Pelratia.AdvancedServices.ViewModels.Subcontractors;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    /// <inheritdoc />
    /// <summary>
    /// Manages the display of a calendar to show a driver their schedule and activity.
    /// </summary>
    public class DriverCalendar : SubcontractorsCalendarPage
    {
        /// <summary>
        /// Instantiates a new DriverCalendar.
        /// </summary>
        public DriverCalendar() : base(CalendarSource.Driver)
        {
            // Runs after the base constructor, so this title replaces any title the base set for
            // the driver calendar source.
            Title = "My Diary";
        }
    }
}
