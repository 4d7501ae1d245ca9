/*
 * Represents a captured vehicle image or audio attachment and persists a subset of it to a local
 * VehicleImages table. Property setters go through the base class's change check, validation and
 * notification. Save writes only company, registration, description and capture time, and
 * LoadFromReader reads the same columns back. Both static helpers return SQL text that matches the
 * same column set.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Vehicles
{
	public class VehicleImage : CompanyDataObject, IAttachment 
	{
		/// <summary>
		/// Backs the Registration property despite its name.
		/// </summary>
		private string vehicleId;
		private bool isAudio;
		private bool isDeleted;
		private string deletedBy;
		private DateTime? deletedDateTime;
		private string description;
		private DateTime? documentDateTime;
		private string path;
		private string url;
		private string thumbnailUrl;
		private bool isDownloadAvailable;

		public string Registration
		{
			get
			{ return vehicleId; }
			set
			{
				if (OnPropertyChanging(vehicleId, value))
				{
					vehicleId = value;
					OnValidateProperty("Registration");
					OnPropertyChanged("Registration");
				}
			}
		}

		public bool IsAudio
		{
			get
			{ return isAudio; }
			set
			{
				if (OnPropertyChanging(isAudio, value))
				{
					isAudio = value;
					OnValidateProperty("IsAudio");
					OnPropertyChanged("IsAudio");
				}
			}
		}

		public bool IsDeleted
		{
			get
			{ return isDeleted; }
			set
			{
				if (OnPropertyChanging(isDeleted, value))
				{
					isDeleted = value;
					OnValidateProperty("IsDeleted");
					OnPropertyChanged("IsDeleted");
				}
			}
		}

		public string DeletedBy
		{
			get
			{ return deletedBy; }
			set
			{
				if (OnPropertyChanging(deletedBy, value))
				{
					deletedBy = value;
					OnValidateProperty("DeletedBy");
					OnPropertyChanged("DeletedBy");
				}
			}
		}

		public DateTime? DeletedDateTime
		{
			get
			{ return deletedDateTime; }
			set
			{
				if (OnPropertyChanging(deletedDateTime, value))
				{
					deletedDateTime = value;
					OnValidateProperty("DeletedDateTime");
					OnPropertyChanged("DeletedDateTime");
				}
			}
		}

		/// <summary>
		/// Starts most strings as empty text; thumbnailUrl stays null, and usersFilename is
		/// initialised where it is declared.
		/// </summary>
		public VehicleImage()
		{
			vehicleId = string.Empty;
			description = string.Empty;
			path = string.Empty;
			url = string.Empty;
			deletedBy = string.Empty;
		}

		public string Description
		{
			get
			{ return description; }
			set
			{
				if (OnPropertyChanging(description, value))
				{
					description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		private string usersFilename = "";
		public string UsersFilename
		{
			get
			{
				return usersFilename;
			}
			set
			{
				if (OnPropertyChanging(usersFilename, value))
				{
					usersFilename = value;
					OnValidateProperty("UsersFilename");
					OnPropertyChanged("UsersFilename");
				}
			}
		}

		public DateTime? DocumentDateTime
		{
			get { return documentDateTime; }
			set
			{
				if (OnPropertyChanging(documentDateTime, value))
				{
					documentDateTime = value;
					OnValidateProperty("DocumentDateTime");
					OnPropertyChanged("DocumentDateTime");
				}
			}
		}

		public string Path
		{
			get { return path; }
			set
			{
				if (OnPropertyChanging(path, value))
				{
					path = value;
					OnValidateProperty("Path");
					OnPropertyChanged("Path");
				}
			}
		}

		public string Url
		{
			get { return url; }
			set
			{
				if (OnPropertyChanging(url, value))
				{
					url = value;
					OnValidateProperty("Url");
					OnPropertyChanged("Url");
				}
			}
		}

		public string ThumbnailUrl
		{
			get { return thumbnailUrl; }
			set
			{
				if (OnPropertyChanging(thumbnailUrl, value))
				{
					thumbnailUrl = value;
					OnValidateProperty("ThumbnailUrl");
					OnPropertyChanged("ThumbnailUrl");
				}
			}
		}

		public bool IsDownloadAvailable
		{
			get { return isDownloadAvailable;}
			set
			{
				if (OnPropertyChanging(isDownloadAvailable, value))
				{
					isDownloadAvailable = value;
					OnValidateProperty("IsDownloadAvailable");
					OnPropertyChanged("IsDownloadAvailable");
				}
			}
		}

		/// <summary>
		/// Always issues an INSERT, whatever IsNew is, and clears IsNew only after the command
		/// succeeds. IsAudio, the deletion fields, UsersFilename, Path, Url, ThumbnailUrl and
		/// IsDownloadAvailable are not written.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (var cmd = DatabaseCommand.Create())
				{
					cmd.CommandText =
					"INSERT INTO VehicleImages (" +
					"CompanyID" +
					", Registration" +
					", Description" +
					", DateCaptured" +
					")" +
					"VALUES (" +
					"@CompanyID" +
					", @Registration" +
					", @Description" +
					", @DateCaptured" +
					");";

					DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(cmd.Parameters, "@Registration", SqlDbType.VarChar, 50).Value = Registration;
					DatabaseCommand.Add(cmd.Parameters, "@Description", SqlDbType.NVarChar, 255).Value = description;
					DatabaseCommand.Add(cmd.Parameters, "@DateCaptured", SqlDbType.DateTime).Value = documentDateTime;

					DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
					IsNew = false;
				}
			}
			catch (Exception ex)
			{
				// Logs the failure and then rethrows it, so callers still see the exception.
				Application.WriteLog(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Registration goes through its setter and raises notifications. Description and capture
		/// time are written straight to their fields, so no change or validation events fire for
		/// them. DateCaptured is read as a non-nullable DateTime.
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			Registration = DataField.GetValue<string>(reader["Registration"]);
			description = DataField.GetValue<string>(reader["Description"]);
			documentDateTime = DataField.GetValue<DateTime>(reader["DateCaptured"]);
		}

		/// <summary>
		/// Save leaves out ID, so its value must come from the database on insert.
		/// </summary>
		public static string CreateTableCommand()
		{
			return "CREATE TABLE VehicleImages ([ID] INTEGER PRIMARY KEY NOT NULL, CompanyID INT,Registration VARCHAR(50),Description NVARCHAR(255),DateCaptured DATETIME)";
		}

		/// <summary>
		/// Removes every image row, not only those of the current company.
		/// </summary>
		public static string ClearTableCommand()
		{
			return "DELETE FROM VehicleImages";
		}
	}
}
