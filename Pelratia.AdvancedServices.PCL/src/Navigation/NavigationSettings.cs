/*
 * Holds the sat nav preferences: distance unit, offline use, voice, navigation mode, traffic and
 * day or night mode. They can be filled from named company settings, turned into a list of
 * per-user settings under the "Sat Nav" category, and kept in the local NAVIGATION_Settings table.
 * Save replaces the whole table with one row, Fetch selects from it, and LoadFromReader maps its
 * columns back to fields. Five of the six values travel through that table; EnableTraffic has no
 * column there and moves only through InitialiseFromSettings and ToUserSettingCollection.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Windows;

namespace Pelratia.AdvancedServices.Navigation
{
    /// <summary>
    /// Mobile Satnav Settings.
    /// </summary>
    public class NavigationSettings : BaseObject, ICloneable
    {
        /// <summary>
        /// The Distance Unit Type.
        /// </summary>
        private int distanceUnitType;

        /// <summary>
        /// The Use Application Offline Mode.
        /// </summary>
        private bool useApplicationOffline;

        /// <summary>
        /// The Selected Voice Id.
        /// </summary>
        private long selectedVoiceId;

        /// <summary>
        /// The Navigation Mode.
        /// </summary>
        private int navigationMode;

        /// <summary>
        /// The Enable Traffic flag.
        /// </summary>
        private bool enableTraffic;

        /// <summary>
        /// The Day Night Mode.
        /// </summary>
        private int dayNightMode;

        #region Data Items

        /// <summary>
        /// Gets or sets the Distance Unit Type.
        /// </summary>
        public int DistanceUnitType
        {
            get
            {
                return distanceUnitType;
            }
            set
            {
                // As in every setter of this class, the field changes and the events fire only
                // when OnPropertyChanging accepts the change, and each name string must match its
                // property's name.
                if (OnPropertyChanging(distanceUnitType, value))
                {
                    distanceUnitType = value;
                    OnValidateProperty("DistanceUnitType");
                    OnPropertyChanged("DistanceUnitType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Use Application Offline flag.
        /// </summary>
        public bool UseApplicationOffline
        {
            get
            {
                return useApplicationOffline;
            }
            set
            {
                if (OnPropertyChanging(useApplicationOffline, value))
                {
                    useApplicationOffline = value;
                    OnValidateProperty("UseApplicationOffline");
                    OnPropertyChanged("UseApplicationOffline");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected voice id.
        /// </summary>
        public long SelectedVoiceId
        {
            get
            {
                return selectedVoiceId;
            }
            set
            {
                if (OnPropertyChanging(selectedVoiceId, value))
                {
                    selectedVoiceId = value;
                    OnValidateProperty("SelectedVoiceId");
                    OnPropertyChanged("SelectedVoiceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Navigation Mode.
        /// </summary>
        public int NavigationMode
        {
            get
            {
                return navigationMode;
            }
            set
            {
                if (OnPropertyChanging(navigationMode, value))
                {
                    navigationMode = value;
                    OnValidateProperty("NavigationMode");
                    OnPropertyChanged("NavigationMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Enable Traffic flag.
        /// </summary>
        public bool EnableTraffic
        {
            get
            {
                return enableTraffic;
            }
            set
            {
                if (OnPropertyChanging(enableTraffic, value))
                {
                    enableTraffic = value;
                    OnValidateProperty("EnableTraffic");
                    OnPropertyChanged("EnableTraffic");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Day Night Mode.
        /// </summary>
        public int DayNightMode
        {
            get
            {
                return dayNightMode;
            }
            set
            {
                if (OnPropertyChanging(dayNightMode, value))
                {
                    dayNightMode = value;
                    OnValidateProperty("DayNightMode");
                    OnPropertyChanged("DayNightMode");
                }
            }
        }
        #endregion

        /// <summary>
        /// Before any settings are applied, offline use is off and traffic is on; the three int
        /// fields and the voice id start at 0, the language default.
        /// </summary>
        public NavigationSettings()
        {
            useApplicationOffline = false;
            enableTraffic = true;
        }

        /// <summary>
        /// Copies recognised values from a company setting list by exact, case-sensitive name; a
        /// name that is absent leaves the current value, so constructor defaults or earlier values
        /// survive, and when a name appears more than once only the first match is used. A null
        /// collection makes the LINQ Where call throw ArgumentNullException.
        /// </summary>
        public void InitialiseFromSettings(ObservableCollection<CompanySetting> settingCollection)
        {
            CompanySetting settingDistanceUnitType = settingCollection.Where(o => o.SettingName == "DistanceUnitType").FirstOrDefault();
            // Int32.Parse throws on text that is not a whole number, for example "abc" raises
            // FormatException, and on a null value; the other Parse calls below behave the same
            // way for their types.
            if (settingDistanceUnitType != null)
                distanceUnitType = Int32.Parse(settingDistanceUnitType.SettingValue);

            CompanySetting settingUseUseApplicationOffline = settingCollection.Where(o => o.SettingName == "UseApplicationOffline").FirstOrDefault();
            // Boolean.Parse accepts "True" or "false" in any letter case, with surrounding white
            // space, which matches the text bool.ToString produces in ToUserSettingCollection.
            if (settingUseUseApplicationOffline != null)
                useApplicationOffline = Boolean.Parse(settingUseUseApplicationOffline.SettingValue);

            // Checked after the UseApplicationOffline entry so this company-wide switch wins: even
            // a stored "False" ends as true when ClientDataCache reports the switch as true,
            // whereas moving it above the lookup would let the entry turn offline use back off.
            if (ClientDataCache.GetCompanySettingToType<bool>("UseAppOfflineOnlyNavigation"))
                useApplicationOffline = true;

            CompanySetting settingSelectedVoiceId = settingCollection.Where(o => o.SettingName == "SelectedVoiceId").FirstOrDefault();
            // Example: a SettingValue of "42" sets selectedVoiceId to 42; Int64.Parse also accepts
            // values beyond the Int32 range.
            if (settingSelectedVoiceId != null)
                selectedVoiceId = Int64.Parse(settingSelectedVoiceId.SettingValue);

            CompanySetting settingNavigationMode = settingCollection.Where(o => o.SettingName == "NavigationMode").FirstOrDefault();
            if (settingNavigationMode != null)
                navigationMode = Int32.Parse(settingNavigationMode.SettingValue);

            CompanySetting settingEnableTraffic = settingCollection.Where(o => o.SettingName == "EnableTraffic").FirstOrDefault();
            if (settingEnableTraffic != null)
                enableTraffic = Boolean.Parse(settingEnableTraffic.SettingValue);

            CompanySetting settingDayNightMode = settingCollection.Where(o => o.SettingName == "DayNightMode").FirstOrDefault();
            if (settingDayNightMode != null)
                dayNightMode = Int32.Parse(settingDayNightMode.SettingValue);
        }

        /// <summary>
        /// Builds one UserSettings entry per preference, six in all, each stamped with
        /// Application.CompanyId and Application.UserId at call time and the category "Sat Nav";
        /// the setting names are the same ones InitialiseFromSettings looks up, and the values are
        /// in the text form its Parse calls accept, for example true becomes "True" and a distance
        /// unit of 1 becomes "1".
        /// </summary>
        public ObservableCollection<UserSettings> ToUserSettingCollection()
        {
            // A new collection is built on every call, and each Value is a string, so changing the
            // result does not change this object.
            return new ObservableCollection<UserSettings>{
                                                        new UserSettings
                                                        {
                                                            CompanyId = Application.CompanyId,
                                                            UserId = Application.UserId,
                                                            Category = "Sat Nav",
                                                            Setting = "DistanceUnitType",
                                                            Value = distanceUnitType.ToString()
                                                        },
                                                        new UserSettings
                                                        {
                                                            CompanyId = Application.CompanyId,
                                                            UserId = Application.UserId,
                                                            Category = "Sat Nav",
                                                            Setting = "UseApplicationOffline",
                                                            Value = useApplicationOffline.ToString()
                                                        },
                                                        new UserSettings
                                                        {
                                                            CompanyId = Application.CompanyId,
                                                            UserId = Application.UserId,
                                                            Category = "Sat Nav",
                                                            Setting = "SelectedVoiceId",
                                                            Value = selectedVoiceId.ToString()
                                                        },
                                                        new UserSettings
                                                        {
                                                            CompanyId = Application.CompanyId,
                                                            UserId = Application.UserId,
                                                            Category = "Sat Nav",
                                                            Setting = "NavigationMode",
                                                            Value = navigationMode.ToString()
                                                        },
                                                        new UserSettings
                                                        {
                                                            CompanyId = Application.CompanyId,
                                                            UserId = Application.UserId,
                                                            Category = "Sat Nav",
                                                            Setting = "EnableTraffic",
                                                            Value = enableTraffic.ToString()
                                                        },
                                                        new UserSettings
                                                        {
                                                            CompanyId = Application.CompanyId,
                                                            UserId = Application.UserId,
                                                            Category = "Sat Nav",
                                                            Setting = "DayNightMode",
                                                            Value = dayNightMode.ToString()
                                                        },
                                                    };

        }

        /// <summary>
        /// Fetch the Settings.
        /// </summary>
        /// <returns>
        /// The instance of NavigationSettings
        /// </returns>
        public static NavigationSettings Fetch()
        {
            // Reads from NAVIGATION_Settings, which Save leaves holding a single row; the base
            // Fetch<T> turns the result into a NavigationSettings.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM NAVIGATION_Settings";
                return Fetch<NavigationSettings>(cmd);
            }
        }

        /// <summary>
        /// Save the record.
        /// </summary>
        public override void Save()
        {
            // Replaces the stored settings: every existing row is deleted and one new row
            // inserted, both under the object's Transaction, so afterwards the table holds exactly
            // this object's values.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM NAVIGATION_Settings";
                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);

                // The same command object is reused; the delete above had no parameters, so the
                // ones added below belong only to this insert. ID is left out so the database
                // assigns it, and EnableTraffic is not written.
                cmd.CommandText = "INSERT INTO NAVIGATION_Settings (DistanceUnitType, UseApplicationOffline, SelectedVoiceId, NavigationMode, DayNightMode) VALUES (@DistanceUnitType, @UseApplicationOffline, @SelectedVoiceId, @NavigationMode, @DayNightMode);";

                DatabaseCommand.Add(cmd.Parameters, "@DistanceUnitType", SqlDbType.Int).Value = distanceUnitType;
                DatabaseCommand.Add(cmd.Parameters, "@UseApplicationOffline", SqlDbType.Bit).Value = useApplicationOffline;
                DatabaseCommand.Add(cmd.Parameters, "@SelectedVoiceId", SqlDbType.BigInt).Value = selectedVoiceId;
                DatabaseCommand.Add(cmd.Parameters, "@NavigationMode", SqlDbType.Int).Value = navigationMode;
                DatabaseCommand.Add(cmd.Parameters, "@DayNightMode", SqlDbType.Int).Value = dayNightMode;

                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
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
            // The five value columns match the INSERT in Save and the reads in LoadFromReader; ID
            // is the SQLite rowid and is not read by this class.
            return "CREATE TABLE NAVIGATION_Settings ([ID] INTEGER PRIMARY KEY NOT NULL,[DistanceUnitType] [INT] NULL, [UseApplicationOffline] [BIT] NULL, [SelectedVoiceId] [BIGINT] NULL, [NavigationMode] [INT] NULL, [DayNightMode] [INT] NULL  )";
        }

        /// <summary>
        /// Gets the Clear Table command.
        /// </summary>
        /// <returns>
        /// The Clear Table command.
        /// </returns>
        public static string ClearTableCommand()
        {
            // The same statement Save runs first, returned as text for callers that execute it
            // themselves.
            return "DELETE FROM NAVIGATION_Settings";
        }

        /// <summary>
        /// Loads from the data reader.
        /// </summary>
        /// <param name="reader">The data reader.</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Only these five columns are read, so enableTraffic keeps its current value, which
            // the constructor sets to true.
            distanceUnitType = DataField.GetValue<int>(reader["DistanceUnitType"]);
            useApplicationOffline = DataField.GetValue<bool>(reader["UseApplicationOffline"]);
            selectedVoiceId = DataField.GetValue<long>(reader["SelectedVoiceId"]);
            navigationMode = DataField.GetValue<int>(reader["NavigationMode"]);
            dayNightMode = DataField.GetValue<int>(reader["DayNightMode"]);
        }

        #region Clone
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            // The six fields declared in this class are all value types, so the copy's settings
            // can be changed without affecting the original; inherited fields are copied
            // shallowly, as MemberwiseClone does for every field.
            return MemberwiseClone();
        }
        #endregion
    }
}
