/*
 * ManifestAmendment holds a job guid, a stage guid and a set of name/value pairs, and Save turns
 * them into one parameterized UPDATE on the Manifests table. Each property setter asks
 * OnPropertyChanging first, then stores the value, validates it and raises a change notification.
 * Save builds the SET clause from the keys, picks a WHERE clause by which guids are filled in,
 * binds each value with a SQL type chosen from its runtime type, and runs the command in the
 * object's Transaction. Failures are logged and rethrown.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
	public class ManifestAmendment : BaseObject
	{
		#region Private Declarations
		private string jobGuid;
		private string stageGuid;
		private NameValueItemCollection fieldsToAmend;
		#endregion
		#region Public Properties
		public string JobGuid { 
			get { return this.jobGuid; }
			set {
				// The value is stored only when OnPropertyChanging returns true; validation and
				// the change notification run after the field is assigned.
				if(OnPropertyChanging(this.jobGuid, value))
				{
					this.jobGuid = value;
					this.OnValidateProperty("JobGuid");
					this.OnPropertyChanged("JobGuid");
				}
			}
		}
		public string StageGuid { 
			get { return this.stageGuid; }
			set {
				if(OnPropertyChanging(this.stageGuid, value))
				{
					this.stageGuid = value;
					this.OnValidateProperty("StageGuid");
					this.OnPropertyChanged("StageGuid");
				}
			}
		}
		public NameValueItemCollection FieldsToAmend { 
			get { return this.fieldsToAmend; }
			set {
				if(OnPropertyChanging(this.fieldsToAmend, value))
				{
					this.fieldsToAmend = value;
					this.OnValidateProperty("FieldsToAmend");
					this.OnPropertyChanged("FieldsToAmend");
				}
			}
		}
		#endregion
		/// <summary>
		/// With empty guids and an empty collection, Save returns without touching the database
		/// until fields and at least one guid are set.
		/// </summary>
		public ManifestAmendment ()
		{
			this.jobGuid = "";
			this.stageGuid = "";
			this.fieldsToAmend = new NameValueItemCollection();
		}
		
		public override void Save ()
		{
			try
			{
				//DB can not be update if we do not have values
				if(this.fieldsToAmend == null || this.fieldsToAmend.Count == 0
					|| string.IsNullOrEmpty(this.jobGuid) && string.IsNullOrEmpty(this.stageGuid))
					return;
				//We add all fields which we need to update, these fields are simple updateble fields 
				string fieldNames = "";
				bool first = true;
				foreach (NameValueItem item in this.fieldsToAmend) 
				{
					// Each key is written into the SQL text as both column and parameter name, so
					// it must be a plain identifier; a key such as "Status;X" throws
					// ArgumentException, which the catch below logs and rethrows.
					if(item.Key == null || !Regex.IsMatch(item.Key, "^[A-Za-z_][A-Za-z0-9_]*$"))
						throw new ArgumentException("Invalid field name to amend.");
					if(!first)
						fieldNames += ",";
					// For keys Status and Weight this gives "Status=@Status,Weight=@Weight".
					fieldNames += string.Format ("{0}=@{0}",item.Key);
					first = false;
				}
				//We need to add wher clausle for either resource reference, stage guid or both
				using (IDbCommand updateCommand = DatabaseCommand.Create())
				{
					updateCommand.CommandText = string.Format ("UPDATE Manifests SET {0} ",fieldNames);
					// StageGuid filters the ID column and JobGuid filters RefID; when both are
					// set, a row must match both.
					if(!string.IsNullOrEmpty(this.jobGuid) && !string.IsNullOrEmpty(this.stageGuid))
					{
						updateCommand.CommandText += "WHERE ID=@ID AND RefID=@RefID;";
						DatabaseCommand.Add ( updateCommand.Parameters, "@ID", SqlDbType.VarChar, 50).Value = this.stageGuid;
						DatabaseCommand.Add ( updateCommand.Parameters, "@RefID", SqlDbType.VarChar, 50).Value = this.jobGuid;
					}
					else if(!string.IsNullOrEmpty(this.jobGuid))
					{
						updateCommand.CommandText += "WHERE RefID=@RefID;";
						DatabaseCommand.Add ( updateCommand.Parameters, "@RefID", SqlDbType.VarChar, 50).Value = this.jobGuid;
					}
					else if(!string.IsNullOrEmpty(this.stageGuid))
					{
						updateCommand.CommandText += "WHERE ID=@ID;";
						DatabaseCommand.Add ( updateCommand.Parameters, "@ID", SqlDbType.VarChar, 50).Value = this.stageGuid;
					}
					updateCommand.CommandType = CommandType.Text;
					foreach (NameValueItem item in this.fieldsToAmend) 
					{
						// Types are matched exactly, so a string, decimal or short falls through
						// to NVarChar(500).
						if(item.Value.GetType()==typeof(int))
							DatabaseCommand.Add ( updateCommand.Parameters, string.Format ("@{0}",item.Key), SqlDbType.Int).Value = item.Value;
						else if(item.Value.GetType()==typeof(long))
							DatabaseCommand.Add ( updateCommand.Parameters, string.Format ("@{0}",item.Key), SqlDbType.BigInt).Value = item.Value;
						else if(item.Value.GetType()==typeof(DateTime))
							DatabaseCommand.Add ( updateCommand.Parameters, string.Format ("@{0}",item.Key), SqlDbType.DateTime).Value = item.Value;
						else if(item.Value.GetType()==typeof(float) || item.Value.GetType()==typeof(double))
							DatabaseCommand.Add ( updateCommand.Parameters, string.Format ("@{0}",item.Key), SqlDbType.Float).Value = item.Value;
						else if(item.Value.GetType()==typeof(bool))
							DatabaseCommand.Add ( updateCommand.Parameters, string.Format ("@{0}",item.Key), SqlDbType.Bit).Value = item.Value;
						else if(item.Value.GetType()==typeof(char))
							DatabaseCommand.Add ( updateCommand.Parameters, string.Format ("@{0}",item.Key), SqlDbType.Char).Value = item.Value;
						else 
							DatabaseCommand.Add ( updateCommand.Parameters, string.Format ("@{0}",item.Key), SqlDbType.NVarChar,500).Value = item.Value;
					}
					// Runs inside the Transaction held by this object, so the update commits or
					// rolls back with it.
					DatabaseCommand.ExecuteNonQuery (updateCommand, this.Transaction);
				}
			}
			catch(Exception er)
			{
				Application.WriteLog (er);
				throw er;
			}
		}
	}
}
