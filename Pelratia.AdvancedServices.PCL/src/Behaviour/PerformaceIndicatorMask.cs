/*
 * Holds one row of TR_PerformanceIndicatorMasks, made of an ID, a locale, an indicator number and
 * a description, and moves it between this object and the database. Fetch builds a parameterised
 * query and hands it to the inherited generic Fetch. LoadFromReader copies the four columns into
 * the object. Save replaces the row under the same ID. The static helpers return SQL text for
 * creating, indexing and clearing the table, and for building insert statements from XML.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Collections.Generic;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class PerformaceIndicatorMask : CompanyDataObject, ICloneable
    {
        private int performanceIndicatorNumber;
        private string description;

        /// <summary>
        /// This text ends at VALUES, so callers must append one or more value tuples to make a
        /// complete statement.
        /// </summary>
        public const string InsertSql = "INSERT INTO TR_PerformanceIndicatorMasks (ID, Locale, PerformanceIndicatorNumber, Description) VALUES ";

        public int PerformanceIndicatorNumber
        {
            get { return this.performanceIndicatorNumber; }
            set
            {
                // The value is stored, validated and announced only when OnPropertyChanging
                // returns true. Otherwise the setter leaves the field as it was and raises no
                // notification.
                if (this.OnPropertyChanging(this.performanceIndicatorNumber, value))
                {
                    this.performanceIndicatorNumber = value;
                    this.OnValidateProperty("PerformanceIndicatorNumber");
                    this.OnPropertyChanged("PerformanceIndicatorNumber");
                }
            }
        }

        public string Description
        {
            get { return this.description; }
            set
            {
                // Uses the same gate as PerformanceIndicatorNumber, so a refused change leaves the
                // old description in place.
                if (this.OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    this.OnValidateProperty("Description");
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public PerformaceIndicatorMask()
        {
            // Starts as an empty string rather than null, so ToString on a new object returns
            // empty text.
            this.description = "";
        }

        /// <summary>
        /// Returns a String that represents the current object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this.Description;
        }

        /// <summary>
        /// Creates a shallow copy
        /// </summary>
        /// <returns>A copy of this object</returns>
        public object Clone()
        {
            // MemberwiseClone copies field values only, so reference-type fields inherited from
            // the base class point to the same objects in both the original and the copy.
            return this.MemberwiseClone();
        }
        
        /// <summary>
        /// Static constructor, creates an object and fetches it from the database
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public static PerformaceIndicatorMask Fetch(long id)
        {
            using (var sqlCommand = DatabaseCommand.Create())
            {
                sqlCommand.CommandText = "SELECT * FROM TR_PerformanceIndicatorMasks WHERE ID = @ID";
                // The parameter is typed BigInt to match the long id passed in.
                DatabaseCommand.Add(sqlCommand.Parameters, "@ID", SqlDbType.BigInt).Value = id;
                return PerformaceIndicatorMask.Fetch<PerformaceIndicatorMask>(sqlCommand);
            }
        }

        /// <summary>
        /// Loads the object from the a reader
        /// </summary>
        /// <param name="reader">The reader.</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Writes the backing fields directly, so loading does not run the setters' change,
            // validation or notification hooks.
            this.Id = reader["ID"].GetValue<long>();
            this.LocaleId = reader["Locale"].GetValue<int>();
            this.performanceIndicatorNumber = reader["PerformanceIndicatorNumber"].GetValue<int>();
            this.description = reader["Description"].GetValue<string>();
        }
        /// <summary>
        /// Saves this instance.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var sqlCommand = DatabaseCommand.Create())
                {
                    // The delete and the insert run in one command, so any row with this ID is
                    // replaced. Save therefore behaves the same for new and existing objects, and
                    // when no row exists the delete simply affects nothing.
                    sqlCommand.CommandText =
                        "DELETE FROM TR_PerformanceIndicatorMasks WHERE ID = @ID;" +
                        "INSERT INTO TR_PerformanceIndicatorMasks (ID, Locale, PerformanceIndicatorNumber, Description) " +
                        "VALUES (@ID, @Locale, @PerformanceIndicatorNumber, @Description);";
                    DatabaseCommand.Add(sqlCommand.Parameters, "@ID", SqlDbType.Int).Value = this.Id;
                    DatabaseCommand.Add(sqlCommand.Parameters, "@Locale", SqlDbType.Int).Value = this.LocaleId;
                    DatabaseCommand.Add(sqlCommand.Parameters, "@PerformanceIndicatorNumber", SqlDbType.Int).Value = this.performanceIndicatorNumber;
                    // Declared with size 50, matching the nvarchar(50) Description column in
                    // CreateTableCommand.
                    DatabaseCommand.Add(sqlCommand.Parameters, "@Description", SqlDbType.NVarChar, 50).Value = this.Description;
                    // Passes this object's Transaction along, so the command runs under whatever
                    // transaction the caller attached to the object.
                    DatabaseCommand.ExecuteNonQuery(sqlCommand, this.Transaction);
                    // IsNew is cleared only after execution returns. If execution throws, control
                    // goes to the catch below and IsNew keeps its previous value.
                    this.IsNew = false;
                }
            }
            catch (Exception ex)
            {
                // Logs the failure before rethrowing, so callers still receive the exception.
                Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Generates the insert.
        /// </summary>
        /// <param name="performanceIndicatorMask">The performance indicator mask.</param>
        /// <returns></returns>
        public static string GenerateInsert(XElement performanceIndicatorMask)
        {
            // Maps each XML field to the type its value is read as. The keys are the property
            // names (Id, LocaleId), not the column names (ID, Locale).
            return SqlHelper.GenerateInsert(performanceIndicatorMask, new Dictionary<dynamic, Type>() {
					{ "Id", typeof(long) }, 
					{ "LocaleId", typeof(int) }, 
					{ "PerformanceIndicatorNumber", typeof(int) }, 
					{ "Description", typeof(string) }
				});
        }
        
        /// <summary>
        /// Creates the table command.
        /// </summary>
        /// <returns></returns>
        public static string CreateTableCommand()
        {
            // Description is the only column that allows NULL; the other three are NOT NULL.
            return @"CREATE TABLE TR_PerformanceIndicatorMasks ([ID] [int] NOT NULL,"
                     + " [Locale] [int] NOT NULL, "
                     + " [PerformanceIndicatorNumber] [int] NOT NULL, "
                     + " [Description] [nvarchar](50) NULL  )";
        }

        /// <summary>
        /// Creates the table indexes command.
        /// </summary>
        /// <returns></returns>
        public static string CreateTableIndexesCommand()
        {
            // Indexes Locale, the column that the collection's Fill filters on.
            return @"CREATE INDEX [IX_TR_PerformanceIndicatorMasks_Locale] ON [TR_PerformanceIndicatorMasks] ([Locale] ASC);";
        }

        /// <summary>
        /// Clears the table command.
        /// </summary>
        /// <returns></returns>
        public static string ClearTableCommand()
        {
            // Removes every row but keeps the table and its index.
            return @"DELETE FROM TR_PerformanceIndicatorMasks;";
        }
    }
}
