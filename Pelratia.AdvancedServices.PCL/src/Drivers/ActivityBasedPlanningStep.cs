/*
 * Holds one stop of a load's plan: its address, its due time and the stage ids collected or
 * delivered there. CreateStepFromManifest builds a step from a manifest XML element. Save writes
 * it as a new row, with the id lists flattened to text, and LoadFromReader rebuilds it by
 * splitting that text back into lists. Once ManifestCollection is assigned, IsCompleted,
 * LowestManifest, TimeFrame and AddressNotes derive their values from those manifests, matched
 * against CollectionIds and DeliveryIds. The static methods return the SQL that creates, indexes
 * and empties the backing table.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Drivers
{
    public class ActivityBasedPlanningStep : CompanyDataObject
    {
        private string loadId;
        /// <summary>
        /// Every notifying setter here follows the same order: assign the field, then validate,
        /// then raise the change. All three happen only when OnPropertyChanging returns true for
        /// the old and new value.
        /// </summary>
        public string LoadId
        {
            get { return loadId; }
            set
            {
                if (OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }

        private DateTime loadDate;
        public DateTime LoadDate
        {
            get { return loadDate; }
            set
            {
                if (OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        /// <summary>
        /// Position of the step, indexed in the table alongside LoadDate and LoadId; it comes from
        /// the index argument of CreateStepFromManifest and is separate from DisplayIndex.
        /// </summary>
        private int index;
        public int Index
        {
            get { return index; }
            set
            {
                if (OnPropertyChanging(index, value))
                {
                    index = value;
                    OnValidateProperty("Index");
                    OnPropertyChanged("Index");
                }
            }
        }

        private string address;
        public string Address
        {
            get { return address; }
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
        /// Due date and time of the stop, copied from the DueDate element of the collection or
        /// delivery block.
        /// </summary>
        private DateTime dateTime;
        public DateTime DateTime
        {
            get { return dateTime; }
            set
            {
                if (OnPropertyChanging(dateTime, value))
                {
                    dateTime = value;
                    OnValidateProperty("DateTime");
                    OnPropertyChanged("DateTime");
                }
            }
        }

        private string vehicleRegistration;
        public string VehicleRegistration
        {
            get { return vehicleRegistration; }
            set
            {
                if (OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleRegistration");
                    OnPropertyChanged("VehicleRegistration");
                }
            }
        }

        /// <summary>
        /// Stage ids handled as collections at this stop. The list starts empty and is stored as
        /// text by Save, then rebuilt by splitting on commas in LoadFromReader, so an id containing
        /// a comma would come back as two ids.
        /// </summary>
        private List<string> collectionIds = new List<string>();
        public List<string> CollectionIds
        {
            get { return collectionIds; }
            set
            {
                if (OnPropertyChanging(collectionIds, value))
                {
                    collectionIds = value;
                    OnValidateProperty("CollectionIds");
                    OnPropertyChanged("CollectionIds");
                }
            }
        }

        /// <summary>
        /// Stage ids delivered at this stop; same storage and splitting rules as CollectionIds.
        /// </summary>
        private List<string> deliveryIds = new List<string>();
        public List<string> DeliveryIds
        {
            get { return deliveryIds; }
            set
            {
                if (OnPropertyChanging(deliveryIds, value))
                {
                    deliveryIds = value;
                    OnValidateProperty("DeliveryIds");
                    OnPropertyChanged("DeliveryIds");
                }
            }
        }

        public string CollectionCount
        {
            get
            {
                // Pluralises by count, e.g. 1 gives "1 collection" while 0 and 3 give "0
                // collections" and "3 collections".
                return string.Format("{0} collection{1}", collectionIds.Count, (collectionIds.Count == 1 ? "" : "s"));
            }
        }
        public string DeliveryCount
        {
            get
            {
                // Uses separate singular and plural words, e.g. 1 gives "1 delivery" and 2 gives
                // "2 deliveries".
                return string.Format("{0} {1}", deliveryIds.Count, (deliveryIds.Count == 1 ? "delivery" : "deliveries"));
            }
        }
        public string TotalCount
        {
            get
            {
                // Joins both counts, e.g. one collection and two deliveries give "1 collection, 2
                // deliveries".
                return string.Format("{0}, {1}", CollectionCount, DeliveryCount);
            }
        }

        /// <summary>
        /// True only when every manifest whose stage is listed here has progressed far enough.
        /// Collection stages must be at stage-one picked up or higher, and delivery stages must
        /// have a complete status. Manifests in neither list are ignored, and an empty collection
        /// yields true.
        /// </summary>
        public bool IsCompleted
        {
            get
            {
                bool isCompleted = true;

                try
                {
                    // A stage id present in both lists is checked only as a collection, because
                    // the collection test comes first.
                    foreach (Manifest manifest in manifestCollection)
                    {
                        if (CollectionIds.Contains(manifest.StageId))
                        {
                            if (manifest.CurrentStatus.IsStageOnePickedUpOrHigher == false)
                            {
                                isCompleted = false;
                                break;
                            }
                        }
                        else if (DeliveryIds.Contains(manifest.StageId))
                        {
                            if (manifest.CurrentStatus.IsCompleteStatus == false)
                            {
                                isCompleted = false;
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception while walking the manifests counts as not completed, including
                    // the NullReferenceException the foreach raises when ManifestCollection was
                    // never assigned.
                    isCompleted = false;
                }

                return isCompleted;
            }
        }

        private int displayIndex;
        public int DisplayIndex
        {
            get { return displayIndex; }
            set
            {
                if (OnPropertyChanging(displayIndex, value))
                {
                    displayIndex = value;
                    OnValidateProperty("DisplayIndex");
                    OnPropertyChanged("DisplayIndex");
                    // StepDescription is built from displayIndex, so its change is raised here too
                    // and bound views refresh the label.
                    this.OnPropertyChanged("StepDescription");
                }
            }
        }

        public string StepDescription
        {
            // Localised label followed by the number, e.g. displayIndex 3 gives the label text
            // then " 3".
            get { return string.Format("{0} {1}", Application.LanguageManager.GetString("ActivityBasedPlanningStep"), displayIndex); }
        }

        private ObservableCollection<Manifest> manifestCollection;
        public ObservableCollection<Manifest> ManifestCollection
        {
            get { return manifestCollection; }
            set
            {
                if (OnPropertyChanging(manifestCollection, value))
                {
                    manifestCollection = value;
                    OnValidateProperty("ManifestCollection");
                    OnPropertyChanged("ManifestCollection");
                    // Replacing the collection discards the cached lowest manifest and announces
                    // LowestManifest and TimeFrame, which both read from it. Adding or removing
                    // items inside the same collection does not reset the cache.
                    lowestManifest = null;
                    OnPropertyChanged("LowestManifest");
                    OnPropertyChanged("TimeFrame");
                }
            }
        }

        private Manifest lowestManifest;
        public Manifest LowestManifest
        {
            get
            {
                // Computed lazily as the manifest with the smallest StatusCode and cached until
                // ManifestCollection is replaced. The cast to object forces a reference
                // comparison, bypassing any == operator Manifest may define.
                if ((object)lowestManifest == null && this.manifestCollection != null)
                {
                    lowestManifest = this.manifestCollection.OrderBy(o => o.StatusCode).FirstOrDefault();
                }

                // With no collection or an empty one, a fresh empty Manifest is returned on every
                // call and nothing is cached, so callers never get null.
                if ((object)lowestManifest == null)
                    return (new Manifest());
                else
                    return lowestManifest;
            }
        }

        public string TimeFrame
        {
            get
            {
                string timeFrame = "";

                if (manifestCollection != null)
                {
                    try
                    {
                        // Only the first manifest decides the result. A collection stage gives its
                        // collection time, a delivery stage gives its delivery time, and a stage
                        // in neither list leaves the text empty.
                        Manifest firstManifest = manifestCollection.FirstOrDefault();
                        if (firstManifest != null)
                        {
                            if (CollectionIds.Contains(firstManifest.StageId))
                            {
                                timeFrame = firstManifest.CollectionTimeByTimeType;
                            }
                            else if (DeliveryIds.Contains(firstManifest.StageId))
                            {
                                timeFrame = firstManifest.DeliveryTimeByTimeType;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception while reading the manifest yields empty text instead of
                        // propagating to a binding.
                        timeFrame = "";
                    }
                }

                return timeFrame;
            }
        }

        /// <summary>
        /// Excluded from XML serialization. Like TimeFrame, it reads only the first manifest and
        /// picks a configuration string by whether that manifest's stage is a collection or a
        /// delivery.
        /// </summary>
        [XmlIgnore]
        public string AddressNotes
        {
            get
            {
                string addressNotes = "";

                if (manifestCollection != null)
                {
                    try
                    {
                        Manifest firstManifest = manifestCollection.FirstOrDefault();
                        if (firstManifest != null)
                        {
                            if (CollectionIds.Contains(firstManifest.StageId))
                            {
                                addressNotes = firstManifest.ConfigurationStrings[16].Value;
                            }
                            else if (DeliveryIds.Contains(firstManifest.StageId))
                            {
                                addressNotes = firstManifest.ConfigurationStrings[17].Value;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception, such as a failed lookup in ConfigurationStrings, returns
                        // empty text.
                        addressNotes = "";
                    }
                }

                return addressNotes;
            }
        }

        /// <summary>
        /// Ends at VALUES so a caller appends one or more value tuples; Id is left out because Save
        /// reads the assigned id back from the insert.
        /// </summary>
        internal const string INSERT_SQL = "INSERT INTO [ActivityBasedPlanningSteps] ([CompanyId], [LoadId], [LoadDate], [Index], [Address], [DateTime], [VehicleRegistration], [CollectionIds], [DeliveryIds]) VALUES ";
        /// <summary>
        /// Always inserts a new row; there is no update path. The returned id becomes Id. A failure
        /// is logged and thrown to the caller, so a surrounding transaction rolls back.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // Appends a single tuple whose values are all bound as parameters, not written
                    // into the SQL text.
                    command.CommandText = ActivityBasedPlanningStep.INSERT_SQL +
                        "(@CompanyId, @LoadId, @LoadDate, @Index, @Address, @DateTime, @VehicleRegistration, @CollectionIds, @DeliveryIds);";

                    DatabaseCommand.Add(command.Parameters, "@CompanyId", System.Data.SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@LoadId", System.Data.SqlDbType.NVarChar, 50).Value = loadId;
                    DatabaseCommand.Add(command.Parameters, "@LoadDate", System.Data.SqlDbType.DateTime).Value = loadDate;
                    DatabaseCommand.Add(command.Parameters, "@Index", System.Data.SqlDbType.Int).Value = index;
                    DatabaseCommand.Add(command.Parameters, "@Address", System.Data.SqlDbType.NVarChar, 350).Value = address;
                    DatabaseCommand.Add(command.Parameters, "@DateTime", System.Data.SqlDbType.DateTime).Value = dateTime;
                    DatabaseCommand.Add(command.Parameters, "@VehicleRegistration", System.Data.SqlDbType.NVarChar, 50).Value = vehicleRegistration;
                    // A size of Int32.MaxValue matches the NVARCHAR(2147483647) columns from
                    // CreateTableCommand. The lists are flattened with ToCsv, and LoadFromReader
                    // reverses this by splitting on commas.
                    DatabaseCommand.Add(command.Parameters, "@CollectionIds", System.Data.SqlDbType.NVarChar, Int32.MaxValue).Value = collectionIds.ToCsv();
                    DatabaseCommand.Add(command.Parameters, "@DeliveryIds", System.Data.SqlDbType.NVarChar, Int32.MaxValue).Value = deliveryIds.ToCsv();

                    Id = DataField.GetValue<Int64>(DatabaseCommand.ExecuteScalar(command, Transaction));
                }
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Fills the object from the current reader row by writing fields directly, so no setter
        /// runs and no validation or change notification fires. The id columns are split on commas
        /// and appended to the existing lists, which are empty on a freshly constructed step. A
        /// null or empty column leaves its list unchanged.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<Int64>(reader["Id"]);
            CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
            loadId = DataField.GetValue<string>(reader["LoadId"]);
            loadDate = DataField.GetValue<DateTime>(reader["LoadDate"]);
            index = DataField.GetValue<Int32>(reader["Index"]);
            address = DataField.GetValue<string>(reader["Address"]);
            dateTime = DataField.GetValue<DateTime>(reader["DateTime"]);
            vehicleRegistration = DataField.GetValue<string>(reader["VehicleRegistration"]);

            string collectionIds = DataField.GetValue<string>(reader["CollectionIds"]);
            if (string.IsNullOrEmpty(collectionIds) == false)
            {
                this.collectionIds.AddRange(collectionIds.Split(','));
            }

            string deliveryIds = DataField.GetValue<string>(reader["DeliveryIds"]);
            if (string.IsNullOrEmpty(deliveryIds) == false)
            {
                this.deliveryIds.AddRange(deliveryIds.Split(','));
            }
        }

        /// <summary>
        /// Formats Int32.MaxValue into both id columns, giving NVARCHAR(2147483647). Id is the
        /// primary key and gets no value from INSERT_SQL. VehicleRegistration and the two id lists
        /// allow null; every other column is NOT NULL.
        /// </summary>
        public static string CreateTableCommand()
        {
            return string.Format("CREATE TABLE [ActivityBasedPlanningSteps](" +
                "[Id] [INTEGER] PRIMARY KEY NOT NULL, " +
                "[CompanyId] [INT] NOT NULL, " +
                "[LoadId] [NVARCHAR(50)] NOT NULL, " +
                "[LoadDate] [DATETIME] NOT NULL, " +
                "[Index] [INT] NOT NULL, " +
                "[Address] [NVARCHAR(350)] NOT NULL, " +
                "[DateTime] [DATETIME] NOT NULL, " +
                "[VehicleRegistration] [NVARCHAR(50)] NULL, " +
                "[CollectionIds] [NVARCHAR({0})] NULL, " +
                "[DeliveryIds] [NVARCHAR({0})] NULL" +
                ");", Int32.MaxValue);
        }

        /// <summary>
        /// Orders the index by LoadDate, then LoadId, then Index, so the rows of one load on one
        /// date sit together in Index order.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_ActivityBasedPlanningSteps_LoadDate_LoadId_Index] ON [ActivityBasedPlanningSteps] ([LoadDate] ASC, [LoadId] ASC, [Index] ASC);";
        }

        /// <summary>
        /// Deletes every row in the table, whatever its CompanyId.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM ActivityBasedPlanningSteps;";
        }

        /// <summary>
        /// Builds an unsaved step for one stop of a manifest element. stopType selects which child
        /// block, Collection or Delivery, supplies the address and due date, and which id list
        /// receives StageId. The values are assigned through public properties rather than fields.
        /// </summary>
        public static ActivityBasedPlanningStep CreateStepFromManifest(XElement manifest, int index, StopType stopType)
        {
            ActivityBasedPlanningStep step = new ActivityBasedPlanningStep();
            // The int is formatted with the invariant culture and converted straight back, which
            // yields the same value.
            step.CompanyId = Convert.ToInt32(DataField.GetValue<int>(manifest.Element("CompanyId"), true).ToString(CultureInfo.InvariantCulture));
            step.LoadId = DataField.GetValue<string>(manifest.Element("LoadReference"), true);
            step.LoadDate = DataField.GetValue<DateTime>(manifest.Element("LoadDate"), true);
            step.Index = index;
            step.VehicleRegistration = DataField.GetValue<string>(manifest.Element("VehicleRegistration"), true);

            string dataContainerName = "";
            if (stopType == StopType.Collection)
            {
                dataContainerName = "Collection";
                step.CollectionIds.Add(DataField.GetValue<string>(manifest.Element("StageId"), true));
            }
            else if (stopType == StopType.Delivery)
            {
                dataContainerName = "Delivery";
                step.DeliveryIds.Add(DataField.GetValue<string>(manifest.Element("StageId"), true));
            }
            else
            {
                // Any other stop type throws before the address is read, so no step is produced
                // for it.
                throw new NotImplementedException(string.Format("Stop type {0} has not been implement", stopType.ToString()));
            }

            // Element returns null for a missing element, so a manifest lacking the chosen block
            // or its Address child throws NullReferenceException here.
            step.Address = DataField.GetValue<string>(manifest.Element(dataContainerName).Element("Address").Element("AddressLine1"), true) + ", " +
                            DataField.GetValue<string>(manifest.Element(dataContainerName).Element("Address").Element("AddressLine2"), true) + ", " +
                            DataField.GetValue<string>(manifest.Element(dataContainerName).Element("Address").Element("AddressLine3"), true) + ", " +
                            DataField.GetValue<string>(manifest.Element(dataContainerName).Element("Address").Element("AddressLine4"), true) + ", " +
                            DataField.GetValue<string>(manifest.Element(dataContainerName).Element("Address").Element("AddressLine5"), true) + ", " +
                            DataField.GetValue<string>(manifest.Element(dataContainerName).Element("Address").Element("AddressLine6"), true) + ", " +
                            DataField.GetValue<string>(manifest.Element(dataContainerName).Element("Address").Element("Postcode"), true);
            // Removes the separator left by an empty line: "1 High St" + ", " + "" + ", " + "Town"
            // gives "1 High St, , Town", and removing " ," leaves "1 High St, Town".
            step.Address = step.Address.Replace(" ,", "");
            step.DateTime = DataField.GetValue<DateTime>(manifest.Element(dataContainerName).Element("DueDate"), true);

            return step;
        }
    }
}
