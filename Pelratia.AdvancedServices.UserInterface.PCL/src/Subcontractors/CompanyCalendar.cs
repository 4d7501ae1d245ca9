/*
 * Subcontractor calendar page bound to the company resource source and titled "Load Diary".
 */
using Pelratia.AdvancedServices.ViewModels.Subcontractors;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors;

public class CompanyCalendar : SubcontractorsCalendarPage
{
	#region Constructors / Destructors

	public CompanyCalendar() : base(CalendarSource.CompanyResource)
	{
		Title = "Load Diary";
	}

	#endregion
}
