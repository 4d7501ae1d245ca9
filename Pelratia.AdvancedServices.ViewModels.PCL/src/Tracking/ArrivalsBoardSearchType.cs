namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    /// <summary>
    /// The field the arrivals board filters on. The page names the job number JobNo and the
    /// customer name (the address's first line) CustomerName.
    /// </summary>
    public enum ArrivalsBoardSearchType
    {
        JobNumber,
        Area,
        AddressLine1,
        Vehicle,
        JobNo = JobNumber,
        CustomerName = AddressLine1
    }
}
