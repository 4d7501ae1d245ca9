/*
 * A typed collection of GeofenceTurnaroundTimes items. It relies entirely on BaseObjectCollection,
 * and its empty constructor only calls the base one.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using Pelratia.Base.ObjectModel;

    #endregion

    public class GeofenceTurnaroundTimesCollection : BaseObjectCollection<GeofenceTurnaroundTimes>
    {
        #region Constructors

        public GeofenceTurnaroundTimesCollection() : base()
        {

        }

        #endregion Constructors
    }
}
