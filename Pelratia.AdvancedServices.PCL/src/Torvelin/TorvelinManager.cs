/*
 * Holds company-configured rules for manifests flagged for Torvelin pallet handling and applies
 * them. The string settings name Manifest properties, which GetValueFromManifest reads by
 * reflection. Identification, validation, PIN, telephone and quantity lookups therefore all depend
 * on those names matching real properties. Arrived and dropped trigger statuses are matched by
 * description, and the Create methods expand a manifest's pallet quantity into numbered
 * PalletConformance entries. Settings and PalletConformanceCodes must be filled before the lookups
 * are used. Enabled gates only ValidateTorvelinManifests and IsMatchingTorvelinManifest; the other
 * methods run whatever its value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using System.Collections.ObjectModel;
using Pelratia.Base;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.Torvelin
{
    public class TorvelinManager : BaseObject
    {
        /// <summary>
        /// Key strings whose names pair with the configurable properties below; nothing in this
        /// class reads them.
        /// </summary>
        public const string ENABLED_SETTING = "PL_Enabled";
        public const string IDENTIFYING_FIELD_SETTING = "PL_IdentifyingField";
        public const string IDENTIFYING_VALUE_SETTING = "PL_IdentifyingValue";
        public const string PIN_FIELD_SETTING = "PL_PinField";
        public const string QUANTITY_FIELD_SETTING = "PL_QuantityField";
        public const string TELEPHONE_FIELD_SETTING = "PL_TelephoneField";
        public const string VIGO_ID_FIELD_SETTING = "PL_IdField";
        public const string ARRIVED_STATUS_TRIGGER_SETTING = "PL_ArrivedStatusTrigger";
        public const string DROPPED_STATUS_TRIGGER_SETTING = "PL_DroppedStatusTrigger";
        public const string CONFORMED_BY_DEFAULT_SETTING = "PL_ConformedByDefault";

        private bool enabled;
        /// <summary>
        /// Names of Manifest properties, not values, each looked up by reflection. They are empty
        /// after construction, so lookups log an error and yield an empty string until set.
        /// </summary>
        private string identifyingField;
        /// <summary>
        /// Comma-separated list of accepted values for the identifying property.
        /// </summary>
        private string identifyingValue;
        private string pinField;
        private string quantityField;
        private string telephoneField;
        private string vigoIdField;
        /// <summary>
        /// Null after construction. Incoming statuses are compared to these by Description alone,
        /// and a null trigger never matches.
        /// </summary>
        private JobStatus arrivedStatusTrigger;
        private JobStatus droppedStatusTrigger;
        private bool conformedByDefault;
        /// <summary>
        /// Caches filled lazily by ConformedCode and TermsAndConditionsRefusedConformanceCode once
        /// a matching entry is found in PalletConformanceCodes. They are not cleared when that list
        /// is replaced, so a cached code stays in use.
        /// </summary>
        private PalletConformanceCode conformedCode;
        private PalletConformanceCode termsAndConditionsRefusedConformanceCode;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (OnPropertyChanging(enabled, value))
                {
                    enabled = value;
                    OnValidateProperty("Enabled");
                    OnPropertyChanged("Enabled");
                }
            }
        }

        public string IdentifyingField
        {
            get { return identifyingField; }
            set
            {
                if (OnPropertyChanging(identifyingField, value))
                {
                    identifyingField = value;
                    OnValidateProperty("IdentifyingField");
                    OnPropertyChanged("IdentifyingField");
                }
            }
        }

        public string IdentifyingValue
        {
            get { return identifyingValue; }
            set
            {
                if (OnPropertyChanging(identifyingValue, value))
                {
                    identifyingValue = value;
                    OnValidateProperty("IdentifyingValue");
                    OnPropertyChanged("IdentifyingValue");
                }
            }
        }

        public string PinField
        {
            get { return pinField; }
            set
            {
                if (OnPropertyChanging(pinField, value))
                {
                    pinField = value;
                    OnValidateProperty("PinField");
                    OnPropertyChanged("PinField");
                }
            }
        }

        public string QuantityField
        {
            get { return quantityField; }
            set
            {
                if (OnPropertyChanging(quantityField, value))
                {
                    quantityField = value;
                    OnValidateProperty("QuantityField");
                    OnPropertyChanged("QuantityField");
                }
            }
        }

        public string TelephoneField
        {
            get { return telephoneField; }
            set
            {
                if (OnPropertyChanging(telephoneField, value))
                {
                    telephoneField = value;
                    OnValidateProperty("TelephoneField");
                    OnPropertyChanged("TelephoneField");
                }
            }
        }

        public string VigoIdField
        {
            get { return vigoIdField; }
            set
            {
                if (OnPropertyChanging(vigoIdField, value))
                {
                    vigoIdField = value;
                    OnValidateProperty("VigoIdField");
                    OnPropertyChanged("VigoIdField");
                }
            }
        }

        public JobStatus ArrivedStatusTrigger
        {
            get { return arrivedStatusTrigger; }
            set
            {
                if (OnPropertyChanging(arrivedStatusTrigger, value))
                {
                    arrivedStatusTrigger = value;
                    OnValidateProperty("ArrivedStatusTrigger");
                    OnPropertyChanged("ArrivedStatusTrigger");
                }
            }
        }

        public JobStatus DroppedStatusTrigger
        {
            get { return droppedStatusTrigger; }
            set
            {
                if (OnPropertyChanging(droppedStatusTrigger, value))
                {
                    droppedStatusTrigger = value;
                    OnValidateProperty("DroppedStatusTrigger");
                    OnPropertyChanged("DroppedStatusTrigger");
                }
            }
        }

        public bool ConformedByDefault
        {
            get { return conformedByDefault; }
            set
            {
                if (OnPropertyChanging(conformedByDefault, value))
                {
                    conformedByDefault = value;
                    OnValidateProperty("ConformedByDefault");
                    OnPropertyChanged("ConformedByDefault");
                }
            }
        }

        /// <summary>
        /// Starts empty, so the code lookups below fall back to fresh default instances until the
        /// list is filled.
        /// </summary>
        private List<PalletConformanceCode> palletConformanceCodes = new List<PalletConformanceCode>();
        public List<PalletConformanceCode> PalletConformanceCodes
        {
            get { return palletConformanceCodes; }
            set
            {
                if (OnPropertyChanging(PalletConformanceCodes, value))
                {
                    palletConformanceCodes = value;
                    OnValidateProperty("PalletConformanceCodes");
                    OnPropertyChanged("PalletConformanceCodes");
                }
            }
        }

        public PalletConformanceCode UnsetConformanceCode
        {
            get
            {
                // A new instance on every read, so two reads are never the same reference; compare
                // by Code or Description instead.
                return new PalletConformanceCode { Description = "<Unset>", Code = "<Unset>" };
            }
        }

        public PalletConformanceCode ConformedCode
        {
            get
            {
                // Looks for an entry with Code EPOD and Description OK, both matched exactly; the
                // first match is cached and returned from then on.
                if (conformedCode == null)
                {
                    foreach (var pcc in PalletConformanceCodes)
                    {
                        if (pcc.Code == "EPOD" && pcc.Description == "OK")
                        {
                            conformedCode = pcc;
                            return conformedCode;
                        }
                    }

                    // With no match a fresh default is returned and nothing is cached, so a later
                    // read can still pick up an entry added to the list.
                    return new PalletConformanceCode { Description = "OK", Code = "EPOD" };
                }
                else
                {
                    return conformedCode;
                }
            }
        }

        public PalletConformanceCode TermsAndConditionsRefusedConformanceCode
        {
            get
            {
                // Same lookup-and-cache scheme as ConformedCode, keyed on Code NDTC and
                // Description Ts And Cs Refused.
                if (termsAndConditionsRefusedConformanceCode == null)
                {
                    foreach (var pcc in PalletConformanceCodes)
                    {
                        if (pcc.Code == "NDTC" && pcc.Description == "Ts And Cs Refused")
                        {
                            termsAndConditionsRefusedConformanceCode = pcc;
                            return termsAndConditionsRefusedConformanceCode;
                        }
                    }

                    return new PalletConformanceCode { Description = "Ts And Cs Refused", Code = "NDTC" };
                }
                else
                {
                    return termsAndConditionsRefusedConformanceCode;
                }
            }
        }

        public TorvelinManager()
            : base()
        {
            enabled = false;

            identifyingField = "";
            identifyingValue = "";
            pinField = "";
            quantityField = "";
            telephoneField = "";
            vigoIdField = "";

            // The triggers stay null until configured, which makes both status checks return
            // false.
            arrivedStatusTrigger = null;
            droppedStatusTrigger = null;
        }

        /// <summary>
        /// Checks every manifest only when the first one is flagged IsTorvelin. Returns an empty
        /// string when the feature is disabled, when there are no manifests, or when all manifests
        /// are valid.
        /// </summary>
        public string ValidateTorvelinManifests(IEnumerable<Manifest> manifests)
        {
            string errorMessage = "";

            // Count() enumerates the whole sequence, and a null sequence throws here rather than
            // returning an empty string.
            if (Enabled && manifests.Count() > 0)
            {
                // Later manifests are validated even when their own IsTorvelin flag is false.
                if (manifests.FirstOrDefault().IsTorvelin == true)
                {
                    foreach (var manifest in manifests)
                    {
                        var isTorvelinManifestResult = IsValidTorvelinManifest(manifest);

                        if (!isTorvelinManifestResult.IsValid)
                        {
                            // Each invalid manifest appends one localized entry formatted with its
                            // job number, the validation message and a newline. Two failures
                            // therefore give two entries in input order.
                            errorMessage += string.Format(Core.Application.LanguageManager.GetString("JobListTorvelinInvalid"), manifest.JobNumber, isTorvelinManifestResult.ErrorMessage, Environment.NewLine);
                        }
                    }
                }
            }

            return errorMessage;
        }

        public bool IsMatchingTorvelinManifest(Manifest manifest)
        {
            bool retValue = false;

            if (enabled)
            {
                // Any exception during lookup or comparison leaves the result false.
                try
                {
                    // A failed lookup yields an empty string, which matches only when the
                    // configured list contains an empty entry, as in "A,,B".
                    string valueFromManifest = GetValueFromManifest(identifyingField, manifest);
                    // Comparison is exact and case-sensitive with no trimming: for "A,B" the value
                    // "B" matches but " B" and "b" do not.
                    var identifyingValues = identifyingValue.Split(new char[] { ',' });

                    foreach (var value in identifyingValues)
                    {
                        if (valueFromManifest == value)
                        {
                            retValue = true;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            return retValue;
        }

        public TorvelinValidationResult IsValidTorvelinManifest(Manifest manifest)
        {
            // Starts valid; the checks below run in order and only the first failure is reported.
            TorvelinValidationResult result = new TorvelinValidationResult { IsValid = true, ErrorMessage = "" };

            try
            {
                // Either value is an empty string when its configured property cannot be read,
                // which the checks treat as not set or not numeric.
                string vigoId = GetVigoIdFromManifest(manifest);
                string quantity = GetQuantityFromManifest(manifest);
                int id = -1;

                // Example: Vigo ID "12A" fails the numeric check. Vigo ID "123" with quantity "0"
                // passes it and then fails as 0 or less. Quantity "2" gives a valid result.
                if (string.IsNullOrEmpty(vigoId))
                {
                    result.IsValid = false;
                    result.ErrorMessage = "Vigo ID not set";
                }
                else if (!int.TryParse(vigoId, out id))
                {
                    result.IsValid = false;
                    result.ErrorMessage = string.Format("Vigo ID ({0}) is not numeric", vigoId);
                }
                else if (int.TryParse(quantity, out id))
                {
                    // id is reused here and now holds the parsed quantity, not the Vigo ID.
                    if (id <= 0)
                    {
                        result.IsValid = false;
                        result.ErrorMessage = "Pallet quanity is 0 or less";
                    }
                }
                else
                {
                    result.IsValid = false;
                    result.ErrorMessage = string.Format("Pallet quantity ({0}) is not numeric", quantity);
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes an invalid result carrying the exception message instead
                // of propagating.
                result.IsValid = false;
                result.ErrorMessage = ex.Message;
            }

            return result;
        }

        public string GetPinFromManifest(Manifest manifest)
        {
            // The Get*FromManifest helpers differ only in which configured property name they
            // pass, and each returns an empty string on failure.
            return GetValueFromManifest(PinField, manifest);
        }

        public string GetQuantityFromManifest(Manifest manifest)
        {
            return GetValueFromManifest(quantityField, manifest);
        }

        public string GetTelephoneFromManifest(Manifest manifest)
        {
            return GetValueFromManifest(TelephoneField, manifest);
        }

        public string GetVigoIdFromManifest(Manifest manifest)
        {
            return GetValueFromManifest(vigoIdField, manifest);
        }

        private string GetValueFromManifest(string field, Manifest manifest)
        {
            try
            {
                // GetRuntimeProperty returns null for an unknown name; that, or a null property
                // value, makes the chain throw. The exception is logged and turned into an empty
                // string, and non-string values come back through ToString.
                return manifest.GetType().GetRuntimeProperty(field).GetValue(manifest).ToString();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return "";
            }
        }

        public bool IsTorvelinArrivedStatus(StatusChange stageStatusChange)
        {
            // Wraps the stage's status text in a JobStatus so both overloads share CompareStatus;
            // only Description is set.
            return IsTorvelinArrivedStatus(new JobStatus { Description = stageStatusChange.Status });
        }

        public bool IsTorvelinArrivedStatus(JobStatus status)
        {
            return CompareStatus(arrivedStatusTrigger, status);
        }

        public bool IsTorvelinDroppedStatus(StatusChange stageStatusChange)
        {
            return IsTorvelinDroppedStatus(new JobStatus { Description = stageStatusChange.Status });
        }

        public bool IsTorvelinDroppedStatus(JobStatus status)
        {
            return CompareStatus(droppedStatusTrigger, status);
        }

        private bool CompareStatus(JobStatus statusOne, JobStatus statusTwo)
        {
            bool retVal = false;

            try
            {
                // A null on either side throws inside the try and ends as false; otherwise the
                // descriptions must match exactly.
                if (statusOne.Description == statusTwo.Description) retVal = true;
            }
            catch { }

            return retVal;
        }

        public List<PalletData> CreateTorvelinDataCollection(StatusChange status)
        {
            // Delegates to the list overload so single and batch calls follow the same rules.
            var statusList = new List<StatusChange>() { status };

            return CreateTorvelinDataCollection(statusList);
        }

        public List<PalletData> CreateTorvelinDataCollection(IEnumerable<StatusChange> statuses)
        {
            List<PalletData> retVal = new List<PalletData>();

            // A null input gives an empty list.
            if (statuses != null)
            {
                foreach (StatusChange status in statuses)
                {
                    try
                    {
                        PalletData data = new PalletData();
                        data.Manifest = status.Manifest;
                        // The company setting PalletLevelConformanceManifests selects
                        // ManifestLevelConformance when true and Exception when false.
                        data.PalletDataType = ClientDataCache.GetCompanySettingToType<bool>("PalletLevelConformanceManifests") ? PalletDataType.ManifestLevelConformance : PalletDataType.Exception;

                        // A quantity Convert.ToInt32 cannot parse, such as an empty string,
                        // throws. The catch then skips this status entirely, so the returned list
                        // can be shorter than the input.
                        var quantity = Convert.ToInt32(GetQuantityFromManifest(data.Manifest));

                        // Quantity 3 yields pallets numbered 1, 2 and 3; zero or a negative value
                        // adds no pallets, but the PalletData is still returned.
                        for (int i = 0; i < quantity; i++)
                        {
                            PalletConformance conformance = new PalletConformance();
                            conformance.Value = new PalletConformanceCode { Description = "<Unset>" };
                            conformance.Number = i + 1;
                            conformance.IsFixed = false;
                            conformance.Notes = "";

                            // Each pallet takes ConformedCode when conformedByDefault is set,
                            // otherwise a fresh UnsetConformanceCode.
                            if (conformedByDefault)
                            {
                                conformance.Value = ConformedCode;
                            }
                            else
                            {
                                conformance.Value = UnsetConformanceCode;
                            }

                            data.PalletConformanceCollection.Add(conformance);
                        }

                        retVal.Add(data);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return retVal;
        }

        public List<PalletConformance> CreateArrivedConformanceCollection(Manifest manifest)
        {
            List<PalletConformance> retVal = new List<PalletConformance>();

            try
            {
                // Same quantity expansion as CreateTorvelinDataCollection, but every pallet is
                // marked Arrived with code ARRI; a quantity that fails conversion gives an empty
                // list.
                var quantity = Convert.ToInt32(GetQuantityFromManifest(manifest));

                for (int i = 0; i < quantity; i++)
                {
                    PalletConformance conformance = new PalletConformance();
                    conformance.Value = new PalletConformanceCode { Description = "Arrived", Code = "ARRI" };
                    conformance.Number = i + 1;
                    conformance.IsFixed = false;
                    conformance.Notes = "";

                    retVal.Add(conformance);
                }
            }
            catch (Exception)
            {
            }

            return retVal;
        }

        [Obsolete("Needs to be setup manually per company on Web Services Manager")]
        public JobSelectionRule CreateSelectionRule()
        {
            // Builds a rule with one clause that selects jobs whose IsTorvelin field equals the
            // string "true", allowing multiple selection at priority 0.
            return new JobSelectionRule
            {
                Description = "Torvelin Rule",
                AllowMultipleSelection = true,
                Priority = 0,
                ClauseCollection = new ObservableCollection<JobSelectionClause>
                {
                    new JobSelectionClause
                    {
                        Operator = Base.LogicalOperator.And,
                        FieldName = "IsTorvelin",
                        Value = "true"
                    }
                }
            };
        }

        /// <summary>
        /// Result of IsValidTorvelinManifest; ErrorMessage is empty whenever IsValid is true.
        /// </summary>
        public class TorvelinValidationResult
        {
            public bool IsValid { get; set; }
            public string ErrorMessage { get; set; }
        }
    }
}
