/*
 * Holds one per-unit routed count for a period, as a company-scoped data object. Each setter uses
 * the same gate: OnPropertyChanging, then store, validate and notify.
 */
using Newtonsoft.Json;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class UnitRouteCharging : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        int period;
        public int Period
        {
            get
            {
                return period;
            }
            set
            {
                if (OnPropertyChanging(period, value))
                {
                    period = value;
                    OnValidateProperty("Period");
                    OnPropertyChanged("Period");
                }
            }
        }

        /// <summary>
        /// This is an int, while UnitProximity.UnitId is a long, so ids from that class must fit in
        /// an int before they are copied here.
        /// </summary>
        int unitId;
        public int UnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        /// <summary>
        /// Stored as a long; no range check is made on assignment.
        /// </summary>
        long routed;
        public long Routed
        {
            get
            {
                return routed;
            }
            set
            {
                if (OnPropertyChanging(routed, value))
                {
                    routed = value;
                    OnValidateProperty("Routed");
                    OnPropertyChanged("Routed");
                }
            }
        }
    }
}
