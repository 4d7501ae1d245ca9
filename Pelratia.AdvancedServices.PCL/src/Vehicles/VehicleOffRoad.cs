/*
 * Describes a period when a unit is off the road: the unit id, whether it was deinstalled, an
 * optional date range and a reason. The constructor sets defaults on the fields directly and marks
 * the object as new. Each setter assigns only when OnPropertyChanging accepts the value, then
 * raises validation and change notification for that property.
 */
using System;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class VehicleOffRoad : Core.ObjectModel.CompanyDataObject
    {
        #region Fields
        private long unitId;
        private bool unitDeinstalled;
        /// <summary>
        /// Both dates are nullable and the constructor leaves them null, so either end of the range
        /// may be unset.
        /// </summary>
        private DateTime? fromDate;
        private DateTime? toDate;
        private string reason;
        #endregion

        #region Properties
        public long UnitId
        {
            get { return unitId; }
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

        public bool UnitDeinstalled
        {
            get { return unitDeinstalled; }
            set
            {
                if (OnPropertyChanging(unitDeinstalled, value))
                {
                    unitDeinstalled = value;
                    OnValidateProperty("UnitDeinstalled");
                    OnPropertyChanged("UnitDeinstalled");
                }
            }
        }

        public DateTime? FromDate
        {
            get { return fromDate; }
            set
            {
                if (OnPropertyChanging(fromDate, value))
                {
                    fromDate = value;
                    OnValidateProperty("FromDate");
                    OnPropertyChanged("FromDate");
                }
            }
        }

        public DateTime? ToDate
        {
            get { return toDate; }
            set
            {
                if (OnPropertyChanging(toDate, value))
                {
                    toDate = value;
                    OnValidateProperty("ToDate");
                    OnPropertyChanged("ToDate");
                }
            }
        }

        public string Reason
        {
            get { return reason; }
            set
            {
                if (OnPropertyChanging(reason, value))
                {
                    reason = value;
                    OnValidateProperty("Reason");
                    OnPropertyChanged("Reason");
                }
            }
        }

        #endregion

        /// <summary>
        /// Fields are assigned directly, so construction raises no change or validation events;
        /// reason starts as an empty string rather than null.
        /// </summary>
        public VehicleOffRoad()
        {
            unitDeinstalled = false;
            fromDate = null;
            toDate = null;
            reason = "";
            IsNew = true;
        }
    }
}
