namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    /// <summary>
    /// The field the company switch list filters on.
    /// </summary>
    public enum CompanySearchType
    {
        CompanyName,
        CompanyID,
        AcccountCode
    }
}
