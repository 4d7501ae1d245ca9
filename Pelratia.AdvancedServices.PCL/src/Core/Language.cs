using System;
using System.Data;
using System.Linq;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core
{
	/// <summary>
	/// 	A localized string that can bind to a user interface.
	/// </summary>
	public class Language : BaseObject
	{
		private string displayName;
		private string regionCode;
		private int localeId;

		#region Properties

		/// <summary>
		/// 	Property: The display name of the object, retrieved from the user resource file (fk item ResourceKey in LanguageText)
		/// </summary>
		public string DisplayName
		{
			get { return displayName; }
		}

		/// <summary>
		/// 	Property: The region code of the language
		/// </summary>
		public string RegionCode
		{
			get { return regionCode; }
		}

		/// <summary>
		/// 	Property: The locale id of the language
		/// </summary>
		public int LocaleId
		{
			get { return localeId; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// 	Overloaded constructor. Initializes a new instance of the object and sets the appropriate 
		/// 	property values.
		/// </summary>
		/// <param name="displayName">Property: The display name of the object, retrieved from the user resource file (fk item ResourceKey in LanguageText)</param>
		/// <param name="regionCode">Property: The region code of the language</param>
		/// <param name="localeId">Property: The locale id of the language</param>
		public Language(string displayName, string regionCode, int localeId) 
		{
				// All three values are fixed here or by LoadFromReader. The properties have no
				// setters.
				this.displayName = displayName;
				this.regionCode = regionCode;
				this.localeId = localeId;
			}

		public override string ToString()
		{
			return displayName;
		}

		public Language()
		{
		}

		#endregion

		#region Methods

		public static Language Fetch()
	{
			return Fetch(null);
		}

		public static Language Fetch(IDbTransaction transaction)
	{
		using (var commandAdapter = Pelratia.Base.DataAccess.DatabaseCommand.Create())
		{
			commandAdapter.CommandText = "SELECT * FROM Language";
			// With no transaction the fetch runs on its own. With one, it joins the caller's
			// transaction so it can see rows that have not yet been committed.
			return transaction == null ? Fetch<Language>(commandAdapter) : Fetch<Language>(commandAdapter, transaction);
		}
	}

		/// <summary>
		/// Deletes every row before inserting, so the Language table holds at most one row, the
		/// current selection.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (var commandAdapter = Pelratia.Base.DataAccess.DatabaseCommand.Create())
				{
					// The delete and the insert go out as one command on the object's Transaction,
					// so they run as a single execution.
					commandAdapter.CommandText = "DELETE FROM Language;INSERT INTO Language (DisplayName, RegionCode, LocaleId) VALUES (@DisplayName, @RegionCode, @LocaleId)";

					DatabaseCommand.Add(commandAdapter.Parameters, "@DisplayName", SqlDbType.NVarChar, 100).Value = DisplayName;
					DatabaseCommand.Add(commandAdapter.Parameters, "@RegionCode", SqlDbType.NVarChar, 100).Value = RegionCode;
					DatabaseCommand.Add(commandAdapter.Parameters, "@LocaleId", SqlDbType.Int).Value = LocaleId;

					Pelratia.Base.DataAccess.DatabaseCommand.ExecuteNonQuery(commandAdapter, Transaction);
				}
			}
			catch (Exception e)
			{
				// Errors are logged and swallowed. The caller gets no exception and cannot tell
				// that the language was not stored.
				Application.WriteLog(e);
			}
		}

		/// <summary>
	/// 	Override method: Hydrates the object with values from the database
	/// </summary>
	/// <remarks>
	/// 	This method should be populated with calls to <see
	/// 	cref="Pelratia.Base.DataAccess.DataField.GetValue{T}(IDataRecord, int)" />
	/// </remarks>
	/// <param name="reader">An open reader which has not yet been advanced</param>
	public override void LoadFromReader(IDataReader reader)
	{
		// Reads by position, so the column order must match CreateTableCommand: DisplayName,
		// RegionCode, LocaleId.
		this.displayName = DataField.GetValue<string>(reader[0]);
		this.regionCode = DataField.GetValue<string>(reader[1]);
		this.localeId = DataField.GetValue<int>(reader[2]);
	}
	
	/// <summary>
	/// Override method: The table creation logic for the Language Object
	/// </summary>
	/// <returns>An SQL command creating the table for this object in client DB</returns>
	public static string CreateTableCommand()
		{
		// The column widths of 100 match the NVarChar sizes given to the Save parameters.
		return "CREATE TABLE Language(DisplayName nvarchar(100), RegionCode nvarchar(100), LocaleId INT);";
		}

	/// <summary>
	/// Override method: The delete logic for the Language Object
	/// </summary>
	/// <returns>An SQL command clearing the table for this object in client DB</returns>
	public static string ClearTableCommand()
		{
		return "DELETE FROM Language";
		}

		#endregion //Methods
	}
}
