namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    /// <summary>
    /// What a subcontractor calendar counts and where a tapped day leads: the company's loads
    /// (CompanyResource), the signed-in user's own loads (Driver), the load list (Jobs) or the
    /// daily summary (DailySummary). The page hands it on as its "CalendarSource" parameter.
    /// </summary>
    public enum CalendarSource
    {
        CompanyResource,
        Driver,
        Jobs,
        DailySummary
    }
}
