/*
 * Represents one saved navigation place for a company and user, with a description, address text,
 * coordinates, favourite flag and category, stored in the SQLite table NAVIGATION_Places. Each
 * setter runs the same change, validation and notify sequence from the base object, and Favourite
 * also notifies FavouriteIcon so a bound star image follows it. Save chooses INSERT or UPDATE from
 * IsNew, reads the row id back into Id and clears IsNew, so the next Save updates the same row.
 * LoadFromReader fills the fields from a row by column name, and CreateTableCommand defines the
 * columns both of them use.
 */
using System;
using System.Data;
using System.Windows;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Navigation
{
    /// <summary>
    /// Place.
    /// </summary>
    public class NavigationPlace : CompanyDataObject, ICloneable
    {
        /// <summary>
        /// The location ID.
        /// </summary>
        private long locationId;

        /// <summary>
        /// The description.
        /// </summary>
        private string description;

        /// <summary>
        /// The address.
        /// </summary>
        private string address;

        /// <summary>
        /// The address geopoint.
        /// </summary>
        private GeoPoint addressGeopoint;

        /// <summary>
        /// The Favourite flag.
        /// </summary>
        private bool favourite;

        /// <summary>
        /// The user id.
        /// </summary>
        private long userId;

        /// <summary>
        /// The Category.
        /// </summary>
        private string category;

        #region Data items

        /// <summary>
        /// Gets or sets the location id.
        /// </summary>
        public long LocationId
        {
            get
            {
                return locationId;
            }
            set
            {
                // The value is stored, validated and announced only when OnPropertyChanging
                // accepts the old and new values; every setter in this class follows this pattern,
                // so each name string passed below must be kept equal to its property's name when
                // a property is renamed.
                if (OnPropertyChanging(locationId, value))
                {
                    locationId = value;
                    OnValidateProperty("LocationId");
                    OnPropertyChanged("LocationId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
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

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                    OnPropertyChanged("Address");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Address Geopoint.
        /// </summary>
        public GeoPoint AddressGeopoint
        {
            get
            {
                return addressGeopoint;
            }
            set
            {
                if (OnPropertyChanging(addressGeopoint, value))
                {
                    addressGeopoint = value;
                    OnValidateProperty("AddressGeopoint");
                    OnPropertyChanged("AddressGeopoint");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Favourite flag.
        /// </summary>
        public bool Favourite
        {
            get
            {
                return favourite;
            }
            set
            {
                if (OnPropertyChanging(favourite, value))
                {
                    favourite = value;
                    OnValidateProperty("Favourite");
                    OnPropertyChanged("Favourite");
                    // FavouriteIcon has no setter of its own, so its change notice is raised here,
                    // right after the one for Favourite.
                    OnPropertyChanged("FavouriteIcon");
                }
            }
        }        

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        public long UserId
        {
            get
            {
                return userId;
            }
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

        /// <summary>
        /// Gets or sets the Category.
        /// </summary>
        public string Category
        {
            get
            {
                return category;
            }
            set
            {
                if (OnPropertyChanging(category, value))
                {
                    category = value;
                    OnValidateProperty("Category");
                    OnPropertyChanged("Category");
                }
            }
        }

        #endregion

        #region Clone
        /// <summary>
        /// MemberwiseClone copies every field, inherited ones included, without running
        /// constructors or setters, so no change events fire; reference-type fields end up shared
        /// between the original and the copy.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion

        /// <summary>
        /// True for a LocationId of 0, the default before one is set, or for any negative value;
        /// false for a positive id such as 15.
        /// </summary>
        public bool IsDriverPlace
        {
            get
            {
                return this.locationId <= 0;
            }
        }

        /// <summary>
        /// Gets the Favourite Icon.
        /// </summary>
        public ImageSource FavouriteIcon
        {
            get
            {
                // The icon is picked from favourite each time it is read, and setting Favourite
                // also raises a change for "FavouriteIcon", so a binding to FavouriteIcon is told
                // to refresh.
                if (favourite)
                    return ImageSource.FromFile("star_filled");

                // A place that is not a favourite shows the empty star image.
                return ImageSource.FromFile("star_empty");
            }
        }

        /// <summary>
        /// Writes this place inside the object's Transaction and updates Id from the database, so a
        /// new place must be saved before Delete or a later update can find its row.
        /// </summary>
        public override void Save()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {

                // IsNew decides between inserting a new row and updating the row whose ID equals
                // Id.
                if (IsNew)
                {
                    // SQLite's last_insert_rowid() returns the value given to the INTEGER PRIMARY
                    // KEY column ID by this insert, so ExecuteScalar below yields the new place's
                    // id.
                    cmd.CommandText = "INSERT INTO NAVIGATION_Places (CompanyId, LocationId, Description, Address, AddressLatitude, AddressLongitude, Favourite, UserId, Category) VALUES (@CompanyId, @LocationId, @Description, @Address, @AddressLatitude, @AddressLongitude, @Favourite, @UserId, @Category); SELECT last_insert_rowid(); ";
                }
                else
                {
                    // SELECT @ID makes the update return a single scalar just like the insert, so
                    // the shared code below can assign Id either way; it echoes the parameter and
                    // does not report whether a row matched.
                    cmd.CommandText = "UPDATE NAVIGATION_Places SET CompanyId = @CompanyId, LocationId = @LocationId, Description = @Description, Address = @Address, AddressLatitude = @AddressLatitude, AddressLongitude = @AddressLongitude, Favourite = @Favourite, UserId = @UserId, Category = @Category WHERE ID = @ID; SELECT @ID; ";
                }

                // The parameter names match the placeholders in both statements, and the text
                // sizes 255, 255 and 50 match the Description, Address and Category columns in
                // CreateTableCommand.
                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(cmd.Parameters, "@LocationId", SqlDbType.BigInt).Value = locationId;
                DatabaseCommand.Add(cmd.Parameters, "@Description", SqlDbType.NVarChar, 255).Value = description;
                DatabaseCommand.Add(cmd.Parameters, "@Address", SqlDbType.NVarChar, 255).Value = address;
                // Latitude and longitude go into two float columns and are rebuilt into a GeoPoint
                // by LoadFromReader.
                DatabaseCommand.Add(cmd.Parameters, "@AddressLatitude", SqlDbType.Float).Value = addressGeopoint.Lat;
                DatabaseCommand.Add(cmd.Parameters, "@AddressLongitude", SqlDbType.Float).Value = addressGeopoint.Long;
                DatabaseCommand.Add(cmd.Parameters, "@Favourite", SqlDbType.Bit).Value = favourite;
                DatabaseCommand.Add(cmd.Parameters, "@UserId", SqlDbType.BigInt).Value = userId;
                DatabaseCommand.Add(cmd.Parameters, "@Category", SqlDbType.NVarChar, 50).Value = category;

                // @ID is added only for the update, because the insert text has no @ID placeholder
                // and the database assigns the id.
                if (!IsNew)
                {
                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.Int).Value = Id;
                }

                // For a new place this replaces Id with the generated id; for an existing one it
                // writes back the same value.
                Id = DataField.GetValue<long>(DatabaseCommand.ExecuteScalar(cmd, Transaction));

                // If the command throws, this line is not reached and the object stays new, so the
                // next Save tries the insert again.
                IsNew = false;

            }
        }

        /// <summary>
        /// Delete this Place.
        /// </summary>
        public void Delete()
        {
            // Removes the row whose ID equals Id, passing null for the transaction; Id and IsNew
            // on this object are left as they were.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM NAVIGATION_Places WHERE ID = @ID";
                DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.Int).Value = Id;
                DatabaseCommand.ExecuteNonQuery(cmd, null);
            }
        }

        /// <summary>
        /// Gets the Create Table command.
        /// </summary>
        /// <returns>
        /// The Create Table command.
        /// </returns>
        public static string CreateTableCommand()
        {
            // ID as INTEGER PRIMARY KEY is the SQLite rowid, which is what last_insert_rowid() in
            // Save returns; the other column names and sizes must stay in step with Save and
            // LoadFromReader.
            return "CREATE TABLE NAVIGATION_Places ([ID] INTEGER PRIMARY KEY NOT NULL," + "[CompanyId] [int] NULL," + "[LocationId][BIGINT] NULL," + "[Description] [nvarchar] (255) NULL," + "[Address] [nvarchar] (255) NULL," + "[AddressLatitude] [double] NULL," + "[AddressLongitude] [double] NULL," + "[Favourite] [BIT] NULL," + "[UserId] [BIGINT] NULL," + "[Category] [nvarchar] (50) NULL " + ")";
        }

        /// <summary>
        /// Gets the Clear Table command.
        /// </summary>
        /// <returns>
        /// The Clear Table command.
        /// </returns>
        public static string ClearTableCommand()
        {
            // Returns the same statement that ClearTable runs, for callers that execute it
            // themselves.
            return "DELETE FROM NAVIGATION_Places";
        }

        /// <summary>
        /// Clears the table.
        /// </summary>
        public static void ClearTable()
        {
            // With no WHERE clause this deletes the rows of every company and user, passing null
            // for the transaction.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM NAVIGATION_Places";
                DatabaseCommand.ExecuteNonQuery(cmd, null);
            }
        }

        #region Loading

        /// <summary>
        /// Loads from the data reader.
        /// </summary>
        /// <param name="reader">The data reader.</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Columns are read by name, so these names must match the ones in CreateTableCommand.
            Id = DataField.GetValue<int>(reader["ID"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            locationId = DataField.GetValue<long>(reader["LocationId"]);
            description = DataField.GetValue<string>(reader["Description"]);
            // Address is set through its property, so unlike the neighbouring fields it goes
            // through OnPropertyChanging and raises validation and change events during loading.
            Address = DataField.GetValue<string>(reader["Address"]);
            // A new GeoPoint is created on each load so the coordinates come from this row alone.
            addressGeopoint = new GeoPoint();
            addressGeopoint.Lat = DataField.GetValue<double>(reader["AddressLatitude"]);
            addressGeopoint.Long = DataField.GetValue<double>(reader["AddressLongitude"]);
            favourite = DataField.GetValue<bool>(reader["Favourite"]);
            userId = DataField.GetValue<long>(reader["UserId"]);
            category = DataField.GetValue<string>(reader["Category"]);
        }

        #endregion
    }
}
