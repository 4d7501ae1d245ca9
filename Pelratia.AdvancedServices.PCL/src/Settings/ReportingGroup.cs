/*
 * Holds a named reporting group for a company and stores it in the ReportingGroups table through
 * plain ADO.NET commands. A group keeps its member ids as one comma-separated string, which
 * GetIdsAsCollection turns into a typed list when asked. It also holds four period target
 * collections that live only in memory. Fetch and LoadFromReader read a row, Save inserts one and
 * Delete removes one by Id, both on the object's Transaction. The static table commands create,
 * index and empty the table, and ReportingGroupCollection loads all groups or only those with one
 * stored group type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Settings
{
    public class ReportingGroup : CompanyDataObject,ICloneable
    {
        #region Constructor
        public ReportingGroup()
            : base()
        {
            // Fields are set directly rather than through the properties, so no change or
            // validation notifications fire here. The empty strings keep ToString and
            // GetIdsAsCollection from meeting null on a new group.
            name = "";
            idCollectionAsString = "";
            groupType = ReportingGroupType.Unit;
            // Each target collection starts empty and non-null; Save and LoadFromReader never
            // touch them, so they stay empty unless assigned or filled through their properties.
            mpgPeriodTargetCollection = new PerformancePeriodTargetCollection();
            cO2LbsPeriodTargetCollection = new PerformancePeriodTargetCollection();
            idlingTimePeriodTargetCollection = new PerformancePeriodTargetCollection();
            costPerUnitPerMilePeriodTargetCollection = new PerformancePeriodTargetCollection();
        }
        #endregion

        #region Fields and Properties
        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                // OnPropertyChanging gets the old and new value and gates the write. When it
                // allows it, the field is set, then validated, then PropertyChanged fires, so
                // listeners see a value that has already been validated. Every property in this
                // class follows this pattern.
                if (OnPropertyChanging(name, value))
                {
                    name = value;

                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// Comma-separated ids such as "12,7,30", stored as one column of up to 8000 characters and
        /// parsed by GetIdsAsCollection.
        /// </summary>
        private string idCollectionAsString;
        public string IdCollectionAsString
        {
            get { return idCollectionAsString; }
            set
            {
                if (OnPropertyChanging(idCollectionAsString, value))
                {
                    idCollectionAsString = value;

                    OnValidateProperty("IdCollectionAsString");
                    OnPropertyChanged("IdCollectionAsString");
                }
            }
        }
        private ReportingGroupType groupType;
        public ReportingGroupType GroupType
        {
            get { return groupType; }
            set
            {
                if (OnPropertyChanging(groupType, value))
                {
                    groupType = value;

                    OnValidateProperty("GroupType");
                    OnPropertyChanged("GroupType");
                }
            }
        }
        /// <summary>
        /// Only assigning a whole new collection passes through this setter and notifies; adding
        /// items to the current collection does not.
        /// </summary>
        private PerformancePeriodTargetCollection mpgPeriodTargetCollection;
        public PerformancePeriodTargetCollection MpgPeriodTargetCollection
        {
            get { return mpgPeriodTargetCollection; }
            set
            {
                if (OnPropertyChanging(mpgPeriodTargetCollection, value))
                {
                    mpgPeriodTargetCollection = value;

                    OnValidateProperty("MpgPeriodTargetCollection");
                    OnPropertyChanged("MpgPeriodTargetCollection");
                }
            }
        }
        private PerformancePeriodTargetCollection cO2LbsPeriodTargetCollection;
        public PerformancePeriodTargetCollection CO2LbsPeriodTargetCollection
        {
            get { return cO2LbsPeriodTargetCollection; }
            set
            {
                if (OnPropertyChanging(cO2LbsPeriodTargetCollection, value))
                {
                    cO2LbsPeriodTargetCollection = value;

                    OnValidateProperty("CO2LbsPeriodTargetCollection");
                    OnPropertyChanged("CO2LbsPeriodTargetCollection");
                }
            }
        }
        private PerformancePeriodTargetCollection idlingTimePeriodTargetCollection;
        public PerformancePeriodTargetCollection IdlingTimePeriodTargetCollection
        {
            get { return idlingTimePeriodTargetCollection; }
            set
            {
                if (OnPropertyChanging(idlingTimePeriodTargetCollection, value))
                {
                    idlingTimePeriodTargetCollection = value;

                    OnValidateProperty("IdlingTimePeriodTargetCollection");
                    OnPropertyChanged("IdlingTimePeriodTargetCollection");
                }
            }
        }
        private PerformancePeriodTargetCollection costPerUnitPerMilePeriodTargetCollection;
        public PerformancePeriodTargetCollection CostPerUnitPerMilePeriodTargetCollection
        {
            get { return costPerUnitPerMilePeriodTargetCollection; }
            set
            {
                if (OnPropertyChanging(costPerUnitPerMilePeriodTargetCollection, value))
                {
                    costPerUnitPerMilePeriodTargetCollection = value;

                    OnValidateProperty("CostPerUnitPerMilePeriodTargetCollection");
                    OnPropertyChanged("CostPerUnitPerMilePeriodTargetCollection");
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the empty string for a new group, and null if Name was set to null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Splits the id string on commas and converts each non-empty piece to T with
        /// Convert.ChangeType; a piece that fails to convert is dropped without error. Example with
        /// T = int: "12,,x,7" gives [12, 7], because the empty piece is filtered and "x" throws
        /// inside the try.
        /// </summary>
        public List<T> GetIdsAsCollection<T>()
        {
            List<T> idList = new List<T>();

            // Split runs before the try, so a null idCollectionAsString throws here instead of
            // being skipped.
            string[] stringList = this.idCollectionAsString.Split(',');
            foreach (string s in stringList)
            {
                try
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        T id = (T)Convert.ChangeType(s, typeof(T));
                        idList.Add(id);
                    }
                }
                catch
                {

                }
            }

            return idList;
        }

        /// <summary>
        /// MemberwiseClone copies field values only, so the clone and the original share the same
        /// four target collection objects.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion

        #region Data Access
        /// <summary>
        /// Looks up one row by primary key through a BigInt parameter and hands the command to the
        /// inherited generic Fetch.
        /// </summary>
        public static ReportingGroup Fetch(long id)
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT * FROM ReportingGroups WHERE ID = @ID";
                DatabaseCommand.Add(cm.Parameters, "@ID", System.Data.SqlDbType.BigInt).Value = id;
                return Fetch<ReportingGroup>(cm);
            }
        }

        /// <summary>
        /// Always issues an INSERT, never an UPDATE, so saving a group whose ID already exists
        /// collides with the primary key. Only the five scalar columns are written; the target
        /// collections are not stored.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = InsertSql + "(@ID, @CompanyID, @GroupType, @Name, @IDCollectionAsString);";
                    DatabaseCommand.Add(command.Parameters, "@ID", System.Data.SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", System.Data.SqlDbType.Int).Value = this.CompanyId;
                    // The enum value goes into an Int parameter, matching the INTEGER column that
                    // LoadFromReader casts back to ReportingGroupType.
                    DatabaseCommand.Add(command.Parameters, "@GroupType", System.Data.SqlDbType.Int).Value = this.GroupType;
                    // The sizes 50 and 8000 match the Name and IDCollectionAsString column widths
                    // in CreateTableCommand.
                    DatabaseCommand.Add(command.Parameters, "@Name", System.Data.SqlDbType.NVarChar, 50).Value = this.Name;
                    DatabaseCommand.Add(command.Parameters, "@IDCollectionAsString", System.Data.SqlDbType.NVarChar, 8000).Value = this.IdCollectionAsString;
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Column order here must match the parameter tuple that Save appends after VALUES.
        /// </summary>
        public const string InsertSql = "INSERT INTO ReportingGroups (ID, CompanyID, GroupType, Name, IDCollectionAsString)" +
                                        "VALUES ";

        /// <summary>
        /// Hands SqlHelper the XML element together with the five stored property names and the
        /// type of each. These names and types follow the columns that Save writes.
        /// </summary>
        public static string GenerateInsert(XElement reportingGroup)
        {
            return SqlHelper.GenerateInsert(reportingGroup,
                new Dictionary<object, Type>
                {
                    {"Id", typeof (long)},
                    {"CompanyId", typeof (int)},
                    {"GroupType", typeof (ReportingGroupType)},
                    {"Name", typeof (String)},
                    {"IdCollectionAsString", typeof (String)}
                });
        }

        /// <summary>
        /// Each assignment goes through a property setter, so change and validation notifications
        /// fire as the row is read.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["ID"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            GroupType = (ReportingGroupType)DataField.GetValue<int>(reader["GroupType"]);
            Name = DataField.GetValue<string>(reader["Name"]);
            IdCollectionAsString = DataField.GetValue<string>(reader["IDCollectionAsString"]);
        }

        /// <summary>
        /// Removes the row whose ID equals this Id, on the same Transaction as Save; a DELETE that
        /// matches no row changes nothing.
        /// </summary>
        public void Delete()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "DELETE FROM ReportingGroups WHERE ID=@ID;";
                    DatabaseCommand.Add(command.Parameters, "@ID", System.Data.SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// CompanyID is not part of the primary key, so each ID must be unique across all
        /// companies.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE ReportingGroups(" +
                "ID BIGINT," +
                "CompanyID INTEGER," +
                "GroupType INTEGER," +
                "Name VARCHAR(50)," +
                "IDCollectionAsString VARCHAR(8000)," +
                    "PRIMARY KEY (Id))";
        }

        /// <summary>
        /// Indexes the column that FillByVehicleGroup and FillByDriverGroup filter on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_ReportingGroups_GroupType] ON [ReportingGroups] ([GroupType] ASC);";
        }

        /// <summary>
        /// Same statement that ReportingGroupCollection.ClearCache runs: it empties the table for
        /// every company.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM ReportingGroups;";
        }
        #endregion
    }

    public class ReportingGroupCollection : BaseObjectCollection<ReportingGroup>
    {
        #region Data Access
        /// <summary>
        /// Loads every row with no company filter.
        /// </summary>
        public static ReportingGroupCollection Fill()
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT * FROM ReportingGroups;";
                return Fill<ReportingGroupCollection>(cm);
            }
        }

        public static ReportingGroupCollection FillByVehicleGroup()
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                // Filters on the stored integer 1, so this literal must stay in step with the
                // ReportingGroupType value saved for these groups.
                cm.CommandText = "SELECT * FROM ReportingGroups WHERE GroupType = 1;";
                return Fill<ReportingGroupCollection>(cm);
            }
        }

        public static ReportingGroupCollection FillByDriverGroup()
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                // Stored integer 2; the same link to the ReportingGroupType values applies.
                cm.CommandText = "SELECT * FROM ReportingGroups WHERE GroupType = 2;";
                return Fill<ReportingGroupCollection>(cm);
            }
        }

        /// <summary>
        /// Deletes every row of the table on the collection's Transaction.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM ReportingGroups;";
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
        #endregion
    }
}
