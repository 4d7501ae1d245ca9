/*
 * Loads and saves the list of partner companies held in the COMPANY_SubcontractorPartnerDetail
 * table, and supplies the SQL to create, index and clear that table. Fetch reads rows into Partner
 * objects, either every row or only those that match one HaulierCompanyID. Save replaces the
 * stored set: it deletes every row, then inserts one row per partner using this object's CompanyId
 * and the Transaction property, and logs and rethrows any failure. GenerateInsert passes XML plus
 * a field-to-type map to SqlHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Information relating to partners a subcontractor works with.
    /// </summary>
    public class SubcontractorPartnerDetail : CompanyDataObject
    {
        /// <summary>
        /// List of partners the subcontractor works with.
        /// </summary>
        private List<Partner> partnerCollection;

        /// <summary>
        /// List of partners the subcontractor works with.
        /// </summary>
        public List<Partner> PartnerCollection
        {
            get { return partnerCollection; }
            set
            {
                // Replaces the list outright and raises the change notification, with no
                // OnPropertyChanging or validation step.
                partnerCollection = value;
                OnPropertyChanged("PartnerCollection");
            }
        }

        /// <summary>
        /// SQL to insert subcontractor partner detail.
        /// </summary>
        public const string InsertSql = "INSERT INTO COMPANY_SubcontractorPartnerDetail " +
            "(SubcontractorCompanyID, HaulierCompanyID, HaulierCompanyName)" +
            "VALUES ";

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SubcontractorPartnerDetail()
        {
            // Starts with an empty list so that Fetch can add to it and Save can iterate it
            // directly.
            partnerCollection = new List<Partner>();
        }

        /// <summary>
        /// Fetches all the partners a subcontractor works with.
        /// </summary>
        /// <returns>Object with a list of partners.</returns>
        public static SubcontractorPartnerDetail Fetch()
        {
            SubcontractorPartnerDetail subcontractorPartnerDetail = new SubcontractorPartnerDetail();
            // CompanyId comes from Core.Application, not from the rows read; the
            // SubcontractorCompanyID column is not selected.
            subcontractorPartnerDetail.CompanyId = Core.Application.CompanyId;

            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // There is no WHERE clause, so every row in the table is read whatever its
                // SubcontractorCompanyID.
                cmd.CommandText = "SELECT HaulierCompanyID, HaulierCompanyName FROM COMPANY_SubcontractorPartnerDetail";

                using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
                {
                    while (reader.Read())
                    {
                        // Each row becomes one Partner, added in the order the reader returns the
                        // rows.
                        Partner partner = new Partner
                            {
                                CompanyId = DataField.GetValue<Int32>(reader["HaulierCompanyID"]),
                                Name = DataField.GetValue<string>(reader["HaulierCompanyName"])
                            };

                        subcontractorPartnerDetail.PartnerCollection.Add(partner);
                    }
                }
            }

            return subcontractorPartnerDetail;
        }

        /// <summary>
        /// Fetches all the partners a subcontractor works with.
        /// </summary>
        /// <returns>Object with a list of partners.</returns>
        public static SubcontractorPartnerDetail Fetch(int companyId)
        {
            SubcontractorPartnerDetail subcontractorPartnerDetail = new SubcontractorPartnerDetail();
            // The result's CompanyId is still Core.Application.CompanyId; the companyId argument
            // serves only as the filter.
            subcontractorPartnerDetail.CompanyId = Core.Application.CompanyId;

            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // The value is bound as a parameter rather than concatenated into the SQL text.
                DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = companyId;

                // Filters on HaulierCompanyID, the column indexed by CreateTableIndexesCommand;
                // when nothing matches, the returned object has an empty list.
                cmd.CommandText = "SELECT HaulierCompanyID, HaulierCompanyName FROM COMPANY_SubcontractorPartnerDetail WHERE HaulierCompanyID=@CompanyID";

                using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
                {
                    while (reader.Read())
                    {
                        Partner partner = new Partner
                        {
                            CompanyId = DataField.GetValue<Int32>(reader["HaulierCompanyID"]),
                            Name = DataField.GetValue<string>(reader["HaulierCompanyName"])
                        };

                        subcontractorPartnerDetail.PartnerCollection.Add(partner);
                    }
                }
            }

            return subcontractorPartnerDetail;
        }

        /// <summary>
        /// Saves subcontractor partner collection.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // Clears the whole table, not just the rows for this CompanyId, so after Save
                    // the table holds only the rows inserted below; an empty list leaves the table
                    // empty.
                    cmd.CommandText = ClearTableCommand();

                    // Delete previously save data
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);

                    // One INSERT runs per partner, all on the same Transaction as the delete.
                    foreach (Partner partner in partnerCollection)
                    {
                        // The command object is reused, so the previous partner's parameters must
                        // be cleared before parameters with the same names are added again.
                        cmd.Parameters.Clear();
                        // InsertSql ends at VALUES, and the placeholder tuple is appended here;
                        // the ID column is not supplied.
                        cmd.CommandText = InsertSql + "(@SubcontractorCompanyID, @HaulierCompanyID, @HaulierCompanyName)";

                        // This object's CompanyId fills SubcontractorCompanyID on every inserted
                        // row.
                        DatabaseCommand.Add(cmd.Parameters, "@SubcontractorCompanyID", SqlDbType.Int).Value = CompanyId;
                        DatabaseCommand.Add(cmd.Parameters, "@HaulierCompanyID", SqlDbType.Int).Value = partner.CompanyId;
                        // The size 255 matches the HaulierCompanyName VARCHAR(255) column.
                        DatabaseCommand.Add(cmd.Parameters, "@HaulierCompanyName", SqlDbType.NVarChar, 255).Value = partner.Name;

                        DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                        // Set inside the loop, so IsNew changes only when at least one partner was
                        // inserted.
                        IsNew = false;
                    }
                }
            }
			catch (Exception exception)
			{
				// The exception is logged, then rethrown with throw; so the original stack trace
				// reaches the caller.
				Application.WriteLog(exception);
				throw;
			}
		}


        /// <summary>
        /// Generates the SQL to insert the subcontractor partner details.
        /// </summary>
        /// <param name="subcontractorPartnerDetail">Xml data representing the details.</param>
        /// <returns>Insert SQL.</returns>
        public static string GenerateInsert(XElement subcontractorPartnerDetail)
        {
            // Keys are field paths held as text: CompanyId for the parent, and Partner.CompanyId
            // and Partner.Name for each nested partner, formed by String.Format from Partner, a
            // dot and the member name.
            Dictionary<Object, Type> fieldTypes = new Dictionary<Object, Type>();
            fieldTypes.Add("CompanyId", typeof(Int32));
            fieldTypes.Add(String.Format("{0}.{1}", "Partner", "CompanyId"), typeof(Int32));
            fieldTypes.Add(String.Format("{0}.{1}", "Partner", "Name"), typeof(string));

            // SqlHelper.GenerateInsert receives the XML and the type map, and its output is
            // returned unchanged.
            return SqlHelper.GenerateInsert(subcontractorPartnerDetail,
                fieldTypes);
        }

        public static string CreateTableCommand()
        {
            // ID is an INTEGER PRIMARY KEY that InsertSql never supplies, so inserts rely on the
            // database to assign it; the name column width matches the 255-size insert parameter.
            return @"CREATE TABLE COMPANY_SubcontractorPartnerDetail (" +
                "[ID] INTEGER PRIMARY KEY NOT NULL," +
                "[SubcontractorCompanyID] INT NOT NULL," +
                "[HaulierCompanyID] INT NOT NULL," +
                "[HaulierCompanyName] VARCHAR(255))";
        }

        public static string CreateTableIndexesCommand()
        {
            // Indexes HaulierCompanyID, the column that Fetch(int) filters on.
            return "CREATE INDEX [IX_COMPANY_SubcontractorPartnerDetail_HaulierCompanyId] " +
                "ON [COMPANY_SubcontractorPartnerDetail] ([HaulierCompanyID] ASC);";
        }

        public static string ClearTableCommand()
        {
            // There is no WHERE clause; Save runs this first and removes every row.
            return "DELETE FROM COMPANY_SubcontractorPartnerDetail;";
        }

        /// <summary>
        /// Represents a partner a subcontractor works with.
        /// </summary>
        public class Partner : BaseObject
        {

            /// <summary>
            /// The ID of the partner.
            /// </summary>
            public int CompanyId { get; set; }

            /// <summary>
            /// The name of the partner.
            /// </summary>
            public string Name { get; set; }
        }
    }
}
