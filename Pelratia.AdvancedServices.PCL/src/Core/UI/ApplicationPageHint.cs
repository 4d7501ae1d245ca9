/*
 * Stores a hint text for one form on one numbered platform as a company-scoped row in
 * UI_ApplicationPageHint. The string Fetch turns an application identifier into a platform number
 * and hands it to the numeric Fetch, which queries by Platform and FormName and leaves the row
 * mapping to LoadFromReader. Save only inserts and Delete removes by Id; both run under the
 * object's Transaction. The static members return SQL text to create the table and its index, to
 * empty it, and to build insert scripts from XML.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Linq;
using System.Data;
using System.Xml.Linq;
using System.Text;
namespace Pelratia.AdvancedServices.Core.UI
{
	public class ApplicationPageHint : CompanyDataObject
	{
		private int platform;
		private string formName;
		private string hintText;
		/// <summary>
		/// Column prefix for the insert statements; GenerateInsert appends values in this same
		/// column order.
		/// </summary>
		public const string InsertSql = "INSERT INTO [UI_ApplicationPageHint] (ID, CompanyID, Platform, FormName, HintText) VALUES ";
		public int Platform
		{
			get
			{
				return platform;
			}
			set
			{
				// The field changes only when OnPropertyChanging approves the new value, and
				// validation runs before the change notification. The other setters follow the
				// same pattern.
				if (OnPropertyChanging(platform, value))
				{
					platform = value;
					OnValidateProperty("Platform");
					OnPropertyChanged("Platform");
				}
			}
		}
		public string FormName
		{
			get
			{
				return formName;
			}
			set
			{
				if (OnPropertyChanging(formName, value))
				{
					formName = value;
					OnValidateProperty("FormName");
					OnPropertyChanged("FormName");
				}
			}
		}
		public string HintText
		{
			get
			{
				return hintText;
			}
			set
			{
				if (OnPropertyChanging(hintText, value))
				{
					hintText = value;
					OnValidateProperty("HintText");
					OnPropertyChanged("HintText");
				}
			}
		}
		public static ApplicationPageHint Fetch(string applicationIdentifier, string formName)
		{
			// Each known identifier maps to a fixed platform number. Any other value, including
			// null, matches no case and falls to platform 0. For example, the desktop client
			// identifier queries platform 4.
			switch (applicationIdentifier)
			{
				case "com.pelratia.advancedservices.behaviourhub":
					return ApplicationPageHint.Fetch(13, formName);
				case "com.pelratia.dashboards.client":
					return ApplicationPageHint.Fetch(7, formName);
				case "com.pelratia.advancedservices.manifesthub":
					return ApplicationPageHint.Fetch(14, formName);
				case "com.pelratia.advancedservices.drivertraininghub":
					return ApplicationPageHint.Fetch(11, formName);
				case "com.pelratia.advancedservices.locationtracker":
					return ApplicationPageHint.Fetch(16, formName);
				case "com.pelratia.advancedservices.subcontractorhub":
					return ApplicationPageHint.Fetch(15, formName);
				case "com.pelratia.advancedservices.customerserviceshub":
					return ApplicationPageHint.Fetch(10, formName);
				case "com.pelratia.advancedservices.applicationhub":
					return ApplicationPageHint.Fetch(9, formName);
				case "com.pelratia.advancedservices.inspectionshub":
					return ApplicationPageHint.Fetch(12, formName);
				case "com.pelratia.advancedservices.desktopclient":
					return ApplicationPageHint.Fetch(4, formName);
				default:
					return ApplicationPageHint.Fetch(0, formName);
			}
		}
		public static ApplicationPageHint Fetch(int platform, string formName)
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				// The filter does not include CompanyID, so a matching Platform and FormName pair
				// from any company can be returned.
				cm.CommandText = "SELECT * FROM UI_ApplicationPageHint WHERE Platform = @Platform AND FormName = @FormName";
				DatabaseCommand.Add(cm.Parameters, "@Platform", SqlDbType.VarChar, 255).Value = platform;
				DatabaseCommand.Add(cm.Parameters, "@FormName", SqlDbType.VarChar, 255).Value = formName;
				return Fetch<ApplicationPageHint>(cm);
			}
		}
		public override void Save()
		{
			// Save never updates. Every call issues an INSERT with the current Id, so saving an
			// already stored Id collides with the ID primary key.
			try
			{
				using (IDbCommand cm = DatabaseCommand.Create())
				{
					cm.CommandText = "INSERT INTO [UI_ApplicationPageHint] (ID, CompanyID, Platform, FormName, HintText) VALUES (@Id, @CompanyId, @Platform, @FormName, @HintText);";
					DatabaseCommand.Add(cm.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
					DatabaseCommand.Add(cm.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(cm.Parameters, "@Platform", SqlDbType.Int).Value = platform;
					DatabaseCommand.Add(cm.Parameters, "@FormName", SqlDbType.VarChar, 255).Value = formName;
					DatabaseCommand.Add(cm.Parameters, "@HintText", SqlDbType.VarChar, 255).Value = hintText;
					DatabaseCommand.ExecuteNonQuery(cm, Transaction);
				}
			}
			catch (Exception ex)
			{
				// Any failure is written to the application log and then thrown again to the
				// caller.
				Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
				throw ex;
			}
		}
		public static string GenerateInsert(XElement applicationPageHint)
		{
			// Builds one insert from the XML element: a start piece keyed on Id, one merge piece
			// per remaining column in InsertSql order, and a closing piece.
			var sb = new System.Text.StringBuilder();
			sb.Append(SqlHelper.GenerateInsertStart<Int64>(applicationPageHint, "Id"));
			sb.Append(SqlHelper.GenerateInsertMerge<int>(applicationPageHint, "CompanyId"));
			sb.Append(SqlHelper.GenerateInsertMerge<int>(applicationPageHint, "Platform"));
			sb.Append(SqlHelper.GenerateInsertMerge<string>(applicationPageHint, "FormName"));
			sb.Append(SqlHelper.GenerateInsertMerge<string>(applicationPageHint, "HintText"));
			sb.Append(SqlHelper.GenerateInsertEnd());
			return sb.ToString();
		}
		public void Delete()
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				cm.CommandText = "DELETE FROM [UI_ApplicationPageHint] WHERE ID = @ID";
				// Deletes only the row whose ID equals this object's Id, within the same
				// Transaction used by Save.
				DatabaseCommand.Add(cm.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.ExecuteNonQuery(cm, Transaction);
			}
		}
		public override void LoadFromReader(IDataReader reader)
		{
			// Id and CompanyId go through the base properties, while the three local values are
			// written straight to their fields and so raise no change notification or validation.
			Id = DataField.GetValue<Int64>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			platform = DataField.GetValue<int>(reader["Platform"]);
			formName = DataField.GetValue<string>(reader["FormName"]);
			hintText = DataField.GetValue<string>(reader["HintText"]);
		}
		public static string CreateTableCommand()
		{
			// FormName is required and HintText may be NULL, so a loaded hint text can be null
			// even though the property has no default.
			return "CREATE TABLE [UI_ApplicationPageHint]([ID] [bigint] NOT NULL,[CompanyID] [int] NOT NULL,[Platform] [int] NOT NULL,[FormName] [varchar](255) NOT NULL,[HintText] [varchar](255) NULL,PRIMARY KEY (Id))";
		}
		public static string CreateTableIndexesCommand()
		{
			// The index leads with CompanyID, followed by Platform and FormName.
			return "CREATE INDEX [IX_UI_ApplicationPageHint_CompanyId_Platform_FormName] ON [UI_ApplicationPageHint] ([CompanyID] ASC, [Platform] ASC, [FormName] ASC);";
		}
		public static string ClearTableCommand()
		{
			// Removes every row for all companies.
			return "DELETE FROM [UI_ApplicationPageHint];";
		}
	}
}
