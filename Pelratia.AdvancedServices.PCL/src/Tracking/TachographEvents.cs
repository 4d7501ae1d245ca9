/*
 * Represents one tachograph event for a driver and vehicle, with a typed collection of such
 * events. Most properties just store their value. Only the two Address properties go through
 * OnPropertyChanging and OnValidateProperty, and even they raise no OnPropertyChanged.
 */
using System;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
	public class TachographEvents : CompanyDataObject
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

        /// <summary>
        /// StatusNumber and VehicleId are long here, whereas TachographCurrentShift declares both
        /// as int.
        /// </summary>
        private long statusNumber;
        public long StatusNumber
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

        private long vehicleId;
        public long VehicleId
        {
            get { return vehicleId; }
            set
            {
                vehicleId = value;
            }
        }

        private string sourceTable;
        public string SourceTable
        {
            get { return sourceTable; }
            set
            {
                sourceTable = value;
            }
        }

        /// <summary>
        /// The field initializer builds an Address, and the constructor then replaces it with
        /// another new one, so a new event never has a null Address.
        /// </summary>
        private Address address = new Address();
        public Address Address
        {
            get { return address; }
            set
            {
                // When OnPropertyChanging returns true, the value is stored and validated under
                // the name "Address", with no change notification afterwards. A null value is
                // stored without any check.
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                }
            }
        }

        private Address endAddress = new Address();
        public Address EndAddress
        {
            get { return endAddress; }
            set
            {
                // Follows the same pattern as Address but is validated under "EndAddress"; both
                // start as separate empty Address instances.
                if (OnPropertyChanging(endAddress, value))
                {
                    endAddress = value;
                    OnValidateProperty("EndAddress");
                }
            }
        }

        private string vehicleReg;
        public string VehicleReg
        {
            get { return vehicleReg; }
            set
            {
                vehicleReg = value;
            }
        }

        #endregion

        #region Constructor

        public TachographEvents()
        {
            // Id and CompanyId are inherited and reset to 0. The string fields start empty rather
            // than null.
            Id = 0;
            CompanyId = 0;
            driverId = 0;
            statusNumber = 0;
            startTime = DateTime.Now;
            endTime = DateTime.Now;
            durationInSeconds = 0;
            locationHistoryIdStart = 0;
            locationHistoryIdEnd = 0;
            vehicleId = 0;
            sourceTable = "";
            vehicleReg = "";
            address = new Address();
            endAddress = new Address();

            // Do not remove the following lines: part of the change tracking
            IsNew = true;
            MarkClean();
        }

		#endregion

	}

	public class TachographEventsCollection
		: BaseObjectCollection<TachographEvents>
	{
		/// <summary>
		/// Declares no members of its own; all list behaviour comes from BaseObjectCollection.
		/// </summary>
		public TachographEventsCollection() { }
	}
}
