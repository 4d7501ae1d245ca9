using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    /// <summary>
    /// Typed collection of update files.
    /// </summary>
    public class AppUpdateFileCollection : BaseObjectCollection<AppUpdateFile>
    {
        public AppUpdateFileCollection() { }
    }
}
