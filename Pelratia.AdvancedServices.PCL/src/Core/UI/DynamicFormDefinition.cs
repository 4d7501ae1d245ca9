/*
 * Stores a company-scoped form definition in UI_DynamicForms: name, title, content, minimum size,
 * a maximized flag and an ApplicationInterface platform. The platform is held as the enum but
 * stored as an int column. Fetch queries by form name and maps the row through LoadFromReader.
 * Save only inserts and Delete removes by Id under the object's Transaction. The static members
 * return SQL text for the table, its index, clearing it and building insert scripts from XML.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using System.Linq;
using System.Data;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Core.UI
{
	public class DynamicFormDefinition : CompanyDataObject
	{
		private string formName;
		private string title;
		private string content;
		private int minWidth;
		private int minHeight;
		private bool maximizedAsDefault;
		/// <summary>
		/// Backing field exposed as DynamicFormPlatform and stored in the Platform column.
		/// </summary>
		private ApplicationInterface platform;
		/// <summary>
		/// Column prefix for the insert statements; GenerateInsert appends values in this same
		/// column order.
		/// </summary>
		public const string InsertSql = "INSERT INTO [UI_DynamicForms] (ID, CompanyID, FormName, Title, Content, MinWidth, MinHeight, MaximizedAsDefault, Platform) VALUES ";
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
		public string Title
		{
			get
			{
				return title;
			}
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
		public string Content
		{
			get
			{
				return content;
			}
			set
			{
				if (OnPropertyChanging(content, value))
				{
					content = value;
					OnValidateProperty("Content");
					OnPropertyChanged("Content");
				}
			}
		}
		public int MinWidth
		{
			get
			{
				return minWidth;
			}
			set
			{
				if (OnPropertyChanging(minWidth, value))
				{
					minWidth = value;
					OnValidateProperty("MinWidth");
					OnPropertyChanged("MinWidth");
				}
			}
		}
		public int MinHeight
		{
			get
			{
				return minHeight;
			}
			set
			{
				if (OnPropertyChanging(minHeight, value))
				{
					minHeight = value;
					OnValidateProperty("MinHeight");
					OnPropertyChanged("MinHeight");
				}
			}
		}
		public bool MaximizedAsDefault
		{
			get
			{
				return maximizedAsDefault;
			}
			set
			{
				if (OnPropertyChanging(maximizedAsDefault, value))
				{
					maximizedAsDefault = value;
					OnValidateProperty("MaximizedAsDefault");
					OnPropertyChanged("MaximizedAsDefault");
				}
			}
		}
		public ApplicationInterface DynamicFormPlatform
		{
			get
			{
				return platform;
			}
			set
			{
				if (OnPropertyChanging(platform, value))
				{
					platform = value;
					OnValidateProperty("DynamicFormPlatform");
					OnPropertyChanged("DynamicFormPlatform");
				}
			}
		}
		public DynamicFormDefinition()
		{
			formName = "";
			title = "";
			content = "";
			// New definitions default to the Classic interface, and the strings start empty rather
			// than null.
			platform = ApplicationInterface.Classic;
		}
		/// <summary>
		/// This is a method allowed you to fetch DynamicFormDefinition manually.
		/// </summary>
		/// <returns>This method will return the instance of DynamicFormDefinition.</returns>
		public static DynamicFormDefinition Fetch(string formName)
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				// Filters on FormName alone, so rows with that name from any company or platform
				// match.
				cm.CommandText = "SELECT * FROM UI_DynamicForms WHERE FormName = @FormName";
				DatabaseCommand.Add(cm.Parameters, "@FormName", SqlDbType.VarChar, 255).Value = formName;
				return Fetch<DynamicFormDefinition>(cm);
			}
		}
		public override void Save()
		{
			try
			{
				// Save never updates. Every call inserts a row with the current Id, so saving a
				// stored Id again collides with the ID primary key.
				using (IDbCommand cm = DatabaseCommand.Create())
				{
					cm.CommandText = "INSERT INTO [UI_DynamicForms] (ID, CompanyID, FormName, Title, Content, MinWidth, MinHeight, MaximizedAsDefault, Platform) VALUES (@Id, @CompanyId, @FormName, @Title, @Content, @MinWidth, @MinHeight, @MaximizedAsDefault, @Platform);";
					DatabaseCommand.Add(cm.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
					DatabaseCommand.Add(cm.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(cm.Parameters, "@FormName", SqlDbType.VarChar, 255).Value = formName;
					DatabaseCommand.Add(cm.Parameters, "@Title", SqlDbType.VarChar, 255).Value = title;
					// Content is Unicode and sized int.MaxValue, unlike Title and FormName, which
					// are varchar limited to 255.
					DatabaseCommand.Add(cm.Parameters, "@Content", SqlDbType.NVarChar, int.MaxValue).Value = content;
					DatabaseCommand.Add(cm.Parameters, "@MinWidth", SqlDbType.Int).Value = minWidth;
					DatabaseCommand.Add(cm.Parameters, "@MinHeight", SqlDbType.Int).Value = minHeight;
					DatabaseCommand.Add(cm.Parameters, "@MaximizedAsDefault", SqlDbType.Bit).Value = maximizedAsDefault;
					// The enum is cast to its int value for the Platform column; LoadFromReader
					// casts it back.
					DatabaseCommand.Add(cm.Parameters, "@Platform", SqlDbType.Int).Value = (int)platform;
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
		public static string GenerateInsert(XElement dynamicFormDefinition)
		{
			// Builds one insert from the XML element in InsertSql column order. The platform value
			// is read from the element named DynamicFormPlatform, after the property, not the
			// Platform column.
			var sb = new System.Text.StringBuilder();
			sb.Append(SqlHelper.GenerateInsertStart<Int64>(dynamicFormDefinition, "Id"));
			sb.Append(SqlHelper.GenerateInsertMerge<int>(dynamicFormDefinition, "CompanyId"));
			sb.Append(SqlHelper.GenerateInsertMerge<string>(dynamicFormDefinition, "FormName"));
			sb.Append(SqlHelper.GenerateInsertMerge<string>(dynamicFormDefinition, "Title"));
			sb.Append(SqlHelper.GenerateInsertMerge<string>(dynamicFormDefinition, "Content"));
			sb.Append(SqlHelper.GenerateInsertMerge<int>(dynamicFormDefinition, "MinWidth"));
			sb.Append(SqlHelper.GenerateInsertMerge<int>(dynamicFormDefinition, "MinHeight"));
			sb.Append(SqlHelper.GenerateInsertMerge<bool>(dynamicFormDefinition, "MaximizedAsDefault"));
			sb.Append(SqlHelper.GenerateInsertMerge<ApplicationInterface>(dynamicFormDefinition, "DynamicFormPlatform"));
			sb.Append(SqlHelper.GenerateInsertEnd());
			return sb.ToString();
		}
		public void Delete()
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				cm.CommandText = "DELETE FROM [UI_DynamicForms] WHERE ID = @ID";
				// Deletes only the row whose ID equals this object's Id, within the same
				// Transaction used by Save.
				DatabaseCommand.Add(cm.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.ExecuteNonQuery(cm, Transaction);
			}
		}
		public override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<Int64>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			// Unlike ApplicationPageHint, these values go through the public setters, so each runs
			// validation and change notification.
			FormName = DataField.GetValue<string>(reader["FormName"]);
			Title = DataField.GetValue<string>(reader["Title"]);
			Content = DataField.GetValue<string>(reader["Content"]);
			MinWidth = DataField.GetValue<int>(reader["MinWidth"]);
			MinHeight = DataField.GetValue<int>(reader["MinHeight"]);
			MaximizedAsDefault = DataField.GetValue<bool>(reader["MaximizedAsDefault"]);
			// The platform is written straight to the field as a cast int, so it raises no
			// notification, and an int with no named member is kept as is.
			platform = (ApplicationInterface)DataField.GetValue<int>(reader["Platform"]);
		}
		public static string CreateTableCommand()
		{
			// The nvarchar length is filled in with int.MaxValue, matching the Content parameter
			// size in Save. MaximizedAsDefault defaults to 0, and Platform may be NULL.
			return string.Format("CREATE TABLE [UI_DynamicForms]([ID] [bigint] NOT NULL,[CompanyID] [int] NOT NULL,[FormName] [varchar](255) NOT NULL,[Title] [varchar](255) NOT NULL,[Content] [nvarchar]({0}) NOT NULL,[MinWidth] [int] NOT NULL,[MinHeight] [int] NOT NULL,[MaximizedAsDefault] [bit] NULL DEFAULT((0)),[Platform] [int] NULL,PRIMARY KEY (Id))", int.MaxValue);
		}
		public static string CreateTableIndexesCommand()
		{
			// The index covers CompanyID then FormName.
			return "CREATE INDEX [IX_UI_DynamicForms_CompanyId] ON [UI_DynamicForms] ([CompanyID] ASC, [FormName] ASC);";
		}
		public static string ClearTableCommand()
		{
			// Removes every row for all companies.
			return "DELETE FROM [UI_DynamicForms];";
		}
	}
}
