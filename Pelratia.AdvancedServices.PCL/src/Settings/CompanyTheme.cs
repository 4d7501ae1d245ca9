using System;
using System.Data;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A company's own colour theme for one platform: its brushes are kept as one serialized string.
    /// </summary>
    public class CompanyTheme : CompanyDataObject
    {
        private string telerikName;
        private string name;
        private bool isDefault;
        private bool isLocked;
        private string brushCollectionSerializedAsString;
        private DateTime? timeStamp;
        private string homeViewUrl;
        /// <summary>
        /// Saved as its integer value and cast back on load.
        /// </summary>
        private ThemePlatform platform;

        public string TelerikName
        {
            get
            {
                return this.telerikName;
            }

            set
            {
                if (this.OnPropertyChanging(this.telerikName, value))
                {
                    this.telerikName = value;
                    this.OnValidateProperty("TelerikName");
                    this.OnPropertyChanged("TelerikName");
                }
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (this.OnPropertyChanging(this.name, value))
                {
                    this.name = value;
                    this.OnValidateProperty("Name");
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public bool IsDefault
        {
            get
            {
                return this.isDefault;
            }

            set
            {
                if (this.OnPropertyChanging(this.isDefault, value))
                {
                    this.isDefault = value;
                    this.OnValidateProperty("IsDefault");
                    this.OnPropertyChanged("IsDefault");
                }
            }
        }

        public bool IsLocked
        {
            get
            {
                return this.isLocked;
            }

            set
            {
                if (this.OnPropertyChanging(this.isLocked, value))
                {
                    this.isLocked = value;
                    this.OnValidateProperty("IsLocked");
                    this.OnPropertyChanged("IsLocked");
                }
            }
        }

        public string BrushCollectionSerializedAsString
        {
            get
            {
                return this.brushCollectionSerializedAsString;
            }

            set
            {
                if (this.OnPropertyChanging(this.brushCollectionSerializedAsString, value))
                {
                    this.brushCollectionSerializedAsString = value;
                    this.OnValidateProperty("BrushCollectionSerializedAsString");
                    this.OnPropertyChanged("BrushCollectionSerializedAsString");
                }
            }
        }

        public DateTime? TimeStamp
        {
            get
            {
                return this.timeStamp;
            }

            set
            {
                if (this.OnPropertyChanging(this.timeStamp, value))
                {
                    this.timeStamp = value;
                    this.OnValidateProperty("TimeStamp");
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        public string HomeViewUrl
        {
            get
            {
                return this.homeViewUrl;
            }

            set
            {
                if (this.OnPropertyChanging(this.homeViewUrl, value))
                {
                    this.homeViewUrl = value;
                    this.OnValidateProperty("HomeViewUrl");
                    this.OnPropertyChanged("HomeViewUrl");
                }
            }
        }

        public ThemePlatform Platform
        {
            get
            {
                return this.platform;
            }

            set
            {
                if (this.OnPropertyChanging(this.platform, value))
                {
                    this.platform = value;
                    this.OnValidateProperty("Platform");
                    this.OnPropertyChanged("Platform");
                }
            }
        }

        /// <summary>
        /// Returns the company's stored theme; a new, empty theme when it has none.
        /// </summary>
        public static CompanyTheme Fetch(int companyId)
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                // CompanyID is the table's primary key, so a company has one row whatever its
                // Platform.
                cm.CommandText = "SELECT * FROM UI_CompanyThemes WHERE CompanyID = @CompanyID";
                DatabaseCommand.Add(cm.Parameters, "@CompanyID", SqlDbType.Int).Value = companyId;
                return Fetch<CompanyTheme>(cm);
            }
        }

        /// <summary>
        /// Replaces the company's stored theme with this one.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cm = DatabaseCommand.Create())
                {
                    // Delete then insert keyed on CompanyID. Any stored theme of the company, for
                    // any platform, is replaced.
                    cm.CommandText = "DELETE FROM UI_CompanyThemes WHERE CompanyID = @CompanyID;" +
                        "INSERT INTO UI_CompanyThemes (CompanyID, TelerikName, Name, IsDefault, IsLocked, BrushCollectionSerializedAsString, TimeStamp, HomeViewUrl, Platform) " +
                        "VALUES (@CompanyID, @TelerikName, @Name, @IsDefault, @IsLocked, @BrushCollectionSerializedAsString, @TimeStamp, @HomeViewUrl, @Platform);";
                    DatabaseCommand.Add(cm.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    // VarChar with size 255 matches the VARCHAR(255) columns; these strings are
                    // sent as non-Unicode.
                    DatabaseCommand.Add(cm.Parameters, "@TelerikName", SqlDbType.VarChar, 255).Value = (object)telerikName ?? DBNull.Value;
                    DatabaseCommand.Add(cm.Parameters, "@Name", SqlDbType.VarChar, 255).Value = (object)name ?? DBNull.Value;
                    DatabaseCommand.Add(cm.Parameters, "@IsDefault", SqlDbType.Bit).Value = isDefault;
                    DatabaseCommand.Add(cm.Parameters, "@IsLocked", SqlDbType.Bit).Value = isLocked;
                    // No size is given, matching the TEXT column, which has no 255-character
                    // limit.
                    DatabaseCommand.Add(cm.Parameters, "@BrushCollectionSerializedAsString", SqlDbType.VarChar).Value = (object)brushCollectionSerializedAsString ?? DBNull.Value;
                    DatabaseCommand.Add(cm.Parameters, "@TimeStamp", SqlDbType.DateTime).Value = (object)timeStamp ?? DBNull.Value;
                    DatabaseCommand.Add(cm.Parameters, "@HomeViewUrl", SqlDbType.VarChar, 255).Value = (object)homeViewUrl ?? DBNull.Value;
                    // Written as the enum's integer; LoadFromReader casts it back, so
                    // ThemePlatform values must stay fixed.
                    DatabaseCommand.Add(cm.Parameters, "@Platform", SqlDbType.Int).Value = (int)platform;
                    DatabaseCommand.ExecuteNonQuery(cm, Transaction);
                }
            }
            catch (Exception ex)
            {
                Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // The table has no Id column; the company id is the row's key.
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            telerikName = DataField.GetValue<string>(reader["TelerikName"]);
            name = DataField.GetValue<string>(reader["Name"]);
            isDefault = DataField.GetValue<bool>(reader["IsDefault"]);
            isLocked = DataField.GetValue<bool>(reader["IsLocked"]);
            brushCollectionSerializedAsString = DataField.GetValue<string>(reader["BrushCollectionSerializedAsString"]);
            timeStamp = DataField.GetValue<DateTime?>(reader["TimeStamp"]);
            homeViewUrl = DataField.GetValue<string>(reader["HomeViewUrl"]);
            platform = (ThemePlatform)DataField.GetValue<int>(reader["Platform"]);
        }

        /// <summary>
        /// Builds one VALUES row from an XML element, in the column order of the insert in
        /// MobileStartupInformationBase.
        /// </summary>
        public static string GenerateInsert(XElement companyTheme)
        {
            var sb = new System.Text.StringBuilder();
            // Start, eight Merges and End give nine values, one for each UI_CompanyThemes column
            // in table order.
            sb.Append(SqlHelper.GenerateInsertStart<int>(companyTheme, "CompanyId"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(companyTheme, "TelerikName"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(companyTheme, "Name"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(companyTheme, "IsDefault"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(companyTheme, "IsLocked"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(companyTheme, "BrushCollectionSerializedAsString"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(companyTheme, "TimeStamp"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(companyTheme, "HomeViewUrl"));
            // LoadFromReader reads Platform as an int, so the value built here must be the enum's
            // integer form.
            sb.Append(SqlHelper.GenerateInsertMerge(SqlHelper.GenerateValueFromEnumType(companyTheme, "Platform", typeof(ThemePlatform))));
            sb.Append(SqlHelper.GenerateInsertEnd());
            return sb.ToString();
        }

        public static string CreateTableCommand()
        {
            // The brush string is TEXT, so it has no length limit, unlike the 255-character
            // columns.
            return "CREATE TABLE UI_CompanyThemes (CompanyID INT NOT NULL,TelerikName VARCHAR(255) NULL,Name VARCHAR(255) NULL,IsDefault BIT NOT NULL,IsLocked BIT NOT NULL,BrushCollectionSerializedAsString TEXT NULL,TimeStamp DATETIME NULL,HomeViewUrl VARCHAR(255) NULL,Platform INT NOT NULL,PRIMARY KEY (CompanyID))";
        }

        public static string ClearTableCommand()
        {
            return "DELETE FROM UI_CompanyThemes;";
        }
    }
}
