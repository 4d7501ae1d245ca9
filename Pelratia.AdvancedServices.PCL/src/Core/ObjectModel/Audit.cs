using System;
using System.Linq;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;

namespace Pelratia.AdvancedServices.Core.ObjectModel
{
    /// <summary>
    /// Represents an audit entry.
    /// </summary>
    public class Audit : CompanyDataObject
    {
        #region "Variables"

        /// <summary>
        /// The action taken.
        /// </summary>
        private ObjectAction objectAction;

        /// <summary>
        /// The fully qualifide name of the type in the xmlObject.
        /// </summary>
        private string fullyQualifidName;

        /// <summary>
        /// The Xml of the object serialized.
        /// </summary>
        private string xmlOfObject;

        /// <summary>
        /// The user that performed the action.
        /// </summary>
        private int userId;

        #endregion

        #region "Properties"

        /// <summary>
        /// The action taken.
        /// </summary>
        public ObjectAction ObjectAction
        {
            get { return objectAction; }
            set
            {
                if (OnPropertyChanging(objectAction, value))
                {
                    objectAction = value;
                    OnValidateProperty("ObjectAction");
                    OnPropertyChanged("ObjectAction");
                }
            }
        }

        /// <summary>
        /// The fully qualifide name of the type in the xmlObject.
        /// </summary>
        public string FullyQualifiedName
        {
            get { return fullyQualifidName; }
            set
            {
                if (OnPropertyChanging(fullyQualifidName, value))
                {
                    fullyQualifidName = value;
                    OnValidateProperty("FullyQualifiedName");
                    OnPropertyChanged("FullyQualifiedName");
                }
            }
        }

        /// <summary>
        /// The Xml of the object serialized.
        /// </summary>
        public string XmlOfObject
        {
            get { return xmlOfObject; }
            set
            {
                if (OnPropertyChanging(xmlOfObject, value))
                {
                    xmlOfObject = value;
                    OnValidateProperty("XmlOfObject");
                    OnPropertyChanged("XmlOfObject");
                }
            }
        }

        /// <summary>
        /// The user that performed the action.
        /// </summary>
        public int UserId
        {
            get { return userId; }
            set
            {
                if (OnPropertyChanging(userId, value))
                {
                    userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }
        #endregion

        #region "Constructor"

        /// <summary>
        /// Class constructor.
        /// </summary>
        public Audit()
        {
            // Defaults to Edit; Log supplies Add or Edit from the audited instance.
            objectAction = ObjectAction.Edit;
            fullyQualifidName = "";
            xmlOfObject = "";
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Saves the object to the database.
        /// </summary>
        public override void Save()
        {
            // Inserts or updates through the stored procedure using IsNew, and takes the returned
            // value as the record Id.
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "Save_COMPANY_AuditLog";

                    DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@UserId", SqlDbType.Int).Value = UserId;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                    // The enum is passed to an Int parameter, so the numeric value of ObjectAction
                    // is what gets stored.
                    DatabaseCommand.Add(cmd.Parameters, "@Action", SqlDbType.Int).Value = objectAction;
                    DatabaseCommand.Add(cmd.Parameters, "@FullyQualifiedName", SqlDbType.NVarChar, 255).Value = fullyQualifidName;
                    // Int32.MaxValue size lets the serialized object exceed the usual NVarChar
                    // limit.
                    DatabaseCommand.Add(cmd.Parameters, "@XmlOfObject", SqlDbType.NVarChar, Int32.MaxValue).Value = xmlOfObject;
                    DatabaseCommand.Add(cmd.Parameters, "@IsNew", SqlDbType.Bit).Value = IsNew;
                    // The command runs inside the object's Transaction, so the audit row commits
                    // or rolls back with it.
                    Id = DataField.GetValue<long>(DatabaseCommand.ExecuteScalar(cmd, Transaction));

                    // Mark clean
                    MarkClean();
                    // Set after the save so a later Save updates this row instead of inserting
                    // another.
                    IsNew = false;
                }
            }
            catch (Exception e)
            {
                // Every failure is logged before it propagates to the caller.
                Application.WriteLog(e);
                throw e;
            }
        }

        /// <summary>
        /// Loads the object from a data reader.
        /// </summary>
        /// <param name="reader">The reader positioned on the record.</param>
        public override  void LoadFromReader(IDataReader reader)
        {
            try
            {
                Id = DataField.GetValue<long>(reader["Id"]);
                CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
                UserId = DataField.GetValue<int>(reader["UserId"]);
                DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
                // The stored integer is cast back to ObjectAction; this must match the numbering
                // used when saving.
                objectAction = (ObjectAction)DataField.GetValue<int>(reader["Action"]);
                fullyQualifidName = DataField.GetValue<string>(reader["FullyQualifiedName"]);
                xmlOfObject = DataField.GetValue<string>(reader["XmlOfObject"]);
            }
            catch (Exception e)
            {
                Application.WriteLog(e);
                throw e;
            }
        }

        /// <summary>
        /// Audits the specyfied object.
        /// </summary>
        /// <typeparam name="T">type of object to audit.</typeparam>
        /// <param name="instance">The instance of the object being audited.</param>
        public static void Log<T>(T instance) where T : CompanyDataObject
        {
            // Must be called before the audited object's own save clears IsNew, or an add is
            // recorded as Edit.
            Audit.Log<T>(instance, instance.IsNew ? ObjectAction.Add : ObjectAction.Edit);
        }

        /// <summary>
        /// Audits the specyfied object.
        /// </summary>
        /// <typeparam name="T">type of object to audit.</typeparam>
        /// <param name="instance">The instance of the object being audited.</param>
        public static void Log<T>(T instance, ObjectAction action) where T : CompanyDataObject
        {
            // Fields are set directly so the audit's own change tracking is bypassed; the time is
            // local DateTime.Now.
            Audit audit = new Audit()
            {
                CompanyId = instance.CompanyId,
                UserId = instance.ActionPerformedByUserId,
                DateTimeCreated = DateTime.Now,
                fullyQualifidName = instance.GetType().FullName,
                xmlOfObject = CompressionManager.SerializeTypeToString<T>(instance),
                objectAction = action
            };

            // Joins the audited object's transaction so the audit entry is only kept if that save
            // commits.
            audit.AddToTransaction(instance.Transaction);
            audit.Save();
        }

        #endregion
    }
}
