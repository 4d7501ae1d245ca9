/*
 * Carries a replacement address for one manifest and writes it to either the collection or the
 * delivery address columns of that manifest's row. Each setter assigns only when
 * OnPropertyChanging allows it, then validates, then raises the change notice, in that order. Save
 * reads only ManifestId, StopType and Location; JobGuid and StageGuid are carried but not written.
 * Location and its Address must be set before Save, since every address value is read from them.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Geofencing;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using DbType = System.Data.DbType;
using StopType = Pelratia.AdvancedServices.Traffic.StopType;


namespace Pelratia.AdvancedServices.Drivers
{
	/// <summary>
	/// Holds an amended collection or delivery address for a manifest and saves it
	/// </summary>
	public class AddressAmendment: CompanyDataObject
	{
		#region Class members
        /// <summary>
        /// Row key matched against the UID column when saving.
        /// </summary>
        private Int64 manifestId;
        private string jobGuid;
        private string stageGuid;
	    /// <summary>
	    /// Source of the seven address values written by Save.
	    /// </summary>
	    private Location location;

        /// <summary>
        /// Chooses the column set: Collection writes the From columns, any other value the To
        /// columns.
        /// </summary>
        private StopType stopType;
        #endregion

        #region Class properties
        public Int64 ManifestId
        {
            get { return manifestId; }
            // When OnPropertyChanging refuses the value, the field keeps its old value and no
            // validation or notice runs.
            set
            {
                if (OnPropertyChanging(manifestId, value))
                {
                    manifestId = value;
                    OnValidateProperty("ManifestId");
                    OnPropertyChanged("ManifestId");
                }
            }
        }

        public string JobGuid
        {
            get { return jobGuid; }
            set
            {
                if (OnPropertyChanging(jobGuid, value))
                {
                    jobGuid = value;
                    OnValidateProperty("JobGuid");
                    OnPropertyChanged("JobGuid");
                }
            }
        }

        public string StageGuid
        {
            get { return stageGuid; }
            set
            {
                if (OnPropertyChanging(stageGuid, value))
                {
                    stageGuid = value;
                    OnValidateProperty("StageGuid");
                    OnPropertyChanged("StageGuid");
                }
            }
        }

        public Location Location
        {
            get { return location; }
            set
            {
                if (OnPropertyChanging(location, value))
                {
                    location = value;
                    OnValidateProperty("Location");
                    OnPropertyChanged("Location");
                }
            }
        }

        public StopType StopType
        {
            get { return stopType; }
            set
            {
                if (OnPropertyChanging(stopType, value))
                {
                    stopType = value;
                    OnValidateProperty("StopType");
                    OnPropertyChanged("StopType");
                }
            }
        }
        #endregion

        #region Data methods
        /// <summary>
        /// Builds one UPDATE for the manifest row, with the placeholder swapped for the column list
        /// that suits the stop type, so only one address side changes per save.
        /// </summary>
        public override void Save()
        {
            using (var dbCommand = DatabaseCommand.Create())
            {
                // The |PARAMETERS| text is a placeholder, replaced below before the command runs.
                dbCommand.CommandText = "UPDATE Manifests SET |PARAMETERS| WHERE UID = @UID";

                if (stopType == StopType.Collection)
                {
                    dbCommand.CommandText = dbCommand.CommandText.Replace("|PARAMETERS|", "[FromAddress1] = @FromAddress1, [FromAddress2] = @FromAddress2, [FromAddress3] = @FromAddress3, [FromAddress4] = @FromAddress4, [FromAddress5] = @FromAddress5, [FromAddress6] = @FromAddress6, [FromAddress7] = @FromAddress7 ");
                    
                    dbCommand.Parameters.Add("@FromAddress1", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine1;
                    dbCommand.Parameters.Add("@FromAddress2", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine2;
                    dbCommand.Parameters.Add("@FromAddress3", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine3;
                    dbCommand.Parameters.Add("@FromAddress4", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine4;
                    dbCommand.Parameters.Add("@FromAddress5", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine5;
                    dbCommand.Parameters.Add("@FromAddress6", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine6;
                    // Column 7 holds the postcode, after the six address lines.
                    dbCommand.Parameters.Add("@FromAddress7", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.Postcode;
                }
                else
                {
                    dbCommand.CommandText = dbCommand.CommandText.Replace("|PARAMETERS|", "[ToAddress1] = @ToAddress1, [ToAddress2] = @ToAddress2, [ToAddress3] = @ToAddress3, [ToAddress4] = @ToAddress4, [ToAddress5] = @ToAddress5, [ToAddress6] = @ToAddress6, [ToAddress7] = @ToAddress7 ");

                    dbCommand.Parameters.Add("@ToAddress1", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine1;
                    dbCommand.Parameters.Add("@ToAddress2", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine2;
                    dbCommand.Parameters.Add("@ToAddress3", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine3;
                    dbCommand.Parameters.Add("@ToAddress4", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine4;
                    dbCommand.Parameters.Add("@ToAddress5", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine5;
                    dbCommand.Parameters.Add("@ToAddress6", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.AddressLine6;
                    dbCommand.Parameters.Add("@ToAddress7", System.Data.SqlDbType.NVarChar, 50).Value = location.Address.Postcode;
 
                }

                // Same key for both branches; a ManifestId with no matching row updates nothing.
                dbCommand.Parameters.Add("@UID", System.Data.SqlDbType.Int).Value = manifestId;


                // Runs inside the object's own Transaction, so the update commits or rolls back
                // with it.
                DatabaseCommand.ExecuteNonQuery(dbCommand, Transaction);
            }
        }
        #endregion
	}
}
