/*
 * Holds the truck routing options a user edits and persists the numeric ones in the
 * NAVIGATION_TruckOptions table. Setters store, validate and notify only when OnPropertyChanging
 * accepts the new value, and toggling SetDepartureDate also fills or clears the departure date and
 * time. Save and LoadFromReader handle the same eight columns: truck type, three dimensions, two
 * weights, tunnel category and trailer count. Hazardous goods, speed profile, avoidance flags and
 * departure values live only in memory. Save inserts a new row each time, so callers that want a
 * single stored record delete the old one first.
 */
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Navigation
{
    public class TruckOptions : BaseObject
    {
        private int truckType;
        private double truckHeight;
        private double truckWidth;
        private double truckLength;
        private double truckWeightPerAxle;
        private double truckLimitedWeight;
        private int tunnelCategory;
        private int numberOfTrailers;
        /// <summary>
        /// Starts with the eleven hazardous categories added in the constructor; selection state is
        /// kept on each item.
        /// </summary>
        private List<HazardousItem> hazardousItemCollection = new List<HazardousItem>();
        private int speedProfile;
        private bool avoidDifficultTurns;
        private bool avoidTollRoads;
        private bool setDepartureDate;
        /// <summary>
        /// Both departure fields are nullable; null means no departure was chosen, which is the
        /// state after SetDepartureDate is switched off.
        /// </summary>
        private DateTime? departureDate;
        private TimeSpan? departureTime;

        /// <summary>
        /// Each setter does nothing unless OnPropertyChanging, given the old and new value, returns
        /// true; validation then runs before the change notification, so listeners see a value that
        /// has already been validated.
        /// </summary>
        public int TruckType
        {
            get { return truckType; }
            set
            {
                if (OnPropertyChanging(truckType, value))
                {
                    truckType = value;
                    OnValidateProperty("TruckType");
                    OnPropertyChanged("TruckType");
                }
            }
        }
        public double TruckHeight
        {
            get { return truckHeight; }
            set
            {
                if (OnPropertyChanging(truckHeight, value))
                {
                    truckHeight = value;
                    OnValidateProperty("TruckHeight");
                    OnPropertyChanged("TruckHeight");
                }
            }
        }
        public double TruckWidth
        {
            get { return truckWidth; }
            set
            {
                if (OnPropertyChanging(truckWidth, value))
                {
                    truckWidth = value;
                    OnValidateProperty("TruckWidth");
                    OnPropertyChanged("TruckWidth");
                }
            }
        }
        public double TruckLength
        {
            get { return truckLength; }
            set
            {
                if (OnPropertyChanging(truckLength, value))
                {
                    truckLength = value;
                    OnValidateProperty("TruckLength");
                    OnPropertyChanged("TruckLength");
                }
            }
        }
        public double TruckWeightPerAxle
        {
            get { return truckWeightPerAxle; }
            set
            {
                if (OnPropertyChanging(truckWeightPerAxle, value))
                {
                    truckWeightPerAxle = value;
                    OnValidateProperty("TruckWeightPerAxle");
                    OnPropertyChanged("TruckWeightPerAxle");
                }
            }
        }
        public double TruckLimitedWeight
        {
            get { return truckLimitedWeight; }
            set
            {
                if (OnPropertyChanging(truckLimitedWeight, value))
                {
                    truckLimitedWeight = value;
                    OnValidateProperty("TruckLimitedWeight");
                    OnPropertyChanged("TruckLimitedWeight");
                }
            }
        }
        public int TunnelCategory
        {
            get { return tunnelCategory; }
            set
            {
                if (OnPropertyChanging(tunnelCategory, value))
                {
                    tunnelCategory = value;
                    OnValidateProperty("TunnelCategory");
                    OnPropertyChanged("TunnelCategory");
                }
            }
        }
        public int NumberOfTrailers
        {
            get { return numberOfTrailers; }
            set
            {
                if (OnPropertyChanging(numberOfTrailers, value))
                {
                    numberOfTrailers = value;
                    OnValidateProperty("NumberOfTrailers");
                    OnPropertyChanged("NumberOfTrailers");
                }
            }
        }
        /// <summary>
        /// Replacing the list swaps the whole set of items, including their selection, and
        /// HazardousGoodsSelected then reads the new list; the list is never written to the
        /// database.
        /// </summary>
        public List<HazardousItem> HazardousItemCollection
        {
            get { return hazardousItemCollection; }
            set
            {
                if (OnPropertyChanging(hazardousItemCollection, value))
                {
                    hazardousItemCollection = value;
                    OnValidateProperty("HazardousItemCollection");
                    OnPropertyChanged("HazardousItemCollection");
                }
            }
        }
        public int SpeedProfile
        {
            get { return speedProfile; }
            set
            {
                if (OnPropertyChanging(speedProfile, value))
                {
                    speedProfile = value;
                    OnValidateProperty("SpeedProfile");
                    OnPropertyChanged("SpeedProfile");
                }
            }
        }
        public bool AvoidDifficultTurns
        {
            get { return avoidDifficultTurns; }
            set
            {
                if (OnPropertyChanging(avoidDifficultTurns, value))
                {
                    avoidDifficultTurns = value;
                    OnValidateProperty("AvoidDifficultTurns");
                    OnPropertyChanged("AvoidDifficultTurns");
                }
            }
        }
        public bool AvoidTollRoads
        {
            get { return avoidTollRoads; }
            set
            {
                if (OnPropertyChanging(avoidTollRoads, value))
                {
                    avoidTollRoads = value;
                    OnValidateProperty("AvoidTollRoads");
                    OnPropertyChanged("AvoidTollRoads");
                }
            }
        }
        /// <summary>
        /// Switching on sets DepartureDate to today at midnight and DepartureTime to the current
        /// local time of day, so at 14:30:12 it gives today 00:00 and 14:30:12; switching off
        /// clears both to null.
        /// </summary>
        public bool SetDepartureDate
        {
            get { return setDepartureDate; }
            set
            {
                if (OnPropertyChanging(setDepartureDate, value))
                {
                    setDepartureDate = value;
                    // The backing fields are assigned directly, so the DepartureDate and
                    // DepartureTime setters, with their change check and validation, do not run;
                    // the two notifications below stand in for theirs.
                    if (!setDepartureDate)
                    {
                        departureDate = null;
                        departureTime = null;
                    }
                    else
                    {
                        departureDate = DateTime.Today;
                        departureTime = DateTime.Now.TimeOfDay;
                    }
                    // The date and time are announced before SetDepartureDate is validated and
                    // notified, so a listener reacting to the flag sees the new departure values
                    // already in place.
                    OnPropertyChanged("DepartureDate");
                    OnPropertyChanged("DepartureTime");
                    OnValidateProperty("SetDepartureDate");
                    OnPropertyChanged("SetDepartureDate");
                }
            }
        }
        public DateTime? DepartureDate
        {
            get { return departureDate; }
            set
            {
                if (OnPropertyChanging(departureDate, value))
                {
                    departureDate = value;
                    OnValidateProperty("DepartureDate");
                    OnPropertyChanged("DepartureDate");
                }
            }
        }
        public TimeSpan? DepartureTime
        {
            get { return departureTime; }
            set
            {
                if (OnPropertyChanging(departureTime, value))
                {
                    departureTime = value;
                    OnValidateProperty("DepartureTime");
                    OnPropertyChanged("DepartureTime");
                }
            }
        }

        /// <summary>
        /// Eleven hazardous categories are created in this order; HazardousType is the only value
        /// set on each item, and none of them is persisted by Save.
        /// </summary>
        public TruckOptions()
        {
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Gas" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Radioactive" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Poisonous Inhalation" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Combustible" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Corrosive" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Explosive" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Flammable" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Poison" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Harmful To Water" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Organic" });
            hazardousItemCollection.Add(new HazardousItem { HazardousType = "Other" });
        }

        /// <summary>
        /// Left out of XML because it is computed from the hazardous list on each read.
        /// </summary>
        [XmlIgnore]
        public bool HazardousGoodsSelected
        {
            get
            {
                // True when at least one item has IsSelected set, and false for an empty list.
                // Nothing in this class raises a change notification for this name, so bindings
                // are not told when an item's selection changes.
                return HazardousItemCollection.Where(o => o.IsSelected == true).Count() > 0 ? true : false;
            }
        }

        /// <summary>
        /// Selects every row of the table and passes the command to the inherited Fetch, which
        /// builds the object.
        /// </summary>
        public static TruckOptions Fetch()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM NAVIGATION_TruckOptions";
                return Fetch<TruckOptions>(command);
            }
        }

        /// <summary>
        /// Removes every stored options row using a null transaction, so the delete is not tied to
        /// any Transaction this object holds.
        /// </summary>
        public static void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM NAVIGATION_TruckOptions";
                DatabaseCommand.ExecuteNonQuery(command, null);
            }
        }

        /// <summary>
        /// Inserts a new row on each call rather than updating one; ID is not supplied and is left
        /// for the database to fill.
        /// </summary>
        public override void Save()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "INSERT INTO NAVIGATION_TruckOptions (TruckType, TruckHeight, TruckWidth, TruckLength, TruckWeightPerAxle, TruckLimitedWeight, TunnelCategory, NumberOfTrailers) VALUES (@TruckType, @TruckHeight, @TruckWidth, @TruckLength, @TruckWeightPerAxle, @TruckLimitedWeight, @TunnelCategory, @NumberOfTrailers);";
                // Doubles are passed as Float and ints as Int, matching the float and INT columns
                // declared in CreateTableCommand.
                DatabaseCommand.Add(command.Parameters, "@TruckType", SqlDbType.Int).Value = truckType;
                DatabaseCommand.Add(command.Parameters, "@TruckHeight", SqlDbType.Float).Value = truckHeight;
                DatabaseCommand.Add(command.Parameters, "@TruckWidth", SqlDbType.Float).Value = truckWidth;
                DatabaseCommand.Add(command.Parameters, "@TruckLength", SqlDbType.Float).Value = truckLength;
                DatabaseCommand.Add(command.Parameters, "@TruckWeightPerAxle", SqlDbType.Float).Value = truckWeightPerAxle;
                DatabaseCommand.Add(command.Parameters, "@TruckLimitedWeight", SqlDbType.Float).Value = truckLimitedWeight;
                DatabaseCommand.Add(command.Parameters, "@TunnelCategory", SqlDbType.Int).Value = tunnelCategory;
                DatabaseCommand.Add(command.Parameters, "@NumberOfTrailers", SqlDbType.Int).Value = numberOfTrailers;

                // Runs in this object's Transaction, unlike Delete.
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Returns the table definition for a caller to execute; the eight option columns accept
        /// NULL and ID is the only key.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE NAVIGATION_TruckOptions ("
                    + "[ID] INTEGER PRIMARY KEY NOT NULL,"
                    + "[TruckType] [INT] NULL, "
                    + "[TruckHeight] [float] NULL, "
                    + "[TruckWidth] [float] NULL, "
                    + "[TruckLength] [float] NULL, "
                    + "[TruckWeightPerAxle] [float] NULL, "
                    + "[TruckLimitedWeight] [float] NULL, "
                    + "[TunnelCategory] [INT] NULL, "
                    + "[NumberOfTrailers] [INT] NULL "
                    + " )";
        }

        /// <summary>
        /// The same statement Delete runs, returned as text so a caller can execute it itself.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM NAVIGATION_TruckOptions";
        }

        /// <summary>
        /// Fills the eight persisted fields straight from named columns, bypassing the setters, so
        /// no validation or change notification runs. ID, the hazardous list, speed profile,
        /// avoidance flags and departure values keep their current values.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            truckType = DataField.GetValue<int>(reader["TruckType"]);
            truckHeight = DataField.GetValue<double>(reader["TruckHeight"]);
            truckWidth = DataField.GetValue<double>(reader["TruckWidth"]);
            truckLength = DataField.GetValue<double>(reader["TruckLength"]);
            truckWeightPerAxle = DataField.GetValue<double>(reader["TruckWeightPerAxle"]);
            truckLimitedWeight = DataField.GetValue<double>(reader["TruckLimitedWeight"]);
            tunnelCategory = DataField.GetValue<int>(reader["TunnelCategory"]);
            numberOfTrailers = DataField.GetValue<int>(reader["NumberOfTrailers"]);
        }
    }
}
