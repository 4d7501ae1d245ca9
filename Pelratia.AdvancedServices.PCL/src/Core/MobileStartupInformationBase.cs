/*
 * Bundles the startup data for a mobile app (company settings, form definitions, page hints,
 * license, theme and language jargon) and writes it to the database. Save stores any jargon and
 * applies its strings when they match the device language. It then takes one of two paths chosen
 * by ObjectsCompressed: refreshing caches and saving the live objects, or decompressing named XML
 * entries from CompressedObjects and bulk-inserting them in one transaction. GetSettingToType
 * reads typed values from the loaded settings. Derived classes add their own collections, call
 * this Save first, and reuse the same flag and GetXmlFromCompressedObjects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core.UI;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Common;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Core
{
    public abstract class MobileStartupInformationBase : CompanyDataObject
    {
        /// <summary>
        /// Starts as an empty list rather than null, so GetXmlFromCompressedObjects can search it
        /// before anything is assigned. Each entry pairs a key such as "License" or "Theme" with a
        /// compressed XML string.
        /// </summary>
        private List<NameValueItem> compressedObjects = new List<NameValueItem>();
        /// <summary>
        /// Picks the save path in Save: true writes from CompressedObjects, false refreshes caches
        /// and saves the live objects.
        /// </summary>
        private bool objectsCompressed;
        private Jargon jargon;
        private CompanySettingCollection companySettings;
        private UI.DynamicFormDefinitionCollection dynamicFormDefinitionCollection;
        private UI.ApplicationPageHintCollection applicationPageHintCollection;
        private License license;
        /// <summary>
        /// Created up front, so Theme is non-null until a caller assigns null.
        /// </summary>
        private CompanyTheme theme = new CompanyTheme();

        /// <summary>
        /// Every setter in this class follows the same pattern. The field is replaced only when
        /// OnPropertyChanging returns true, and it is then validated and announced under a name
        /// string typed by hand. That string has to be kept in step with the property name on a
        /// rename.
        /// </summary>
        public bool ObjectsCompressed
        {
            get { return objectsCompressed; }
            set
            {
                if (OnPropertyChanging(objectsCompressed, value))
                {
                    objectsCompressed = value;
                    OnValidateProperty("ObjectsCompressed");
                    OnPropertyChanged("ObjectsCompressed");
                }
            }
        }

        public List<NameValueItem> CompressedObjects
        {
            get { return compressedObjects; }
            set
            {
                if (OnPropertyChanging(compressedObjects, value))
                {
                    compressedObjects = value;
                    OnValidateProperty("CompressedObjects");
                    OnPropertyChanged("CompressedObjects");
                }
            }
        }

        public Jargon Jargon
        {
            get { return jargon; }
            set
            {
                if (OnPropertyChanging(jargon, value))
                {
                    jargon = value;
                    OnValidateProperty("Jargon");
                    OnPropertyChanged("Jargon");
                }
            }
        }

        public CompanySettingCollection CompanySettings
        {
            get { return companySettings; }
            set
            {
                if (OnPropertyChanging(companySettings, value))
                {
                    companySettings = value;
                    OnValidateProperty("CompanySettings");
                    OnPropertyChanged("CompanySettings");
                }
            }
        }

        public DynamicFormDefinitionCollection DynamicFormDefinitionCollection
        {
            get { return dynamicFormDefinitionCollection; }
            set
            {
                if (OnPropertyChanging(dynamicFormDefinitionCollection, value))
                {
                    dynamicFormDefinitionCollection = value;
                    OnValidateProperty("DynamicFormDefinitionCollection");
                    OnPropertyChanged("DynamicFormDefinitionCollection");
                }
            }
        }

        public ApplicationPageHintCollection ApplicationPageHintCollection
        {
            get { return applicationPageHintCollection; }
            set
            {
                if (OnPropertyChanging(applicationPageHintCollection, value))
                {
                    applicationPageHintCollection = value;
                    OnValidateProperty("ApplicationPageHintCollection");
                    OnPropertyChanged("ApplicationPageHintCollection");
                }
            }
        }

        public License License
        {
            get { return license; }
            set
            {
                if (OnPropertyChanging(license, value))
                {
                    license = value;
                    OnValidateProperty("License");
                    OnPropertyChanged("License");
                }
            }
        }

        public CompanyTheme Theme
        {
            get { return theme; }
            set
            {
                if (OnPropertyChanging(theme, value))
                {
                    theme = value;
                    OnValidateProperty("Theme");
                    OnPropertyChanged("Theme");
                }
            }
        }

        /// <summary>
        /// Reads a company setting as type T. It falls back to defaultValue when the setting is
        /// absent, has an empty value or cannot be converted, and conversion errors are logged
        /// rather than thrown.
        /// </summary>
        public T GetSettingToType<T>(string settingName, T defaultValue)
        {
            try
            {
                // Takes the first setting whose name matches exactly and case-sensitively. If
                // CompanySettings is null, the resulting exception is caught below and the default
                // comes back.
                CompanySetting setting = CompanySettings.Where(o => o.SettingName == settingName).FirstOrDefault();

                if (setting != null && !string.IsNullOrEmpty(setting.SettingValue))
                {
                    // Enum.Parse accepts either a member name or its numeric text for an enum T,
                    // and is case-sensitive.
                    if (typeof(T).GetTypeInfo().IsEnum)
                        return (T)Enum.Parse(typeof(T), setting.SettingValue);

                    // Convert.ChangeType uses the current culture. For example, the value "5" with
                    // T as int gives 5, while "abc" throws, lands in the catch and returns
                    // defaultValue.
                    return (T)Convert.ChangeType(setting.SettingValue, typeof(T));
                }

                return defaultValue;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return defaultValue;
            }
        }

        public override void Save()
        {
            if (jargon != null)
            {
                TransactionCoordinator.ExecuteActionInTransaction(jargon, jargon.Save);
            }

            // The jargon cache is reset even when no jargon was saved.
            ClientDataCache.ResetJargon();

            // Live strings are replaced only when a language is already loaded and the jargon's
            // Region equals the device locale's two-letter ISO language name. Jargon for any other
            // language is stored but not applied.
            if (ClientDataCache.LanguageLoaded && jargon != null && jargon.Region == DependencyService.Get<IPlatformLanguageManager>().GetLocale().TwoLetterISOLanguageName)
            {
                foreach (JargonItem item in jargon.ItemCollection)
                {
                    CurrentLanguageManager.SetString(item.Name, item.Value);
                }

            }

            // Derived classes call this and then run their own save path on the same flag, so
            // their data is written after everything here.
            if (ObjectsCompressed)
                SaveWithCompression();
            else
                SaveWithObjects();
        }

        /// <summary>
        /// The three collections are used without null checks and must be set on this path, whereas
        /// License and Theme are checked first. A theme still flagged IsNew is not saved.
        /// </summary>
        private void SaveWithObjects()
        {
            CompanySettings.RefreshCache();
            DynamicFormDefinitionCollection.RefreshCache();
            ApplicationPageHintCollection.RefreshCache();

            if (License != null)
                TransactionCoordinator.ExecuteActionInTransaction(license, license.Save);

            if (Theme != null && Theme.IsNew == false)
                TransactionCoordinator.ExecuteActionInTransaction(theme, theme.Save);
        }

        /// <summary>
        /// All five entries are written inside one transaction. A missing or unreadable entry is
        /// skipped, and each present one goes through SqlHelper.Commit with its table's insert
        /// text, the type's insert generator and its clear command. Any exception rolls back every
        /// write made so far and is rethrown, and Finish runs either way.
        /// </summary>
        private void SaveWithCompression()
        {
            using (var transactionCoordinator = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    transactionCoordinator.BeginTransaction();

                    XElement xmlCompanySettings = GetXmlFromCompressedObjects("CompanySettings");
                    if (xmlCompanySettings != null)
                    {
                        // The column list is written out here separately from
                        // CompanySetting.GenerateInsert, so a column change has to be reflected in
                        // both places; the same holds for each table below.
                        SqlHelper.Commit(xmlCompanySettings,
                            "INSERT INTO Companies_Settings (CompanyId, SettingName, SettingValue) VALUES ",
                            CompanySetting.GenerateInsert,
                            CompanySetting.ClearTableCommand(),
                            transactionCoordinator.Transaction, true);
                    }

                    XElement xmlDynamicFormDefinitionCollection = GetXmlFromCompressedObjects("DynamicFormDefinitionCollection");
                    if (xmlDynamicFormDefinitionCollection != null)
                    {
                        SqlHelper.Commit(xmlDynamicFormDefinitionCollection,
                            "INSERT INTO [UI_DynamicForms] (ID, CompanyID, FormName, Title, Content, MinWidth, MinHeight, MaximizedAsDefault, Platform) VALUES ",
                            DynamicFormDefinition.GenerateInsert,
                            DynamicFormDefinition.ClearTableCommand(),
                            transactionCoordinator.Transaction, true);
                    }

                    XElement xmlApplicationPageHintCollection = GetXmlFromCompressedObjects("ApplicationPageHintCollection");
                    if (xmlApplicationPageHintCollection != null)
                    {
                        SqlHelper.Commit(xmlApplicationPageHintCollection,
                            "INSERT INTO [UI_ApplicationPageHint] (ID, CompanyID, Platform, FormName, HintText) VALUES ",
                            ApplicationPageHint.GenerateInsert,
                            ApplicationPageHint.ClearTableCommand(),
                            transactionCoordinator.Transaction, true);
                    }

                    XElement xmlLicense = GetXmlFromCompressedObjects("License");
                    if (xmlLicense != null)
                    {
                        SqlHelper.Commit(xmlLicense,
                            "INSERT INTO TMS_License (Id, CompanyId, Active, MaxUsers, MaxVehicles, DateTimeCreated, DateTimeUpdated, DocumentAttachmentsInSetups, CustomerWebAccess) VALUES ",
                            License.GenerateInsert,
                            License.ClearTableCommand(),
                            transactionCoordinator.Transaction, false);
                    }

                    XElement xmlCompanyTheme = GetXmlFromCompressedObjects("Theme");
                    if(xmlCompanyTheme != null)
                    {
                        // The theme XML carries its own IsNew flag. As in SaveWithObjects, a new
                        // theme is not written, and in that case neither is the theme-mode
                        // setting.
                        bool isNew = DataField.GetValue<bool>(xmlCompanyTheme.Element("IsNew"));

                        if (isNew == false)
                        {
                            SqlHelper.Commit(xmlCompanyTheme,
                                "INSERT INTO UI_CompanyThemes (CompanyID, TelerikName,Name,IsDefault,IsLocked,BrushCollectionSerializedAsString,TimeStamp,HomeViewUrl,Platform) VALUES ",
                                CompanyTheme.GenerateInsert,
                                CompanyTheme.ClearTableCommand(),
                                transactionCoordinator.Transaction, false);

                            //Custom theme selected, ensure the theme mode is set accordingly
                            CompanySetting themeModeSetting = new CompanySetting
                            {
                                CompanyId = Application.CompanyId,
                                SettingName = CompanySetting.ThemeMode,
                                SettingValue = 3.ToString()
                            };
                            // Joining the coordinator's transaction keeps this Delete-then-Save
                            // inside the same commit or rollback as the theme insert.
                            themeModeSetting.AddToTransaction(transactionCoordinator.Transaction);
                            themeModeSetting.Delete();
                            themeModeSetting.Save();
                        }
                    }

                    transactionCoordinator.Commit();
                }
                catch (Exception ex)
                {
                    transactionCoordinator.Rollback();
                    throw ex;
                }
                finally
                {
                    transactionCoordinator.Finish();
                }
            }
        }

        /// <summary>
        /// Finds the first CompressedObjects entry with the given key and decompresses its string
        /// value into XML. Every failure, including a null CompressedObjects, is logged and returns
        /// null, which the save paths treat as nothing to write.
        /// </summary>
        protected XElement GetXmlFromCompressedObjects(string key)
        {
            try
            {
                NameValueItem nvi = CompressedObjects.Where(o => o.Key == key).FirstOrDefault();

                if (nvi != null)
                {
                    // A Value that is not a string becomes null here and is treated like an absent
                    // entry.
                    string compressedXml = nvi.Value as string;

                    if (!string.IsNullOrEmpty(compressedXml))
                        return CompressionManager.XElementCollectionFromCompressedXml(compressedXml);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return null;
        }
    }
}
