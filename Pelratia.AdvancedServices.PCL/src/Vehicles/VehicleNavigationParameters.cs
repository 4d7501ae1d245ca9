/*
 * Holds the truck routing parameters of a vehicle (type, dimensions, weights, turn and trailer
 * options) and maps them to a VehicleNavigationParameters table. Static methods return the SQL to
 * create, index and clear that table. Fetch loads the row for a stage by binding StageId as a
 * parameter and handing the command to the base Fetch overload. LoadFromReader fills the object
 * from that row by column position, so it depends on the column order set in CreateTableCommand.
 * Each property setter assigns only when OnPropertyChanging accepts the change, then raises
 * validation and change notification.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class VehicleNavigationParameters : Core.ObjectModel.CompanyDataObject
    {
        #region Fields

        private long vehicleId;
        private int truckType;
        private double height;
        private double width;
        private double length;
        private double weightPerAxle;
        private double limitedWeight;
        private bool allowDifficultTurns;
        private int numberOfTrailers;

        /// <summary>
        /// Ends at VALUES so callers append one or more value tuples; its column list and
        /// INSERT_COLUMNS follow the same order as the table definition.
        /// </summary>
        internal const string INSERT_SQL = @"INSERT INTO VehicleNavigationParameters (Id, StageId, TruckType, Height, Width, Length, WeightPerAxle, LimitedWeight, AllowDifficultTurns, NumberOfTrailers, Active) VALUES ";
        internal const string INSERT_COLUMNS = "(Id, StageId, TruckType, Height, Width, Length, WeightPerAxle, LimitedWeight, AllowDifficultTurns, NumberOfTrailers, Active)";
        /// <summary>
        /// The table name also appears literally in every SQL string below, so a rename must change
        /// all of them.
        /// </summary>
        internal const string TABLE_NAME = "VehicleNavigationParameters";

        #endregion

        #region Properties

        /// <summary>
        /// There is no matching column in the table and LoadFromReader does not read it, so it
        /// keeps whatever a caller sets.
        /// </summary>
        public long VehicleId
        {
            get { return vehicleId; }
            set
            {
                // OnPropertyChanging gates the assignment: when it returns false, the field,
                // validation and notifications are all skipped. The other setters follow the same
                // pattern.
                if (OnPropertyChanging(vehicleId, value))
                {
                    vehicleId = value;
                    OnValidateProperty("VehicleId");
                    OnPropertyChanged("VehicleId");
                }
            }
        }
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

        public double Height
        {
            get { return height; }
            set
            {
                if (OnPropertyChanging(height, value))
                {
                    height = value;
                    OnValidateProperty("Height");
                    OnPropertyChanged("Height");
                }
            }
        }

        public double Width
        {
            get { return width; }
            set
            {
                if (OnPropertyChanging(width, value))
                {
                    width = value;
                    OnValidateProperty("Width");
                    OnPropertyChanged("Width");
                }
            }
        }

        public double Length
        {
            get { return length; }
            set
            {
                if (OnPropertyChanging(length, value))
                {
                    length = value;
                    OnValidateProperty("Length");
                    OnPropertyChanged("Length");
                }
            }
        }

        public double WeightPerAxle
        {
            get { return weightPerAxle; }
            set
            {
                if (OnPropertyChanging(weightPerAxle, value))
                {
                    weightPerAxle = value;
                    OnValidateProperty("WeightPerAxle");
                    OnPropertyChanged("WeightPerAxle");
                }
            }
        }

        public double LimitedWeight
        {
            get { return limitedWeight; }
            set
            {
                if (OnPropertyChanging(limitedWeight, value))
                {
                    limitedWeight = value;
                    OnValidateProperty("LimitedWeight");
                    OnPropertyChanged("LimitedWeight");
                }
            }
        }

        public bool AllowDifficultTurns
        {
            get { return allowDifficultTurns; }
            set
            {
                if (OnPropertyChanging(allowDifficultTurns, value))
                {
                    allowDifficultTurns = value;
                    OnValidateProperty("AllowDifficultTurns");
                    OnPropertyChanged("AllowDifficultTurns");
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

        #endregion

        #region Constructor

        public VehicleNavigationParameters()
        {
            // Active stays false until LoadFromReader or a caller sets it.
            Active = false;
        }

        #endregion

        #region DataAccess

        public static string CreateTableCommand()
        {
            // Id and StageId are the only NOT NULL columns; the column order here is the ordinal
            // order LoadFromReader reads after SELECT *.
            return "CREATE TABLE [VehicleNavigationParameters] ( [Id] [BIGINT] NOT NULL, [StageId] VARCHAR(50) NOT NULL, [TruckType] [INT] NULL, [Height] [FLOAT] NULL, [Width] [FLOAT] NULL, [Length] [FLOAT] NULL, [WeightPerAxle] [FLOAT] NULL, [LimitedWeight] [FLOAT] NULL, [AllowDifficultTurns] [BIT] NULL, [NumberOfTrailers] [INT] NULL, [Active] [BIT] NULL);";
        }

        public static string CreateTableIndexesCommand()
        {
            // The index on StageId serves Fetch, which filters on that column.
            return "CREATE INDEX [IX_VehicleNavigationParameters_StageId] ON [VehicleNavigationParameters] ([StageId] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every row but keeps the table and its index.
            return @"DELETE FROM VehicleNavigationParameters;";
        }

        public static VehicleNavigationParameters Fetch(string stageId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // StageId is bound as a VarChar(50) parameter that matches the column width,
                // rather than being concatenated into the SQL.
                command.CommandText = "SELECT * FROM VehicleNavigationParameters WHERE StageId=@StageID";
                DatabaseCommand.Add(command.Parameters, "@StageID", System.Data.SqlDbType.VarChar, 50).Value = stageId;

                // A null transaction selects the overload without one; otherwise the command runs
                // inside the caller's transaction.
                if (transaction == null)
                {
                    return Fetch<VehicleNavigationParameters>(command);
                }
                else
                {
                    return Fetch<VehicleNavigationParameters>(command, transaction);
                }
            }
        }

        /// <summary>
        /// Reads by ordinal: 0 is Id, 2 to 9 are the navigation values and 10 is Active. Index 1
        /// (StageId) is skipped, and fields are set directly, so no change or validation events
        /// fire while loading.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader[0]);
            truckType = DataField.GetValue<int>(reader[2]);
            height = DataField.GetValue<double>(reader[3]);
            width = DataField.GetValue<double>(reader[4]);
            length = DataField.GetValue<double>(reader[5]);
            weightPerAxle = DataField.GetValue<double>(reader[6]);
            limitedWeight = DataField.GetValue<double>(reader[7]);
            allowDifficultTurns = DataField.GetValue<bool>(reader[8]);
            numberOfTrailers = DataField.GetValue<int>(reader[9]);
            Active = DataField.GetValue<bool>(reader[10]);
        }

        #endregion
    }
}
