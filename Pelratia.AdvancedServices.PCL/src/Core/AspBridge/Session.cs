using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Security;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Settings;

namespace Pelratia.AdvancedServices.Core.AspBridge
{
    /// <summary>
    /// Encapsulates a Pelratia session including session variables, session id, and others.
    /// </summary>
    public class Session : BaseObject
	{
        #region Attributes

		private string sessionId;
		private Collection<SessionVariable> sessionVariables;

		/// <summary>
		/// Sets or returns the SessionId attribute.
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
				}
			}
		}
		/// <summary>
		/// Sets or returns the current session's CompanyID. This value has a default 
		/// value of 1 and must be read from the SessionVariables.
		/// </summary>
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">Thrown when the CompanyID variable is not found in session variables list.</exception>
		public int CompanyId
		{
			// int.Parse throws FormatException if the stored value is not a whole number, for
			// example an empty string.
			get { return int.Parse(this["CompanyID"]); }
		}

		/// <summary>
		/// Sets or returns the current session's CreatorID attribute.
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">Thrown when the CreatorID variable is not found in session variables list.</exception>
		/// </summary>
		/// <remarks>Must be read from SessionVariables</remarks>
		public int CreatorId
		{
			get { return int.Parse(this["CreatorID"]); }
		}

		/// <summary>
		/// Sets or returns the current session's UserID attribute.
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">Thrown when the UserID variable is not found in session variables list.</exception>
		/// </summary>
		/// <remarks>Must be read from SessionVariables</remarks>
		public int UserId
		{
			get { return int.Parse(this["UserID"]); }
		}
		/// <summary>
		/// Sets or returns the current session's Username, which must be read from SessionVariables
		/// </summary>
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">Thrown when the Username variable is not found in session variables list.</exception>
		public string Username
		{
			get
			{
				return this["MM_UserName"];
			}
		}

		/// <summary>
		/// Sets or returns the current session's PostCode, which must be read from SessionVariables
		/// </summary>
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">Thrown when the Username variable is not found in session variables list.</exception>
		public string Postcode
		{
			get
			{
				return this["ContactAddress7"];
			}
		}


		/// <summary>
		/// Returns the SessionVariable based on the supplied key.
		/// </summary>
		/// <param name="name"></param>
		/// <returns>A string value</returns>
		/// <remarks>
		/// Any Session variable can be obtained using this indexer, but please
		/// ensure that the key value supplied is valid. If not, it will throw a KeyNotFoundException.
		/// </remarks>
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">Thrown when the supplied key is not found in session variables list.</exception>
		public string this[string name]
		{
			get
			{
				// Names are matched case-insensitively, so "companyid" finds "CompanyID".
				// SingleOrDefault throws if two variables share a name that differs only in case,
				// and o.Name must not be null.
				SessionVariable sessionVar = sessionVariables.Where(o => o.Name.ToLower() == name.ToLower()).SingleOrDefault();

				if(sessionVar == null)
				{
					// A missing name raises KeyNotFoundException, so the typed properties above
					// throw instead of returning a default.
					throw new KeyNotFoundException();
				}
				return sessionVar.Value; 
			}
		}

		/// <summary>
		/// Returns the UserRole value for the current session.
		/// </summary>
		public UserRole UserRole
		{
			get { 
				try
				{
					// Legacy role names map onto the same roles: "CompanyAdmin" becomes
					// HaulierAdministrator, "DataTrfAccount" becomes HaulierTrafficUser and "User"
					// becomes HaulierCustomerUser.
					switch (this["MM_UserAuthorization"])
					{
						case "Administrator": return UserRole.Administrator;
						case "HaulierAdministrator": return UserRole.HaulierAdministrator;
						case "CompanyAdmin": return UserRole.HaulierAdministrator;
						case "HaulierTrafficUser": return UserRole.HaulierTrafficUser;
						case "DataTrfAccount": return UserRole.HaulierTrafficUser;
						case "HaulierCustomerUser": return UserRole.HaulierCustomerUser;
						case "User": return UserRole.HaulierCustomerUser;
						case "HaulierCustomerViewer": return UserRole.HaulierCustomerViewer;
						case "Viewer": return UserRole.HaulierCustomerViewer;
						// Unknown role names fall back to the least privileged role.
						default: return UserRole.HaulierCustomerViewer;
					}
				}
				catch
				{
					// A missing MM_UserAuthorization variable also gives the viewer role instead
					// of an exception.
					return UserRole.HaulierCustomerViewer;
				}
			}
		}

		/// <summary>
		/// Returns a newly created collection of SessionVariables objects stored in the current session.
		/// </summary>
		public Collection<SessionVariable> SessionVariables
		{
			get { return sessionVariables; }
			set { sessionVariables = value; }
		}

		/// <summary>
		/// Returns a true/false value, indicating if this session is currently valid.
		/// </summary>
		public bool IsSessionValid
		{
			get
			{
				// A session counts as valid only when it holds at least one variable; an empty
				// Fetch result is invalid.
				if (sessionVariables.Count == 0)
					return false;
				else
					return true;
			}
		} 
		#endregion

		/// <summary>
		/// Creates an empty instance of Session
		/// </summary>
		public Session()
		{
			sessionId = "";
			sessionVariables = new Collection<SessionVariable>();
		}

		/// <summary>
		/// Retrieves all session variables.
		/// </summary>
		/// <returns>A populated Session object, if any session variables were found. Otherwise, an empty object is returned.</returns>
		public static Session Fetch()
		{
			Session session = new Session();
			try
			{
				using (IDbCommand cmd = DatabaseCommand.Create())
				{
					//Get the session variables
					cmd.CommandText = "SELECT * FROM SessionVariables";
					using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
					{
						while (reader.Read())
						{
							SessionVariable sv = new SessionVariable();
							sv.LoadFromReader(reader);
							// Rows are stored encrypted, so each one is decrypted before its name
							// is looked up.
							sv.Decrypt();
							sv.IsNew = false;

							// Every row overwrites SessionId, so the session takes the id of the
							// last row read; the table is expected to hold a single session.
							session.SessionId = sv.SessionId;
							session.SessionVariables.Add(sv);
						}

						reader.Close();
					}
				}
			}
			catch (Exception exp)
			{
				// Read errors are logged and swallowed; the caller then gets an empty, invalid
				// session.
				Application.WriteLog(exp);
			}
			return session;
		}

		public static bool Contains(string sessionId, string keyName, string variableSource)
		{
			bool found = false;
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				// First looks for the exact name and source; if that finds nothing, the second
				// query matches the name under any source.
				cmd.CommandText = "SELECT Count(SessionID) FROM SessionVariables WHERE SessionID = @SessionID AND SessionVar = @SessionVar AND VariableSource = @VariableSource";
				DatabaseCommand.Add(cmd.Parameters, "@SessionID", SqlDbType.NVarChar, 50).Value = sessionId;
				DatabaseCommand.Add(cmd.Parameters, "@VariableSource", SqlDbType.NVarChar, 30).Value = variableSource;
				DatabaseCommand.Add(cmd.Parameters, "@SessionVar", SqlDbType.NVarChar, 50).Value = keyName;

				int trCount = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(cmd));
				if (trCount != 0)
				{
					found = true;
				}
				if (!found)
				{
					cmd.Parameters.Clear();
					cmd.CommandText = "SELECT Count(SessionID) FROM SessionVariables WHERE SessionID = @SessionID AND SessionVar = @SessionVar";
					DatabaseCommand.Add(cmd.Parameters, "@SessionID", SqlDbType.NVarChar, 50).Value = sessionId;
					DatabaseCommand.Add(cmd.Parameters, "@SessionVar", SqlDbType.NVarChar, 50).Value = keyName;

					trCount = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(cmd));
					if (trCount != 0)
					{
						found = true;
					}

				}
			}
			return found;
		}
		/// <summary>
		/// Persists the variables contained in this session to database.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (IDbCommand cmd = DatabaseCommand.Create())
				{
					// Save replaces the whole table: every stored variable, for any session, is
					// removed before this session's variables are written back.
					cmd.CommandText = "DELETE FROM SessionVariables";
					DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
				}
				foreach (SessionVariable sessionVariable in SessionVariables)
				{
					// IsNew is forced true so every variable is inserted rather than updated after
					// the table is cleared.
					sessionVariable.IsNew = true;
					sessionVariable.AddToTransaction(Transaction);
					sessionVariable.Save();
				}
			}
			catch (Exception exp)
			{
				// Failures are logged and passed on to the caller, since the delete may succeed
				// while later inserts fail, leaving the table partly written.
				Application.WriteLog(exp);
				throw;
			}
		}
		public static string CreateTableCommand()
		{
			// The column sizes here limit persisted names and values; SessionVal is NVARCHAR(50),
			// so a longer encrypted value may not fit.
			return "CREATE TABLE SessionVariables (SessionID NVARCHAR(50) NOT NULL,SessionVar NVARCHAR(50) NOT NULL,SessionVal NVARCHAR(50) NOT NULL,ActualDateTime DateTime NOT NULL,VariableSource NVARCHAR(50) NOT NULL)";

		}
		public static string CreateTableIndexesCommand()
		{
			return "CREATE INDEX [IX_SessionVariables_SessionID_SessionVar_VariableSource] ON [SessionVariables] ([SessionID] ASC,[SessionVar] ASC,[VariableSource] ASC);";

		}
		public static string ClearTableCommand()
		{
			return "DELETE FROM SessionVariables";
		}


		/// <summary>
		/// Delete all session variables from the database
		/// </summary>
		public void Delete()
		{
			try
			{
				using (IDbCommand cmd = DatabaseCommand.Create())
				{
					cmd.CommandText = "DELETE FROM SessionVariables";
					DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
				}
				// The in-memory list is cleared only after the delete succeeds; on an exception it
				// keeps its variables.
				SessionVariables.Clear();
			}
			catch (Exception exp)
			{
				Application.WriteLog(exp);
			}
		}
		/// <summary>
		/// Start a basic session
		/// </summary>
		public static Session StartBasicSession(string sessionId)
		{
			Session s = new Session();
			s.sessionId = sessionId;

			// The basic session supplies every variable the typed properties read, so CompanyId
			// gives 1, UserId gives 0 and UserRole gives HaulierCustomerUser.
			s.SessionVariables.Add(new SessionVariable() { Name = "CompanyCode", Value = "Basic Session", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "CompanyID", Value = "1", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "ContactNumber", Value = "", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "CreatorID", Value = "1", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "EmailAddress", Value = "", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "ExchangeID", Value = "0", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "FullName", Value = "Basic Session", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "Lang", Value = "34", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "MM_UserAuthorization", Value = "User", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "MM_UserName", Value = "Basic Session", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "LoggedOnAccount", Value = "True|1", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "UserCompanyName", Value = "Basic Session", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "UserID", Value = "0", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "UserName", Value = "Basic Session", SessionId = sessionId });
			s.SessionVariables.Add(new SessionVariable() { Name = "ContactAddress7", Value = "", SessionId = sessionId });


			// Saving wipes any stored session before the basic variables are written.
			s.Save();

			return s;

		}

	}
}
