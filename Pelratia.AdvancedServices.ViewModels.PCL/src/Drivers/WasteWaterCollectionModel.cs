/*
 * Builds one editable entry per status change, classifying each manifest as a waste job, a water
 * job, both or neither by matching a manifest field against comma-separated company settings.
 * Initialize reads the current values off each manifest through mapping settings into an original
 * and an editable copy, and the view then edits the copies held in SourceCollection. PreSaveAction
 * compares the two copies and turns each changed entry into a JobAmendment keyed by database field
 * names. Validate walks the entries in order and reports the first one that fails by its job
 * number. Initialize must run before PreSaveAction, because amendments are built only from entries
 * already in SourceCollection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Input;
using Pelratia.Base.ViewModel;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Drivers;
using Telerik.XamarinForms.ConversationalUI;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// View model for capturing waste and water quantities and volumes per manifest; only values
    /// changed from those read off the manifest are sent back as job amendments.
    /// </summary>
    public class WasteWaterCollectionModel : BaseSaveableModel
    {
        /// <summary>
        /// Created at construction and filled by Initialize, which appends without clearing, so
        /// calling Initialize a second time adds a second entry for each status change.
        /// </summary>
        private SuspendableObservableCollection<WasteWaterValues> sourceCollection = new SuspendableObservableCollection<WasteWaterValues>();

        /// <summary>
        /// GenerateJobAmendmentList reads through this property, so a collection swapped in here is
        /// the one whose changes get saved.
        /// </summary>
        public SuspendableObservableCollection<WasteWaterValues> SourceCollection
        {
            get { return sourceCollection; }
            set
            {
                if (OnPropertyChanging(sourceCollection, value))
                {
                    sourceCollection = value;
                    OnPropertyChanged("SourceCollection");
                }
            }
        }

        /// <summary>
        /// One fixed height is returned for every entry, whatever its type.
        /// </summary>
        public override int RequestedItemHeight
        {
            get
            {
                return 315;
            }
        }

        /// <summary>
        /// Only registers the step type; no entries exist until Initialize runs.
        /// </summary>
        public WasteWaterCollectionModel()
            : base(StatusType.WasteWaterCollection)
        {
        }

        public override void Initialize()
        {
            base.Initialize();

            // StatusChangeCollection comes from the base model, and each status change adds
            // exactly one entry, in the same order.
            foreach (StatusChange statusChange in StatusChangeCollection)
            {
                WasteWaterValues wasteWaterValues = new WasteWaterValues();
                // Manifest is set before any loader call because SetWasteQuantities and
                // SetWaterQuantities read their values from it by reflection.
                wasteWaterValues.Manifest = statusChange.Manifest;

                // A company setting names the manifest property that holds the job type; when it
                // is empty, the entry keeps type None and is later skipped.
                string wasteWaterField = ReflectionHelper.GetPropertyValue<string>(statusChange.Manifest, ClientDataCache.GetCompanySettingToType<string>("WasteAndWaterCollectionJobsField"), "");

                if (!String.IsNullOrEmpty(wasteWaterField))
                {
                    // Each setting is a comma-separated list of job types, matched after trimming
                    // spaces from each entry.
                    string[] wasteCollectionJobTypes = ClientDataCache.GetCompanySettingToType<string>("WasteCollectionJobs").Split(',');
                    string[] waterCollectionJobTypes = ClientDataCache.GetCompanySettingToType<string>("WaterCollectionJobs").Split(',');
                    string[] wasteWaterCollectionJobTypes = ClientDataCache.GetCompanySettingToType<string>("WasteAndWaterCollectionJobs").Split(',');

                    // Trimming lets a setting be written as "A, B". The comparison is
                    // case-sensitive, and the field value itself is not trimmed.
                    foreach (string collectionJobType in wasteCollectionJobTypes)
                    {
                        if (collectionJobType.Trim() == wasteWaterField)
                        {
                            wasteWaterValues.Type = WasteWaterType.Waste;
                            wasteWaterValues.SetWasteQuantities();
                        }
                    }

                    // This loop runs after the waste loop, so a job type found in both the waste
                    // and water lists ends up as Water. Its waste values stay loaded but are never
                    // checked when amendments are built.
                    foreach (string collectionJobType in waterCollectionJobTypes)
                    {
                        if (collectionJobType.Trim() == wasteWaterField)
                        {
                            wasteWaterValues.Type = WasteWaterType.Water;
                            wasteWaterValues.SetWaterQuantities();
                        }
                    }

                    // Checked last, so a job type listed in several settings ends up as
                    // WasteAndWater.
                    foreach (string collectionJobType in wasteWaterCollectionJobTypes)
                    {
                        if (collectionJobType.Trim() == wasteWaterField)
                        {
                            wasteWaterValues.Type = WasteWaterType.WasteAndWater;
                            // Both loaders run so that all four original values are captured for a
                            // combined job.
                            wasteWaterValues.SetWasteQuantities();
                            wasteWaterValues.SetWaterQuantities();
                        }
                    }
                }

                // Every manifest gets an entry, even one with type None, so the list lines up with
                // the status changes.
                sourceCollection.Add(wasteWaterValues);
            }

            // Tells the view the list is built.
            OnActionCompleted(ViewActionType.CustomType1);
        }

        /// <summary>
        /// An empty collection returns true. result is reassigned for each entry, so it is the
        /// break that keeps a failure from being overwritten by a later entry that passes.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;

            // Stops at the first invalid entry and names its job number in the message.
            foreach (WasteWaterValues wasteWaterValues in sourceCollection)
            {
                result = wasteWaterValues.Validate();

                if (!result)
                {
                    OnActionCompleted(ViewActionType.InvalidData, String.Format(Core.Application.LanguageManager.GetString("WasteWaterCollectionErrorMessage"), wasteWaterValues.Manifest.JobNumber));
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Only delegates to the base save; the amendment list itself is built in PreSaveAction.
        /// </summary>
        public override void Save()
        {
            base.Save();
        }

        /// <summary>
        /// Mapping settings name the manifest properties that hold each value; the same names are
        /// passed on with the amendments.
        /// </summary>
        public override void PreSaveAction()
        {
            // A missing setting gives an empty name, and that empty name is still passed on for
            // conversion and to AddJobAmendments.
            string wasteQuantity = ClientDataCache.GetCompanySettingToType<string>("WasteQuantityMapping", "");
            string wasteVolume = ClientDataCache.GetCompanySettingToType<string>("WasteVolumeMapping", "");
            string waterQuantity = ClientDataCache.GetCompanySettingToType<string>("WaterQuantityMapping", "");
            string waterVolume = ClientDataCache.GetCompanySettingToType<string>("WaterVolumeMapping", "");

            List<JobAmendment> jobAmendments = GenerateJobAmendmentList(wasteQuantity,
                                                                        wasteVolume,
                                                                        waterQuantity,
                                                                        waterVolume);

            AddJobAmendments(jobAmendments, new List<string>() { wasteQuantity, wasteVolume, waterQuantity, waterVolume });
        }

        /// <summary>
        /// Reads only the current SourceCollection and returns an empty list when no entry has a
        /// change. Example: a Waste entry read with quantity 4 and volume 10, then edited to
        /// quantity 6, yields one amendment holding a single field, keyed by the converted waste
        /// quantity mapping, with value 6.
        /// </summary>
        public List<JobAmendment> GenerateJobAmendmentList(string wasteQuantityMapping, string wasteVolumeMapping, string waterQuantityMapping, string waterVolumeMapping)
        {
            List<JobAmendment> jobAmendments = new List<JobAmendment>();

            foreach (WasteWaterValues wasteWaterValues in SourceCollection)
            {
                // Entries of type None were never loaded from the manifest and produce no
                // amendment.
                if (wasteWaterValues.Type != WasteWaterType.None)
                {
                    NameValueItemCollection fieldsToAmend = new NameValueItemCollection();

                    // Only the fields that belong to the entry's type are checked, so a water-only
                    // job never sends waste fields.
                    if (wasteWaterValues.Type == WasteWaterType.Waste || wasteWaterValues.Type == WasteWaterType.WasteAndWater)
                    {
                        if (wasteWaterValues.WasteQuantityChanged)
                        {
                            // The key is the database field name converted from the manifest
                            // property named in the setting, and the value is the edited number.
                            fieldsToAmend.Add(new NameValueItem()
                            {
                                Key = Manifest.ConvertFromObjectPropertyToDatabaseField(wasteQuantityMapping),
                                Value = wasteWaterValues.WasteQuantity
                            }
                            );
                        }

                        if (wasteWaterValues.WasteVolumeChanged)
                        {
                            fieldsToAmend.Add(new NameValueItem()
                            {
                                Key = Manifest.ConvertFromObjectPropertyToDatabaseField(wasteVolumeMapping),
                                Value = wasteWaterValues.WasteVolume
                            }
                            );
                        }
                    }

                    if (wasteWaterValues.Type == WasteWaterType.Water || wasteWaterValues.Type == WasteWaterType.WasteAndWater)
                    {
                        if (wasteWaterValues.WaterQuantityChanged)
                        {
                            fieldsToAmend.Add(new NameValueItem()
                            {
                                Key = Manifest.ConvertFromObjectPropertyToDatabaseField(waterQuantityMapping),
                                Value = wasteWaterValues.WaterQuantity
                            }
                            );
                        }

                        if (wasteWaterValues.WaterVolumeChanged)
                        {
                            fieldsToAmend.Add(new NameValueItem()
                            {
                                Key = Manifest.ConvertFromObjectPropertyToDatabaseField(waterVolumeMapping),
                                Value = wasteWaterValues.WaterVolume
                            }
                            );
                        }
                    }

                    // A manifest whose values are all unchanged produces no amendment.
                    if (fieldsToAmend.Count > 0)
                    {
                        // Job, stage and company are taken from the entry's own manifest, so each
                        // amendment targets the manifest its values were read from.
                        JobAmendment jobAmendment = new JobAmendment();
                        jobAmendment.JobGuid = wasteWaterValues.Manifest.JobId;
                        jobAmendment.StageGuid = wasteWaterValues.Manifest.StageId;
                        jobAmendment.CompanyId = wasteWaterValues.Manifest.CompanyId;
                        // The manifest's TakenBy value is recorded as the amending company.
                        jobAmendment.AmendedByCompany = wasteWaterValues.Manifest.TakenBy;
                        // Falls back to "Unknown" when no vehicle is being driven.
                        jobAmendment.AmendedByUser = DataClient.DriverSettings.Current != null && DataClient.DriverSettings.Current.VehicleBeingDriven != null ? DataClient.DriverSettings.Current.VehicleBeingDriven.Registration : "Unknown";
                        // Stamped with the device's local time, not UTC.
                        jobAmendment.AmendedDatetime = DateTime.Now;
                        jobAmendment.IsWebAmendment = true;
                        jobAmendment.UpdateManifest = true;

                        jobAmendment.FieldsToAmend.AddRange(fieldsToAmend);

                        jobAmendments.Add(jobAmendment);
                    }
                }
            }

            return jobAmendments;
        }

        /// <summary>
        /// None is 0, which is the default for a new WasteWaterValues, so an entry stays None
        /// unless one of the job-type lists matches.
        /// </summary>
        public enum WasteWaterType
        {
            None = 0,
            Waste = 1,
            Water = 2,
            WasteAndWater = 3
        }

        /// <summary>
        /// Holds one manifest's values together with the values first read from it, so changes can
        /// be detected.
        /// </summary>
        public class WasteWaterValues : NotifyableBase
        {
            /// <summary>
            /// Each value has an original copy, set only by the loaders, and an editable copy
            /// changed through the setters. The Changed properties compare the two.
            /// </summary>
            private WasteWaterType type;
            private Manifest manifest;
            private int originalWasteQuantity;
            private int wasteQuantity;
            private int originalWasteVolume;
            private int wasteVolume;
            private int originalWaterQuantity;
            private int waterQuantity;
            private int originalWaterVolume;
            private int waterVolume;

            public WasteWaterType Type
            {
                get { return type; }

                set
                {
                    type = value;
                    OnPropertyChanged("Type");
                }
            }

            public Manifest Manifest
            {
                get { return manifest; }

                set
                {
                    manifest = value;
                    OnPropertyChanged("Manifest");
                }
            }

            /// <summary>
            /// Read-only from outside; it changes only when SetWasteQuantities runs.
            /// </summary>
            public int OriginalWasteQuantity
            {
                get { return originalWasteQuantity; }
            }

            /// <summary>
            /// Unlike Type and Manifest, the four value setters raise no change notification, so a
            /// bound view is not told when code such as the loaders sets them.
            /// </summary>
            public int WasteQuantity
            {
                get { return wasteQuantity; }

                set
                {
                    wasteQuantity = value;
                }
            }

            public int OriginalWasteVolume
            {
                get { return originalWasteVolume; }
            }

            public int WasteVolume
            {
                get { return wasteVolume; }

                set
                {
                    wasteVolume = value;
                }
            }

            public int OriginalWaterQuantity
            {
                get { return originalWaterQuantity; }
            }

            public int WaterQuantity
            {
                get { return waterQuantity; }

                set
                {
                    waterQuantity = value;
                }
            }

            public int OriginalWaterVolume
            {
                get { return originalWaterVolume; }
            }

            public int WaterVolume
            {
                get { return waterVolume; }

                set
                {
                    waterVolume = value;
                }
            }

            public bool WasteQuantityChanged
            {
                // A value edited and then set back to its original counts as unchanged and is not
                // sent.
                get { if (originalWasteQuantity != wasteQuantity) return true; else return false; }
            }

            /// <summary>
            /// Same comparison for volume: original 10 with current 12 gives true, and current 10
            /// gives false.
            /// </summary>
            public bool WasteVolumeChanged
            {
                get { if (originalWasteVolume != wasteVolume) return true; else return false; }
            }

            public bool WaterQuantityChanged
            {
                get { if (originalWaterQuantity != waterQuantity) return true; else return false; }
            }

            public bool WaterVolumeChanged
            {
                get { if (originalWaterVolume != waterVolume) return true; else return false; }
            }

            /// <summary>
            /// Reads the current manifest values through the mapping settings, with 0 when a value
            /// is not found, and sets both the original and the editable copy so nothing counts as
            /// changed yet. Manifest must be set first.
            /// </summary>
            public void SetWasteQuantities()
            {
                int currentWasteQuantity = ReflectionHelper.GetPropertyValue<int>(Manifest, ClientDataCache.GetCompanySettingToType<string>("WasteQuantityMapping"), 0);
                int currentWasteVolume = ReflectionHelper.GetPropertyValue<int>(Manifest, ClientDataCache.GetCompanySettingToType<string>("WasteVolumeMapping"), 0);

                originalWasteQuantity = currentWasteQuantity;
                WasteQuantity = currentWasteQuantity;
                originalWasteVolume = currentWasteVolume;
                WasteVolume = currentWasteVolume;
            }

            /// <summary>
            /// Mirrors SetWasteQuantities for the water mappings. It reads both values, using 0
            /// when one is not found, makes the original and editable copies equal, and needs
            /// Manifest set first.
            /// </summary>
            public void SetWaterQuantities()
            {
                int currentWaterQuantity = ReflectionHelper.GetPropertyValue<int>(Manifest, ClientDataCache.GetCompanySettingToType<string>("WaterQuantityMapping"), 0);
                int currentWaterVolume = ReflectionHelper.GetPropertyValue<int>(Manifest, ClientDataCache.GetCompanySettingToType<string>("WaterVolumeMapping"), 0);

                originalWaterQuantity = currentWaterQuantity;
                WaterQuantity = currentWaterQuantity;
                originalWaterVolume = currentWaterVolume;
                WaterVolume = currentWaterVolume;
            }

            /// <summary>
            /// Accepts any values, so the model's Validate passes every entry and raises no error
            /// message.
            /// </summary>
            public bool Validate()
            {
                return true;
            }
        }
    }
}
