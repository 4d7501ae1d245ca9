/*
 * Builds, for each driver manifest, a page of actual-versus-estimate entries for quantity, weight,
 * distance and volume, and turns the driver's actual figures into job amendments when saving. A
 * type is included only when its company setting is on. Initialize reads the four switches and
 * wraps every manifest from driverManifestCollection with one ActualVSEstimateValue per enabled
 * type. SelectedIndex, moved by MovePrevious and MoveNext, picks the wrapper shown. Validate
 * requires every entry to have an Actual, and PreSaveAction passes the amendments and the enabled
 * field names to AddJobAmendments.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class ActualEstimatedValueCollectionModel : BaseSaveableModel
    {
        /// <summary>
        /// The Description text of each member is its fallback title, and its upper-cased form is
        /// the middle of its settings keys. For Weight, GenerateValue reads
        /// ESTIMATEWEIGHTTITLEMANIFESTS, ESTIMATEWEIGHTDECIMALSMANIFESTS and
        /// ESTIMATEWEIGHTFIELDMANIFESTS.
        /// </summary>
        public enum EstimateType
        {
            [Description("Quantity")]
            Quantity = 0,
            [Description("Distance")]
            Distance = 1,
            [Description("Weight")]
            Weight = 2,
            [Description("Volume")]
            Volume = 3,

        }

        /// <summary>
        /// Pairs one manifest with the estimate entries generated for it. Validate names the
        /// manifest's JobAndStageSummary in its messages, and GenerateJobAmendmentList takes the
        /// job, stage and company ids from it.
        /// </summary>
        public class ActualEstimatedValueWrapper : BaseObject
        {
            private Manifest manifest;
            public Manifest Manifest
            {
                get
                {
                    return manifest;
                }
                set
                {
                    // Assignment, validation and notification happen only when OnPropertyChanging
                    // returns true for the old and new value; the other setters in these classes
                    // follow the same pattern.
                    if (OnPropertyChanging(manifest, value))
                    {
                        manifest = value;
                        OnValidateProperty(nameof(Manifest));
                        OnPropertyChanged(nameof(Manifest));
                    }
                }
            }

            private ObservableCollection<ActualVSEstimateValue> sourceCollection = new ObservableCollection<ActualVSEstimateValue>();
            public ObservableCollection<ActualVSEstimateValue> SourceCollection
            {
                get
                {
                    return sourceCollection;
                }
                set
                {
                    if (OnPropertyChanging(sourceCollection, value))
                    {
                        sourceCollection = value;
                        OnValidateProperty(nameof(SourceCollection));
                        OnPropertyChanged(nameof(SourceCollection));
                    }
                }
            }

        }

        /// <summary>
        /// One line of the page: the estimate read from the manifest, the driver's Actual, and the
        /// title and decimal count taken from company settings.
        /// </summary>
        public class ActualVSEstimateValue : BaseObject
        {
            private ActualEstimatedValueCollectionModel.EstimateType estimateType;
            public ActualEstimatedValueCollectionModel.EstimateType EstimateType
            {
                get
                {
                    return estimateType;
                }
                set
                {
                    if (OnPropertyChanging(estimateType, value))
                    {
                        estimateType = value;
                        OnValidateProperty(nameof(EstimateType));
                        OnPropertyChanged(nameof(EstimateType));
                    }
                }
            }

            private string estimateTitle;
            public string EstimateTitle
            {
                get
                {
                    return estimateTitle;
                }
                set
                {
                    if (OnPropertyChanging(estimateTitle, value))
                    {
                        estimateTitle = value;
                        OnValidateProperty(nameof(EstimateTitle));
                        OnPropertyChanged(nameof(EstimateTitle));
                    }
                }
            }

            private double estimate;
            public double Estimate
            {
                get
                {
                    return estimate;
                }
                set
                {
                    if (OnPropertyChanging(estimate, value))
                    {
                        estimate = value;
                        OnValidateProperty(nameof(Estimate));
                        OnPropertyChanged(nameof(Estimate));
                    }
                }
            }

            /// <summary>
            /// GenerateValue leaves this null, and a null here is what Validate reports as missing,
            /// so the type stays nullable rather than defaulting to 0.
            /// </summary>
            private double? actual;
            public double? Actual
            {
                get
                {
                    return actual;
                }
                set
                {
                    if (OnPropertyChanging(actual, value))
                    {
                        actual = value;
                        OnValidateProperty(nameof(Actual));
                        OnPropertyChanged(nameof(Actual));
                    }
                }
            }

            private int numberOfDecimals;
            public int NumberOfDecimals
            {
                get
                {
                    return numberOfDecimals;
                }
                set
                {
                    if (OnPropertyChanging(numberOfDecimals, value))
                    {
                        numberOfDecimals = value;
                        OnValidateProperty(nameof(NumberOfDecimals));
                        OnPropertyChanged(nameof(NumberOfDecimals));
                    }
                }
            }

        }


        /// <summary>
        /// Holds one wrapper per manifest, in driverManifestCollection order, and SelectedIndex
        /// indexes into it.
        /// </summary>
        private SuspendableObservableCollection<ActualEstimatedValueWrapper> sourceCollection = new SuspendableObservableCollection<ActualEstimatedValueWrapper>();

        public SuspendableObservableCollection<ActualEstimatedValueWrapper> SourceCollection
        {
            get
            {
                return sourceCollection;
            }
            set
            {
                if (OnPropertyChanging(sourceCollection, value))
                {
                    sourceCollection = value;
                    OnPropertyChanged(nameof(SourceCollection));
                }
            }
        }

        private int selectedIndex = 0;
        public int SelectedIndex
        {
            get
            {
                return selectedIndex;
            }
            set
            {
                if (OnPropertyChanging(selectedIndex, value))
                {
                    selectedIndex = value;
                    OnPropertyChanged(nameof(SelectedIndex));
                    // SelectedWrapper is computed from the index, so its change is raised here
                    // too; without it, bound views would keep showing the old manifest.
                    OnPropertyChanged(nameof(SelectedWrapper));
                }
            }
        }

        public ActualEstimatedValueWrapper SelectedWrapper
        {
            get
            {
                // Returns null when there are no manifests. Otherwise the index is used as it
                // stands, so it must lie within 0 to Count-1; the move commands stop at either
                // end.
                if (SourceCollection.Count == 0)
                    return null;

                return SourceCollection[selectedIndex];
            }
        }

        public bool ShowNavigationArrow
        {
            get
            {
                // True when there are at least two manifests to move between.
                return sourceCollection.Count > 1;
            }
        }

        public ActualEstimatedValueCollectionModel() : base(StatusType.ActualEstimatedCollection) { }

        public override void Initialize()
        {
            base.Initialize();
            // The four switches are read once here, and GenerateFieldsToAmend reads the same
            // settings again at save time.
            var quantity = ClientDataCache.GetCompanySettingToType<bool>("ESTCOLLECTACTUALQUANTITYMANIFESTS");

            var weight = ClientDataCache.GetCompanySettingToType<bool>("ESTCOLLECTACTUALWEIGHTMANIFESTS");

            var distance = ClientDataCache.GetCompanySettingToType<bool>("ESTCOLLECTACTUALDISTANCEMANIFESTS");

            var volume = ClientDataCache.GetCompanySettingToType<bool>("ESTCOLLECTACTUALVOLUMEMANIFESTS");

            // Every wrapper is added to the outer collection between BeginInit and EndInit, and
            // each wrapper's entries are filled before the wrapper is added.
            SourceCollection.BeginInit();

            foreach (var manifest in driverManifestCollection)
            {
                var wrapper = new ActualEstimatedValueWrapper() { Manifest = manifest };

                // Entries are added in the order quantity, weight, distance, volume, not in enum
                // order. For example, with only quantity and volume on, each wrapper holds two
                // entries, Quantity then Volume.
                if (quantity)
                    wrapper.SourceCollection.Add(GenerateValue(EstimateType.Quantity, manifest));

                if (weight)
                    wrapper.SourceCollection.Add(GenerateValue(EstimateType.Weight, manifest));

                if (distance)
                    wrapper.SourceCollection.Add(GenerateValue(EstimateType.Distance, manifest));

                if (volume)
                    wrapper.SourceCollection.Add(GenerateValue(EstimateType.Volume, manifest));

                sourceCollection.Add(wrapper);
            }
            SourceCollection.EndInit();

            // Raised only after the collection is complete, so the view sees the filled list.
            OnActionCompleted(ViewActionType.ViewInitialized);

        }

        /// <summary>
        /// Builds one entry from three company settings keyed by the type's upper-cased
        /// description. The title falls back to the description when the setting is null or empty.
        /// The estimate is the manifest property named by the FIELD setting, read through
        /// ReflectionHelper with 0 passed as the default. Actual is left null for the driver to
        /// fill.
        /// </summary>
        private ActualVSEstimateValue GenerateValue(EstimateType estimateType, Manifest driverManifest)
        {
            var defaultEstimateTitle = ClientDataCache.GetCompanySettingToType(string.Format("ESTIMATE{0}TITLEMANIFESTS", estimateType.GetDescription().ToUpper()), estimateType.GetDescription());

            var decimalPlaces = ClientDataCache.GetCompanySettingToType<int>(string.Format("ESTIMATE{0}DECIMALSMANIFESTS", estimateType.GetDescription().ToUpper()));

            var fieldName = ClientDataCache.GetCompanySettingToType<string>(string.Format("ESTIMATE{0}FIELDMANIFESTS", estimateType.GetDescription().ToUpper()));

            return new ActualVSEstimateValue
            {
                EstimateType = estimateType,
                EstimateTitle = string.IsNullOrEmpty(defaultEstimateTitle) ? estimateType.GetDescription() : defaultEstimateTitle,
                Estimate = ReflectionHelper.GetPropertyValue(driverManifest, fieldName, 0D),
                Actual = null,
                NumberOfDecimals = decimalPlaces
            };
        }

        /// <summary>
        /// Checks every manifest rather than stopping at the first failure, but reports at most one
        /// missing value per manifest because the inner loop breaks at the first null Actual. For
        /// example, a missing entry titled Weight raises "Missing actual weight value on" followed
        /// by the manifest's summary, and the method returns false. A manifest with no entries
        /// passes.
        /// </summary>
        public override bool Validate()
        {
            bool validationPassed = true;

            foreach (var actualEstimatedValue in SourceCollection)
            {
                var validationResults = new NameValueItemCollection();

                foreach (var item in actualEstimatedValue.SourceCollection)
                {
                    if (item.Actual == null)
                    {
                        validationPassed = false;
                        OnActionCompleted(ViewActionType.ValidationError, string.Format("Missing actual {0} value on {1}",
                            item.EstimateTitle.ToLower(),
                            actualEstimatedValue.Manifest.JobAndStageSummary));

                        break;
                    }
                }
            }

            return validationPassed;
        }

        public override void PreSaveAction()
        {
            // Both lists are built from the current SourceCollection at save time. Any Actual
            // still null is passed on as a null Value, since rejecting that case is left to
            // Validate.
            AddJobAmendments(GenerateJobAmendmentList(), GenerateFieldsToAmend());
        }

        /// <summary>
        /// Produces one JobAmendment per manifest that has at least one entry; the Count check
        /// skips manifests with none. Each entry becomes a key and value pair made of its field key
        /// and its Actual.
        /// </summary>
        private List<JobAmendment> GenerateJobAmendmentList()
        {
            var result = new List<JobAmendment>();

            foreach (var actualEstimatedValue in SourceCollection)
            {
                var fieldToAmend = new NameValueItemCollection();

                foreach (var item in actualEstimatedValue.SourceCollection)
                {
                    var key = "";

                    // Quantity maps to the key "Quantity1", and the other types use their own
                    // names.
                    switch (item.EstimateType)
                    {
                        case EstimateType.Quantity:
                            key = "Quantity1";
                            break;
                        case EstimateType.Distance:
                            key = "Distance";
                            break;
                        case EstimateType.Weight:
                            key = "Weight";
                            break;
                        case EstimateType.Volume:
                            key = "Volume";
                            break;
                    }

                    fieldToAmend.Add(new NameValueItem()
                    {
                        Key = key,
                        Value = item.Actual
                    });
                }

                if (fieldToAmend.Count > 0)
                {

                    // Job, stage, company and amending company come from the manifest, and the
                    // time is local time from DateTime.Now. The user is recorded as the
                    // registration of the vehicle currently driven, or "Unknown" when there are no
                    // current settings or no vehicle.
                    var amendToAdd = new JobAmendment()
                    {
                        JobGuid = actualEstimatedValue.Manifest.JobId,
                        StageGuid = actualEstimatedValue.Manifest.StageId,
                        CompanyId = actualEstimatedValue.Manifest.CompanyId,
                        AmendedByCompany = actualEstimatedValue.Manifest.TakenBy,
                        AmendedByUser = DriverSettings.Current != null && DriverSettings.Current.VehicleBeingDriven != null ? DriverSettings.Current.VehicleBeingDriven.Registration : "Unknown",
                        AmendedDatetime = System.DateTime.Now,
                        IsWebAmendment = true,
                        UpdateManifest = true
                    };

                    amendToAdd.FieldsToAmend.AddRange(fieldToAmend);

                    result.Add(amendToAdd);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the enabled field names in quantity, weight, distance, volume order, rereading
        /// the settings each call. For example, with weight and volume on, it returns Weight then
        /// Volume.
        /// </summary>
        List<string> GenerateFieldsToAmend()
        {
            List<string> result = new List<string>();

            if (ClientDataCache.GetCompanySettingToType<bool>("ESTCOLLECTACTUALQUANTITYMANIFESTS"))
            {
                result.Add("Quantity");
            }
            if (ClientDataCache.GetCompanySettingToType<bool>("ESTCOLLECTACTUALWEIGHTMANIFESTS"))
            {
                result.Add("Weight");
            }
            if (ClientDataCache.GetCompanySettingToType<bool>("ESTCOLLECTACTUALDISTANCEMANIFESTS"))
            {
                result.Add("Distance");
            }
            if (ClientDataCache.GetCompanySettingToType<bool>("ESTCOLLECTACTUALVOLUMEMANIFESTS"))
            {
                result.Add("Volume");
            }

            return result;
        }


        ICommand movePrevious;
        public ICommand MovePrevious
        {
            get
            {
                if (movePrevious == null)
                {
                    // The command is created on first read and reused afterwards, and MoveNext
                    // follows the same pattern.
                    movePrevious = new DelegateCommand<object>(executeMovePrevious);
                }

                return movePrevious;
            }
        }

        private void executeMovePrevious(object arg)
        {

            // Stops at the first manifest. Going through SelectedIndex raises change notifications
            // for both the index and SelectedWrapper.
            if (selectedIndex == 0)
                return;

            SelectedIndex--;
        }

        ICommand moveNext;
        public ICommand MoveNext
        {
            get
            {
                if (moveNext == null)
                {
                    moveNext = new DelegateCommand<object>(executeMoveNext);
                }

                return moveNext;
            }
        }

        private void executeMoveNext(object arg)
        {

            // Stops at the last manifest. For example, with three manifests and index 2, 2 + 1
            // equals Count and nothing moves.
            if ((selectedIndex + 1) == sourceCollection.Count)
                return;

            SelectedIndex++;
        }

    }
}
