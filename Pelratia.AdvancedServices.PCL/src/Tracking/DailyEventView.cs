/*
 * Carries a single long UnitId on a BaseObject. Its setter stores the value only when
 * OnPropertyChanging approves, then validates and raises OnPropertyChanged.
 */
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class DailyEventView : BaseObject
    {
        private long unitId;

        public long UnitId
        {
            get { return this.unitId; }
            set
            {
                if (OnPropertyChanging(this.unitId, value))
                {
                    this.unitId = value;
                    OnValidateProperty("UnitId");
                    base.OnPropertyChanged("UnitId");
                }
            }
        }
    }
}
