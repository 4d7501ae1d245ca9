namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Summary description for LoadCategoryCollection
    /// </summary>
    public class LoadCategoryCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<LoadCategory>
    {
        /// <summary>
        /// Typed collection of load categories; all behaviour comes from BaseObjectCollection.
        /// </summary>
        public LoadCategoryCollection()
        {
        }
    }
}
