/*
 * Holds a driver's current tachograph shift as a company data object with plain stored values,
 * together with a typed collection of such shifts. None of its setters checks, validates or
 * announces changes; they simply store the value.
 */
using System;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
	public class TachographCurrentShift : CompanyDataObject
	{

        #region Public Properties

        private long driverId;
        public long DriverId
        {
            get { return driverId; }
            set
            {
                driverId = value;
            }
        }

        private int statusNumber;
        public int StatusNumber
        {
            get { return statusNumber; }
            set
            {
                statusNumber = value;
            }
        }

        private DateTime startTime;
        public DateTime StartTime
        {
            get { return startTime; }
            set
            {
                startTime = value;
            }
        }

        private DateTime endTime;
        public DateTime EndTime
        {
            get { return endTime; }
            set
            {
                endTime = value;
            }
        }

        /// <summary>
        /// Stored as given rather than computed from StartTime and EndTime, so the three values can
        /// disagree.
        /// </summary>
        private int durationInSeconds;
        public int DurationInSeconds
        {
            get { return durationInSeconds; }
            set
            {
                durationInSeconds = value;
            }
        }

        private long locationHistoryIdStart;
        public long LocationHistoryIdStart
        {
            get { return locationHistoryIdStart; }
            set
            {
                locationHistoryIdStart = value;
            }
        }

        private long locationHistoryIdEnd;
        public long LocationHistoryIdEnd
        {
            get { return locationHistoryIdEnd; }
            set
            {
                locationHistoryIdEnd = value;
            }
        }

        private int vehicleId;
        public int VehicleId
        {
            get { return vehicleId; }
            set
            {
                vehicleId = value;
            }
        }

        /// <summary>
        /// Names the source table as free text. Nothing here checks the value, and the constructor
        /// starts it empty.
        /// </summary>
        private string sourceTable;
        public string SourceTable
        {
            get { return sourceTable; }
            set
            {
                sourceTable = value;
            }
        }

        #endregion

        #region Constructor

        public TachographCurrentShift()
        {
            // Id and CompanyId belong to the base class and are reset to 0 here, so a new shift
            // has no identity until those are assigned.
            Id = 0;
            CompanyId = 0;
            driverId = 0;
            statusNumber = 0;
            // Both times start at DateTime.Now with Local kind, so a new shift spans roughly zero
            // time while DurationInSeconds is 0.
            startTime = DateTime.Now;
            endTime = DateTime.Now;
            durationInSeconds = 0;
            locationHistoryIdStart = 0;
            locationHistoryIdEnd = 0;
            vehicleId = 0;
            sourceTable = "";

            // Do not remove the following lines: part of the change tracking
            IsNew = true;
            MarkClean();
        }

		#endregion

	}

	public class TachographCurrentShiftCollection
		: BaseObjectCollection<TachographCurrentShift>
	{
		/// <summary>
		/// Declares no members of its own; all list behaviour comes from BaseObjectCollection.
		/// </summary>
		public TachographCurrentShiftCollection() { }
	}
}
