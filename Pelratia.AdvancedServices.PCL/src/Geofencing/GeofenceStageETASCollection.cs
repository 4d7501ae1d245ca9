/*
 * A typed collection of GeofenceStageETAS items; it only fixes the item type of
 * BaseObjectCollection and adds no behaviour.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using Pelratia.Base.ObjectModel;

    #endregion

    public class GeofenceStageETASCollection : BaseObjectCollection<GeofenceStageETAS>
    {
        #region Constructors

        public GeofenceStageETASCollection() : base()
        {
        }


        #endregion Constructors
    }
}
