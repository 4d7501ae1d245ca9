namespace Pelratia.Common
{
    /// <summary>
    /// The help view model that CurrentSession.GenerateViewHelpModel creates for the help pages.
    /// </summary>
    public interface IViewHelpModel
    {
    }
}
