/*
 * Maps one row of the JB_Restrictions table to a change-tracked object and provides the SQL text
 * to create, index and clear that table. Restriction carries the job key, a one-character type and
 * a text value. It loads from a data reader and inserts itself with parameterised SQL inside its
 * Transaction. RestrictionCollection reads restrictions for one job or several jobs, and deletes
 * every row for its JobGuid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Jobs
{
    public class Restriction : DataObject
    {
        /// <summary>
        /// Holds the job key, which is stored in and read from the StageID column.
        /// </summary>
        private string jobGuid;
        /// <summary>
        /// Stored in the one-character Type column and defaults to a space.
        /// </summary>
        private char restrictionType;
        private string _value;
        
        internal const string TABLE_NAME = "JB_Restrictions";
        internal const string InsertSql = "INSERT INTO JB_Restrictions (ID, StageID, Type, Restriction) VALUES ";
        
        public string JobGuid
        {
            get => jobGuid;
            // The new value is applied only when OnPropertyChanging returns true; the field is
            // then set, validated and announced, in that order. RestrictionType and Value follow
            // the same pattern.
            set
            {
                if (OnPropertyChanging(jobGuid, value))
                {
                    jobGuid = value;
                    OnValidateProperty("JobGuid");
                    OnPropertyChanged("JobGuid");
                }
            }
        }

        public char RestrictionType
        {
            get => restrictionType;
            set
            {
                if (OnPropertyChanging(restrictionType, value))
                {
                    restrictionType = value;
                    OnValidateProperty("RestrictionType");
                    OnPropertyChanged("RestrictionType");
                }
            }
        }

        public string Value
        {
            get => _value;
            set
            {
                if (OnPropertyChanging(_value, value))
                {
                    _value = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Starts every field at a non-null default, so a new object can be saved without any
        /// property being set.
        /// </summary>
        public Restriction()
        {
            jobGuid = "";
            restrictionType = ' ';
            _value = "";
        }

        /// <summary>
        /// Writes the backing fields directly, so no change, validation or notification hooks run
        /// while loading. The job key comes from the StageId column.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            jobGuid = DataField.GetValue<string>(reader["StageId"]);
            restrictionType = DataField.GetValue<char>(reader["Type"]);
            _value = DataField.GetValue<string>(reader["Restriction"]);
        }

        /// <summary>
        /// Always inserts a new row using the current Id and never updates an existing one. It runs
        /// inside the object's Transaction. Any error is logged and then thrown again to the
        /// caller.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandText = "INSERT INTO JB_Restrictions (ID, StageID, Type, Restriction) VALUES " +
                                          "(@ID, @StageID, @Type, @Restriction)";

                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@StageID", SqlDbType.VarChar, 50).Value = jobGuid;
                    DatabaseCommand.Add(command.Parameters, "@Type", SqlDbType.Char, 1).Value = restrictionType;
                    // Bound as Text with int.MaxValue as its size, to match the unbounded text
                    // column.
                    DatabaseCommand.Add(command.Parameters, "@Restriction", SqlDbType.Text, int.MaxValue).Value = _value;

                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception ex)
            {
                Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DDL as a string only; the caller must execute it.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE [JB_Restrictions](" +
                   "[ID] [int] NOT NULL," +
                   "[StageID] [varchar](50) NULL," +
                   "[Type] [char](1) NULL," +
                   "[Restriction] [text] NULL," +
                   "PRIMARY KEY (ID)" +
                   ")";
        }

        /// <summary>
        /// Indexes StageID, the column that Fill, FetchAllByJobIds and Delete filter on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_JB_Restrictions_StageID] ON [JB_Restrictions] ([StageID] ASC);";
        }

        /// <summary>
        /// Has no WHERE clause, so it removes every restriction for every job.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM JB_Restrictions";
        }
    }

    public class RestrictionCollection : Base.ObjectModel.BaseObjectCollection<Restriction>
    {
        /// <summary>
        /// Used only by Delete. Fill and FetchAllByJobIds do not set it, so it must be assigned
        /// before Delete is called.
        /// </summary>
        public string JobGuid { get; set; }

        public static RestrictionCollection Fill(string jobGuid)
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM JB_Restrictions WHERE StageID = @JobId";
                DatabaseCommand.Add(command.Parameters, "@JobId", SqlDbType.VarChar, 50).Value = jobGuid;

                return Fill<RestrictionCollection>(command);
            }
        }

        public static RestrictionCollection FetchAllByJobIds(string jobGuids)
        {
            using (var command = DatabaseCommand.Create())
            {
                var ids = (jobGuids ?? "").Split(',');
                var parameterNames = new List<string>();
                for (int i = 0; i < ids.Length; i++)
                {
                    var id = ids[i].Trim();
                    // Strips surrounding single quotes and turns doubled quotes back into single
                    // ones. A lone quote character is kept as it is.
                    if (id.Length >= 2 && id[0] == '\'' && id[id.Length - 1] == '\'')
                        id = id.Substring(1, id.Length - 2).Replace("''", "'");
                    var parameterName = "@JobId" + i;
                    parameterNames.Add(parameterName);
                    DatabaseCommand.Add(command.Parameters, parameterName, SqlDbType.VarChar, 50).Value = id;
                }

                command.CommandText = string.Format("SELECT * FROM JB_Restrictions WHERE StageID IN ({0})", string.Join(", ", parameterNames));

                return Fill<RestrictionCollection>(command);
            }
        }

        /// <summary>
        /// Sends one DELETE by StageID within the collection's Transaction and does not walk the
        /// loaded items.
        /// </summary>
        public override void Delete()
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM JB_Restrictions WHERE StageID = @JobId";
                DatabaseCommand.Add(command.Parameters, "@JobId", SqlDbType.VarChar, 50).Value = JobGuid;

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
