using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// This is a named Job collection so that we are able to use databinding.  The 
    /// collection has no extra functionality, it exists simply to overcome the issue with
    /// XAML not being able to support Generic Collections.
    /// </summary>
    public class JobCollection : BaseObjectCollection<Job>
    {
        #region Pubilc Constructors

        /// <summary>
        /// All behaviour comes from BaseObjectCollection; nothing is set up here.
        /// </summary>
        public JobCollection()
        {
        }
        #endregion
    }
}
