namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    /// <summary>
    /// The job field that a job or manifest result list filters its text on.
    /// </summary>
    public enum SearchType
    {
        JobNumber,
        CustomerReference,
        Reference2,
        Reference3
    }
}
