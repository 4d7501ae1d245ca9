/*
 * Holds one named session value as a row of the SessionVariables table, keyed by session id,
 * variable name and variable source. The name and value are readable in memory but stored
 * encrypted. LoadFromReader copies the raw columns without decrypting, so callers such as
 * Session.Fetch call Decrypt next, while Save encrypts, writes and then decrypts again. Save
 * inserts when IsNew is set and otherwise updates the matching row. Encryption and decryption go
 * through the IEncryptionManager resolved from the Xamarin.Forms DependencyService on each call.
 */
using System;
using System.Data;
using System.Linq;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Core.AspBridge
{
    /// <summary>
    /// Encapsulates a Session Variables
    /// </summary>
    public class SessionVariable : BaseObject
    {
        #region Attributes

        private string sessionId;
        private string name;
        private string _value;
        /// <summary>
        /// Only the constructor and LoadFromReader set this here. Save writes the current clock
        /// time to ActualDateTime rather than this field.
        /// </summary>
        private DateTime timestamp;
        private string source;

        /// <summary>
        /// Sets or returns the current SessionId
        /// </summary>
        public string SessionId
        {
            get
            {
                return sessionId;
            }
            set
            {
                if (OnPropertyChanging(sessionId, value))
                {
                    sessionId = value;
                    OnValidateProperty("SessionId");
                    OnPropertyChanged("SessionId");
                }
            }
        }

        /// <summary>
        /// Sets or returns the Name attribute
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Name raises validation but no PropertyChanged event, unlike SessionId.
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                }
            }
        }

        /// <summary>
        /// Sets or returns the Value attribute.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (OnPropertyChanging(_value, value))
                {
                    _value = value;
                    OnValidateProperty("Value");
                }
            }
        }

        /// <summary>
        /// Sets or returns the Timestamp attribute.
        /// </summary>
        public DateTime Timestamp
        {
            get
            {
                return timestamp;
            }
            set
            {
                if (OnPropertyChanging(timestamp, value))
                {
                    timestamp = value;
                    OnValidateProperty("TimeStamp");
                }
            }
        }

		/// <summary>
		/// Sets or returns the Source attribute
		/// </summary>
		public string Source
		{
			get
			{
				return source;
			}
			set
			{
				if (OnPropertyChanging(source, value))
				{
					source = value;
					OnValidateProperty("Source");
				}
			}
		}

        #endregion


        /// <summary>
        /// Creates a new SessionVariable object.
        /// </summary>
        public SessionVariable()
            : base()
        {
            // Defaults are assigned to the fields between BeginInitialize and EndInitialize: empty
            // strings, and DateTime.MinValue for the timestamp.
            BeginInitialize();
            sessionId = "";
            name = "";
            _value = "";
            timestamp = DateTime.MinValue;
			source = "";
			EndInitialize();
        }
        /// <summary>
        /// Load a SessionVariable from the datareader populated with session variables data
        /// </summary>
        /// <param name="reader">A valid IDataReader.</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Columns are copied as stored, so the name and value stay encrypted until Decrypt is
            // called.
            sessionId = DataField.GetValue<string>(reader["SessionID"]);
            name = DataField.GetValue<string>(reader["SessionVar"]);
            _value = DataField.GetValue<string>(reader["SessionVal"]);
            timestamp = DataField.GetValue<DateTime>(reader["ActualDateTime"]);
			source = DataField.GetValue<string>(reader["VariableSource"]);
        }

        /// <summary>
        /// Persist the SessionVariable back to the database.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Encrypting first means both the INSERT and the UPDATE key use the encrypted
                // name. An update therefore finds its row only if encrypting the same name gives
                // the text already stored.
                Encrypt();
                try
                {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // IsNew picks the statement. A new variable gets an INSERT; otherwise the
                    // value and time are updated on the row with the same session id, name and
                    // source.
                    if (IsNew)
                        cmd.CommandText = "INSERT INTO SessionVariables (SessionId, SessionVar, SessionVal, ActualDateTime, VariableSource) "
                                        + " VALUES (@SessionId, @SessionVar, @SessionVal, @ActualDateTime, @VariableSource);";
                    else
                        cmd.CommandText = "UPDATE SessionVariables SET SessionVal = @SessionVal, ActualDateTime = @ActualDateTime WHERE SessionId = @SessionId AND SessionVar = @SessionVar AND VariableSource = @VariableSource";

                    DatabaseCommand.Add(cmd.Parameters, "@SessionId", SqlDbType.NVarChar, 50).Value = sessionId;
                    DatabaseCommand.Add(cmd.Parameters, "@SessionVar", SqlDbType.NVarChar, 50).Value = name;
                    DatabaseCommand.Add(cmd.Parameters, "@SessionVal", SqlDbType.NVarChar).Value = _value;
                    // The stored time is always the moment of saving, not the Timestamp property.
                    DatabaseCommand.Add(cmd.Parameters, "@ActualDateTime", SqlDbType.DateTime).Value = DateTime.Now;
					DatabaseCommand.Add(cmd.Parameters, "@VariableSource", SqlDbType.NVarChar, 30).Value = source;

					DatabaseCommand.ExecuteNonQuery(cmd);
                }
                }
                finally
                {
                // Decrypting again restores the readable name and value in memory after the write.
                // This runs whether or not the write throws.
                Decrypt();
                }
            }
            catch (Exception exp)
            {
                Application.WriteLog(exp);
                // Rethrowing with a bare throw keeps the original stack trace after the error is
                // logged.
                throw;
            }
        }

          public override void Encrypt()
        {
            // Name goes through its property setter, so the change check and validation run, while
            // the value is written straight to the field.
            Name = DependencyService.Get<IEncryptionManager>().Encrypt(Name);
            _value = DependencyService.Get<IEncryptionManager>().Encrypt(_value);
        }

        public override void Decrypt()
        {
            // The current text is passed as both arguments to the manager's Decrypt, and Name
            // again goes through its setter.
            Name = DependencyService.Get<IEncryptionManager>().Decrypt(Name, Name);
            _value = DependencyService.Get<IEncryptionManager>().Decrypt(_value, _value);
        }

    }

}
