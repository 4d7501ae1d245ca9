namespace Pelratia.Base
{
    /// <summary>
    /// Opens the company's navigation app, registered with the DependencyService.
    /// </summary>
    public interface IApplicationSwitcher
    {
        void OpenPelratiaNavigation(string navigationCriteria);
    }
}
