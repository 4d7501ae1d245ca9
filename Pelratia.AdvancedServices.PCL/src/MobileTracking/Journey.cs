/*
 * Holds one journey row read from the mobile location table. Its fields are exposed through
 * change-notifying properties and two display strings built from them. LoadFromReader fills the
 * fields straight from a data reader. Title and SubHeading then turn those fields into a heading
 * and a "registration - driver" line.
 */
namespace Pelratia.AdvancedServices.MobileTracking
{
	using System;
	using System.Data;
	using Base;
	using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a MobileTracking Journey from the database table TR_MobileLocation
	/// </summary>
	/// <remarks>Generated 05/07/2010 09:23:47</remarks>
    public class Journey : BaseObject
    {
        /// <summary>
        /// String fields start as empty strings rather than null. localTime stays null until it is
        /// loaded or set, which makes Title show its placeholder.
        /// </summary>
        public Journey()
        {
            journeyId = "";
            registration = "";
            driverName = "";
        }
        #region Data Properties

        string journeyId;

        public string JourneyId
        {
            get
            {
                return journeyId;
            }
            set
            {
                // The field is replaced, validated and announced only when OnPropertyChanging
                // returns true. Validation runs on the new value before listeners are told of the
                // change. The other setters in this class follow the same order.
                if (OnPropertyChanging(journeyId, value))
                {
                    journeyId = value;
                    OnValidateProperty("JourneyId");
                    OnPropertyChanged("JourneyId");
                }
            }
        }
        DateTime? localTime;

        public DateTime? LocalTime
        {
            get
            {
                return localTime;
            }
            set
            {
                if (OnPropertyChanging(localTime, value))
                {
                    localTime = value;
                    OnValidateProperty("LocalTime");
                    OnPropertyChanged("LocalTime");
                }
            }
        }
        string registration;

        public string Registration
        {
            get
            {
                return registration;
            }
            set
            {
                if (OnPropertyChanging(registration, value))
                {
                    registration = value;
                    OnValidateProperty("Registration");
                    OnPropertyChanged("Registration");
                }
            }
        }
        string driverName;

        public string DriverName
        {
            get
            {
                return driverName;
            }
            set
            {
                if (OnPropertyChanging(driverName, value))
                {
                    driverName = value;
                    OnValidateProperty("DriverName");
                    OnPropertyChanged("DriverName");
                }
            }
        }
        #endregion
        #region Properties
        public string Title
        {
            get
            {
                // A journey without a local time gets a fixed placeholder shaped like a date and
                // time, instead of an empty heading.
                if (localTime == null)
                {
                    return "--/--/---- --:--:--";
                }
                return localTime.Value.DateTimeIncludingSecondsString();
            }
        }
        public string SubHeading
        {
            get
            {
                // Null or empty parts are shown as "N/A", so registration "AB12CDE" with no driver
                // name gives "AB12CDE - N/A".
                return string.Format("{0} - {1}", (String.IsNullOrEmpty(registration) ? "N/A" : registration), (String.IsNullOrEmpty(driverName) ? "N/A" : driverName));
            }
        }
        #endregion
        #region Business Methods
        /// <summary>
        /// Assigns the fields directly and bypasses the setters, so loading raises no change or
        /// validation events. The reader must supply the columns JourneyId, LocalTime, Registration
        /// and DriverName.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            journeyId = DataField.GetValue<string>(reader["JourneyId"]);
            // Read as a DateTime and stored in the nullable field.
            localTime = DataField.GetValue<DateTime>(reader["LocalTime"]);
            registration = DataField.GetValue<string>(reader["Registration"]);
            driverName = DataField.GetValue<string>(reader["DriverName"]);
        }
        #endregion
    }
}
