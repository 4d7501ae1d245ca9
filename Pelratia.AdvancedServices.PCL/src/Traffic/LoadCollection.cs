namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Summary description for LoadCollection
    /// </summary>
    public class LoadCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<Load>
    {
        /// <summary>
        /// Typed collection of loads; all behaviour comes from BaseObjectCollection.
        /// </summary>
        public LoadCollection()
        {
        }
    }
}
