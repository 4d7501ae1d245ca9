using System;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Data;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    /// <summary>
    /// Object representing the display options on the Unit Location Map
    /// </summary>
    public class UnitLocationDisplayOptions : DataObject
    {
        #region Local Variables ...............................................................



        #region Private ...................

        /// <summary>
        /// Only the ShowArchivedFleet setter goes through OnPropertyChanging and validation; the
        /// other three setters raise a change notification on every assignment, even when the value
        /// is the same.
        /// </summary>
        private bool displayCurrentLocation;
        private bool displayLocationHistory;
        private DateTime selectedDate;
        private bool showArchivedFleet;

        #endregion


        #endregion

        #region Public Properties .............................................................



        #region DisplayCurrentLocation ....

        /// <summary>
        /// Display current location of fleet
        /// </summary>
        public bool DisplayCurrentLocation
        {
            get
            {
                return displayCurrentLocation;
            }
            set
            {
                displayCurrentLocation = value;
                OnPropertyChanged("DisplayCurrentLocation");
            }
        }

        #endregion

        #region DisplayLocationHistory .....

        /// <summary>
        /// Display location history of fleet between dates
        /// </summary>
        public bool DisplayLocationHistory
        {
            get
            {
                return displayLocationHistory;
            }
            set
            {
                displayLocationHistory = value;
                OnPropertyChanged("DisplayLocationHistory");
            }
        }

        #endregion

        #region SelectedDate ...............

        /// <summary>
        /// Selected date for displaying fleet history
        /// </summary>
        public DateTime SelectedDate
        {
            get
            {
                return selectedDate;
            }
            set
            {
                selectedDate = value;
                OnPropertyChanged("SelectedDate");
            }
        }

        #endregion

        #region ShowArchivedFleet ..........

        /// <summary>
        /// Display archived fleet as well as the current
        /// </summary>
        public bool ShowArchivedFleet
        {
            get
            {
                return showArchivedFleet;
            }
            set
            {
                if (OnPropertyChanging(showArchivedFleet, value))
                {
                    showArchivedFleet = value;
                    OnValidateProperty("ShowArchivedFleet");
                    OnPropertyChanged("ShowArchivedFleet");
                } 
            }
        }

        #endregion


        #endregion

        #region Constructors ..................................................................

        /// <summary>
        /// creates a new instance of UnitLocationDisplayOptions
        /// </summary>
        public UnitLocationDisplayOptions()
        {
            // New instances show current positions, leave history off and start from the current
            // date.
            displayCurrentLocation = true;
            // DateTime.Now is local time and keeps the time of day, so SelectedDate carries hours
            // and minutes as well as the date.
            selectedDate = DateTime.Now;
        }

        #endregion

        #region Public Methods ................................................................

        /// <summary>
        /// Retrieves UnitLocationDisplayOptions from database table UnitLocationDisplayOptions
        /// </summary>
        public static UnitLocationDisplayOptions Fetch()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The table holds a single row whose Id is always 1, so this fetches that row or
                // nothing.
                command.CommandText = "SELECT * FROM UnitLocationDisplayOptions WHERE Id = " + 1;
                return Fetch<UnitLocationDisplayOptions>(command);
            }
        }

        /// <summary>
        /// Saves the current UnitLocationDisplayOptions to database table UnitLocationDisplayOptions
        /// </summary>
        public override void Save()
        {
            // Because our key is one number we need to override save.
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // The delete and the insert run as one batch. They replace the single row and
                    // keep its Id at 1 so that Fetch finds it again.
                    command.CommandText = "DELETE FROM UnitLocationDisplayOptions WHERE Id = " + 1 + ";" +
                                          "INSERT INTO UnitLocationDisplayOptions (Id, DisplayCurrentLocation, DisplayLocationHistory, SelectedDate, ShowArchivedFleet)" +
                                          "VALUES (" + 1 + ", @DisplayCurrentLocation, @DisplayLocationHistory, @SelectedDate, @ShowArchivedFleet);";
                    // Every column is NOT NULL, so each of the four values has to be bound here.
                    DatabaseCommand.Add(command.Parameters, "@DisplayCurrentLocation", SqlDbType.Bit).Value = displayCurrentLocation;
                    DatabaseCommand.Add(command.Parameters, "@DisplayLocationHistory", SqlDbType.Bit).Value = displayLocationHistory;
                    DatabaseCommand.Add(command.Parameters, "@SelectedDate", SqlDbType.DateTime).Value = selectedDate;
                    DatabaseCommand.Add(command.Parameters, "@ShowArchivedFleet", SqlDbType.Bit).Value = showArchivedFleet;

                    // The command runs inside the object's Transaction when one is set.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Loads data from the IDataReader into UnitLocationDisplayOptions
        /// </summary>
        /// <param name="reader">A valid IDataReader</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // These column names must match CreateTableCommand and the insert in Save.
            Id = DataField.GetValue<long>(reader["Id"]);
            displayCurrentLocation = DataField.GetValue<Boolean>(reader["DisplayCurrentLocation"]);
            displayLocationHistory = DataField.GetValue<Boolean>(reader["DisplayLocationHistory"]);
            selectedDate = DataField.GetValue<DateTime>(reader["SelectedDate"]);
            showArchivedFleet = DataField.GetValue<Boolean>(reader["ShowArchivedFleet"]);

        }

        #endregion

        #region Public Static Methods .........................................................

        /// <summary>
        /// Returns the create table command for a UnitLocationDisplayOptions table
        /// </summary>
        /// <returns>A string that is the create table command</returns>
        public static string CreateTableCommand()
        {
            // Id is the primary key, so the table cannot hold two rows with Id 1 at the same time.
            return "CREATE TABLE UnitLocationDisplayOptions (" +
                   "Id BIGINT NOT NULL," +
                   "DisplayCurrentLocation BIT NOT NULL," +
                   "DisplayLocationHistory BIT NOT NULL," +
                   "SelectedDate DATETIME NOT NULL," +
                   "ShowArchivedFleet BIT NOT NULL," +
                   "PRIMARY KEY (Id))";
        }

        /// <summary>
        /// Returns the Delete command for a UnitLocationDisplayOptions table
        /// </summary>
        /// <returns>A string that is the delete command</returns>
        public static string ClearTableCommand()
        {
            return "DELETE FROM UnitLocationDisplayOptions";
        }

        #endregion

    }
}
