namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// A day picked on a calendar, handed to its model's ChangePeriod command.
    /// </summary>
    public class PeriodInformation
    {
        public int DayNumber { get; set; }
        public int MonthNumber { get; set; }
        public int YearNumber { get; set; }
    }
}
