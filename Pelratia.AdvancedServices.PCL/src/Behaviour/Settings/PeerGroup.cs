/*
 * Represents a named driver group stored in TR_DriverPeerGroup, with its company, a visibility
 * flag and the id of the performance matrix it uses. Fetch reads one row by ID and LoadFromReader
 * maps its columns. LoadChildObjects then builds DriverIdCollectionAsString by querying Drivers
 * for rows whose PeerGroupID equals this group's Id. Save replaces the group's row with a delete
 * followed by an insert, and Delete removes it, both under the object's Transaction. Neither
 * writes driver membership, which is kept only in Drivers.PeerGroupID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class PeerGroup : CompanyDataObject
    {
        #region Fields and Properties

        private string title;
        /// <summary>
        /// Comma-separated driver IDs, e.g. "12,15,40", or an empty string when the group has no
        /// drivers; filled only by LoadChildObjects and never written by Save.
        /// </summary>
        private string driverIdCollectionAsString;
        /// <summary>
        /// Set to true in the constructor, so new groups start with this flag on.
        /// </summary>
        private bool enableDriversToViewOtherDriversInGroup;
        private long performanceMatrixId;

        /// <summary>
        /// Prefix ending at VALUES for appending value tuples; its column list matches Save and
        /// CreateTableCommand.
        /// </summary>
        public const string InsertSql =
            @"INSERT INTO TR_DriverPeerGroup (ID, CompanyID, Title, EnableDriversToViewOtherDriversInGroup, PerformanceMatrixID) VALUES ";

        #region property Title
        public string Title
        {
            get { return title; }
            set
            {
                if (OnPropertyChanging(title, value))
                {
                    title = value;
                    OnValidateProperty("Title");
                    OnPropertyChanged("Title");
                }
            }
        }
        #endregion


        public string DriverIdCollectionAsString
        {
            get { return driverIdCollectionAsString; }
            set
            {
                if (OnPropertyChanging(driverIdCollectionAsString, value))
                {
                    driverIdCollectionAsString = value;
                    // Unlike the other setters, this one requests no validation and raises only
                    // the change notification.
                    OnPropertyChanged("DriverIdCollectionAsString");
                }
            }
        }

        #region property EnableDriversToViewOtherDriversInTheGroup
        public bool EnableDriversToViewOtherDriversInTheGroup
        {
            get { return enableDriversToViewOtherDriversInGroup; }
            set
            {
                if (OnPropertyChanging(enableDriversToViewOtherDriversInGroup, value))
                {
                    enableDriversToViewOtherDriversInGroup = value;
                    OnValidateProperty("EnableDriversToViewOtherDriversInTheGroup");
                    OnPropertyChanged("EnableDriversToViewOtherDriversInTheGroup");
                }
            }
        }
        #endregion

        #region property PerformanceMatrixId
        public long PerformanceMatrixId
        {
            get { return performanceMatrixId; }
            set
            {
                if (OnPropertyChanging(performanceMatrixId, value))
                {
                    performanceMatrixId = value;
                    OnValidateProperty("PerformanceMatrixId");
                    OnPropertyChanged("PerformanceMatrixId");
                }
            }
        }
        #endregion

        #endregion

        #region Constructors
        public PeerGroup()
        {
            driverIdCollectionAsString = "";
            enableDriversToViewOtherDriversInGroup = true;
        }
        #endregion

        public override string ToString()
        {
            // The constructor leaves title unset, so this returns null until a title is assigned
            // or loaded.
            return title;
        }

        public override void InitializeBusinessRules()
        {
            // The base rules are kept and a blank-title rule is added; the Title column itself
            // allows NULL, so this rule is the only check on Title in the code shown.
            base.InitializeBusinessRules();
            AddBusinessRule(new BlankStringRule("Title", "The title cannot be blank"));    
        }

        #region method Fetch
        public static PeerGroup Fetch(long id)
        {
            // Passes a null transaction, which sends the overload below down its non-transactional
            // Fetch path.
            return Fetch(id, null);
        }

        public static PeerGroup Fetch(long id, IDbTransaction transaction)
        {
            using (IDbCommand selectCommand = DatabaseCommand.Create())
            {
                selectCommand.CommandText = "SELECT * FROM TR_DriverPeerGroup WHERE ID = @ID";
                DatabaseCommand.Add(selectCommand.Parameters, "@ID", SqlDbType.BigInt).Value = id;
                if (transaction == null)
                {
                    return Fetch<PeerGroup>(selectCommand);
                }
                return Fetch<PeerGroup>(selectCommand, transaction);
            }
        }
        #endregion

        #region method Delete
        public void Delete()
        {
            try
            {
                using (IDbCommand deleteCommand = DatabaseCommand.Create())
                {
                    deleteCommand.CommandText = "DELETE FROM TR_DriverPeerGroup WHERE ID = @ID";
                    // Deletes only the group row; Drivers rows that still hold this ID in
                    // PeerGroupID are left unchanged.
                    DatabaseCommand.Add(deleteCommand.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.ExecuteNonQuery(deleteCommand, Transaction);
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and rethrows it, so callers still see the failure.
                Application.WriteLog(ex); throw ex;
            }
        }
        #endregion

        #region method LoadFromReader
        public override void LoadFromReader(IDataReader reader)
        {
            Id = reader["ID"].GetValue<long>();
            // CompanyID is read as int to match the INT column; the driver list is not stored in
            // this table and is filled later by LoadChildObjects.
            CompanyId = reader["CompanyID"].GetValue<int>();
            title = reader["Title"].GetValue<string>();
            enableDriversToViewOtherDriversInGroup = reader["EnableDriversToViewOtherDriversInGroup"].GetValue<bool>();
            performanceMatrixId = reader["PerformanceMatrixID"].GetValue<long>();
        }
        #endregion

        #region method LoadChildObjects
        public override void LoadChildObjects()
        {
            // Runs a separate query that uses the object's Transaction when one is set, so it sees
            // uncommitted rows from that transaction.
            driverIdCollectionAsString = GetAllDriverIdsInGroup();
        }
        #endregion

        #region method Save

        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // Deleting by ID before inserting makes Save work the same for new and
                    // existing groups, replacing any earlier row with that ID. Both statements
                    // travel in one command and run under Transaction.
                    command.CommandText =
                        "DELETE FROM TR_DriverPeerGroup WHERE ID=@ID; " +
                            @"INSERT INTO TR_DriverPeerGroup (ID, CompanyID, Title, EnableDriversToViewOtherDriversInGroup, PerformanceMatrixID) VALUES 
            (@ID, @CompanyID, @Title, @EnableDriversToViewOtherDriversInGroup, @PerformanceMatrixID);";

                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    // Size 50 matches the NVARCHAR(50) Title column.
                    DatabaseCommand.Add(command.Parameters, "@Title", SqlDbType.NVarChar, 50).Value = title;
                    DatabaseCommand.Add(command.Parameters, "@EnableDriversToViewOtherDriversInGroup", SqlDbType.Bit).Value = enableDriversToViewOtherDriversInGroup;
                    DatabaseCommand.Add(command.Parameters, "@PerformanceMatrixID", SqlDbType.BigInt).Value = performanceMatrixId;
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex); throw ex;
            }
        }
        #endregion

        #region Parsing Methods
        /// <summary>
        /// Builds an INSERT for one group from XML; the keys follow property names, such as
        /// EnableDriversToViewOtherDriversInTheGroup, and each is paired with the type expected for
        /// its value.
        /// </summary>
        public static string GenerateInsert(XElement peerGroup)
        {
            return SqlHelper.GenerateInsert
                (
                    peerGroup,
                    new Dictionary<object, Type>
                        {
                            {"Id", typeof (long)},
                            {"CompanyId", typeof (int)},
                            {"Title", typeof (string)},
                            {"EnableDriversToViewOtherDriversInTheGroup", typeof (bool)},
                            {"PerformanceMatrixId", typeof (long)},
                        }
                );
        }
        #endregion
        #region method CreateTableCommand
        public static string CreateTableCommand()
        {
            // Title is the only nullable column, and no key is declared.
            return
@"CREATE TABLE TR_DriverPeerGroup (
  ID BIGINT NOT NULL , 
  CompanyID INT NOT NULL , 
  Title NVARCHAR(50) , 
  EnableDriversToViewOtherDriversInGroup BIT NOT NULL , 
  PerformanceMatrixID BIGINT NOT NULL)";
        }

        #endregion

        #region method ClearTableCommand
        public static string ClearTableCommand()
        {
            // Removes every peer group of every company.
            return @"DELETE FROM TR_DriverPeerGroup;";
        }
        #endregion

        private string GetAllDriverIdsInGroup()
        {
            // Each ID is appended with a trailing comma and the last comma is trimmed at the end.
            // IDs 12 and 15 build "12,15," and return "12,15"; no rows return an empty string.
            string returnList = "";
            using (IDbCommand selectCommand = DatabaseCommand.Create())
            {
                // No ORDER BY, so the IDs come back in whatever order the database yields.
                selectCommand.CommandText = "SELECT ID FROM Drivers WHERE PeerGroupID = @ID";
                DatabaseCommand.Add(selectCommand.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                // The reader is chosen by whether a Transaction is set, so the query joins that
                // transaction rather than running outside it; both branches build the list the
                // same way.
                if (Transaction == null)
                {
                    using (IDataReader reader = DatabaseCommand.ExecuteReader(selectCommand))
                    {
                        while (reader.Read())
                        {
                            returnList += reader["ID"].GetValue<long>().ToString() + ",";
                        }
                    }
                }
                else
                {
                    using (IDataReader reader = DatabaseCommand.ExecuteReaderWithInTransaction(selectCommand, Transaction))
                    {
                        while (reader.Read())
                        {
                            returnList += reader["ID"].GetValue<long>().ToString() + ",";
                        }
                    }
                }
            }
            if (returnList.EndsWith(","))
            {
                returnList = returnList.Substring(0, returnList.Length - 1);
            }
            return returnList;
        }
    }
}
