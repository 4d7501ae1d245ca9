/*
 * Holds the current location record for one unit: the unit, the location history entry it points
 * to, first and last report times, report counts for this month and last, the unit's statuses, the
 * last good fix and bad-report tracking. It derives from CompanyDataObject. Every setter lets
 * OnPropertyChanging decide whether the value is kept, then runs OnValidateProperty, then
 * OnPropertyChanged for all properties except UnitStatuses. The constructor creates the status
 * collection, sets IsNew and calls MarkClean, all between BeginInitialize and EndInitialize.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;


using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Business object representing a LOCATIONS_CURRENT table.
    /// </summary>
    public class CurrentLocation : CompanyDataObject
    {
        #region Private members

        private int unitId;
        private long locationHistoryId;
        /// <summary>
        /// The three report times are nullable and start as null, which stands for a time not yet
        /// recorded.
        /// </summary>
        private DateTime? firstReported = null;
        private DateTime? lastReported = null;
        private int thisMonthCount;
        /// <summary>
        /// The monthly counts are plain ints. Nothing here moves this month's count into last
        /// month's, so that is left to whoever sets them.
        /// </summary>
        private int lastMonthCount;
        /// <summary>
        /// Assigned in the constructor, so UnitStatuses is not null on a new instance unless the
        /// setter later replaces it.
        /// </summary>
        private UnitStatusCollection unitStatuses;
        /// <summary>
        /// A history id separate from LocationHistoryId; the two are set independently, and nothing
        /// here keeps them equal or ordered.
        /// </summary>
        private long lastGoodFixLocationHistoryId;
        private int badReportCount;
        private DateTime? lastBadReport = null;
        
        #endregion

        #region Constructors

        /// <summary>
        /// Field set-up, IsNew and MarkClean all happen inside the BeginInitialize/EndInitialize
        /// bracket, so EndInitialize runs after the object is already flagged new and marked clean.
        /// </summary>
        public CurrentLocation()
            : base()
        {
            //call Initialize method
            BeginInitialize();
            unitStatuses = new UnitStatusCollection();
            IsNew = true;
            MarkClean();
            //call EndInitialize method
            EndInitialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The UnitID of the data
        /// </summary>
        public int UnitId
        {
            get { return unitId; }
            set
            {
                // The value is kept only if OnPropertyChanging approves; validation then runs,
                // followed by OnPropertyChanged with the property's name.
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        /// <summary>
        /// The LocationHistoryId of the data
        /// </summary>
        public long LocationHistoryId
        {
            get { return locationHistoryId; }
            set
            {
                if (OnPropertyChanging(locationHistoryId, value))
                {
                    locationHistoryId = value;
                    OnValidateProperty("LocationHistoryId");
                    OnPropertyChanged("LocationHistoryId");
                }
            }
        }

        /// <summary>
        /// The FirstReported of the data
        /// </summary>
        public DateTime? FirstReported
        {
            get { return firstReported; }
            set
            {
                // Nothing here checks that FirstReported is not later than LastReported.
                if (OnPropertyChanging(firstReported, value))
                {
                    firstReported = value;
                    OnValidateProperty("FirstReported");
                    OnPropertyChanged("FirstReported");
                }
            }
        }

        /// <summary>
        /// The LastReported of the data
        /// </summary>
        public DateTime? LastReported
        {
            get { return lastReported; }
            set
            {
                if (OnPropertyChanging(lastReported, value))
                {
                    lastReported = value;
                    OnValidateProperty("LastReported");
                    OnPropertyChanged("LastReported");
                }
            }
        }

        /// <summary>
        /// The ThisMonthCount of the data
        /// </summary>
        public int ThisMonthCount
        {
            get { return thisMonthCount; }
            set
            {
                if (OnPropertyChanging(thisMonthCount, value))
                {
                    thisMonthCount = value;
                    OnValidateProperty("ThisMonthCount");
                    OnPropertyChanged("ThisMonthCount");
                }
            }
        }

        /// <summary>
        /// The LastMonthCount of the data
        /// </summary>
        public int LastMonthCount
        {
            get { return lastMonthCount; }
            set
            {
                if (OnPropertyChanging(lastMonthCount, value))
                {
                    lastMonthCount = value;
                    OnValidateProperty("LastMonthCount");
                    OnPropertyChanged("LastMonthCount");
                }
            }
        }

        /// <summary>
        /// The UnitStatus of the data
        /// </summary>
        public UnitStatusCollection UnitStatuses
        {
            get { return unitStatuses; }
            set
            {
                // Unlike the other setters in this class, no OnPropertyChanged call follows
                // validation here.
                if (OnPropertyChanging(unitStatuses, value))
                {
                    unitStatuses = value;
                    OnValidateProperty("UnitStatus");
                }
            }
        }

        /// <summary>
        /// Location history id of last good fix
        /// </summary>
        public long LastGoodFixLocationHistoryId
        {
            get { return lastGoodFixLocationHistoryId; }
            set
            {
                if (OnPropertyChanging(lastGoodFixLocationHistoryId, value))
                {
                    lastGoodFixLocationHistoryId = value;
                    OnValidateProperty("LastGoodFixLocationHistoryId");
                    OnPropertyChanged("LastGoodFixLocationHistoryId");
                }
            }
        }

        /// <summary>
        /// The BadReportCount of the data
        /// </summary>
        public int BadReportCount
        {
            get { return badReportCount; }
            set
            {
                if (OnPropertyChanging(badReportCount, value))
                {
                    // BadReportCount and LastBadReport are separate properties; updating one does
                    // not touch the other.
                    badReportCount = value;
                    OnValidateProperty("BadReportCount");
                    OnPropertyChanged("BadReportCount");
                }
            }
        }

        /// <summary>
        /// Indicates the date of the last bad report
        /// </summary>
        public DateTime? LastBadReport
        {
            get { return lastBadReport; }
            set
            {
                if (OnPropertyChanging(lastBadReport, value))
                {
                    lastBadReport = value;
                    OnValidateProperty("LastBadReport");
                    OnPropertyChanged("LastBadReport");
                }
            }
        }

        #endregion
    }
}
