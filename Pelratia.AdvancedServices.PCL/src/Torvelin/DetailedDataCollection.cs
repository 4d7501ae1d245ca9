/*
 * Typed collection of DetailedData records that adds nothing to BaseObjectCollection.
 */
namespace Pelratia.AdvancedServices.Torvelin
{
    using Pelratia.Base.ObjectModel;

    public class DetailedDataCollection : BaseObjectCollection<DetailedData>
    {
        public DetailedDataCollection()
        {

        }
    }

}
