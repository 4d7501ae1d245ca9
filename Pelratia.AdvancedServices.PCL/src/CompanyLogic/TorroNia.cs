/*
 * Handles seal numbers for one company. SealNumberObject holds a job, a starting seal number and a
 * seal count, raises change notifications for its derived display values, and turns its values
 * into an extra-field amendment with three fields. CalculateSealList formats the starting number
 * followed by the last two digits of each following seal. CollectSealNumbers decides whether seals
 * are collected, based on the application's company and the chosen status extra.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    public static class TorroNia
    {
        public const int COMPANY_ID = 130003060;
        /// <summary>
        /// Status extra code for which CollectSealNumbers returns true.
        /// </summary>
        public const string SEAL_PROGRESSCODE = "DELI";

        /// <summary>
        /// Extra-field keys written by GenerateExtraFieldAmendment.
        /// </summary>
        public const string JB_EXTRA_ORIGINALSEAL = "Original Seal No";
        public const string JB_EXTRA_NUMBEROFSEALS = "Number of Seals";
        public const string JB_EXTRA_LISTOFSEALS = "List of Seals";

        /// <summary>
        /// Each setter assigns and notifies only when OnPropertyChanging returns true for the old
        /// and new value.
        /// </summary>
        public class SealNumberObject : Core.ObjectModel.CompanyDataObject, ICloneable
        {
            #region Member Variables

            private string jobGuid;
            private string manifestJobAndStageSummary;
            private long sealNumber;
            private int numberOfSeals;

            #endregion

            #region Properties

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

            public string ManifestJobAndStageSummary
            {
                get { return manifestJobAndStageSummary; }
                set
                {
                    if (OnPropertyChanging(manifestJobAndStageSummary, value))
                    {
                        manifestJobAndStageSummary = value;
                        OnValidateProperty("ManifestJobAndStageSummary");
                        OnPropertyChanged("ManifestJobAndStageSummary");
                    }
                }
            }

            public long SealNumber
            {
                get { return sealNumber; }
                set
                {
                    // Changing either seal value also notifies ListOfSeals, which is computed from
                    // both. These two setters skip OnValidateProperty, unlike the string setters.
                    if (OnPropertyChanging(sealNumber, value))
                    {
                        sealNumber = value;
                        OnPropertyChanged("SealNumber");
                        OnPropertyChanged("ListOfSeals");
                    }
                }
            }

            public int NumberOfSeals
            {
                get { return numberOfSeals; }
                set
                {
                    if (OnPropertyChanging(numberOfSeals, value))
                    {
                        numberOfSeals = value;
                        OnPropertyChanged("NumberOfSeals");
                        OnPropertyChanged("ListOfSeals");
                    }
                }
            }

            /// <summary>
            /// Recomputed on every read from the current seal number and count.
            /// </summary>
            public string ListOfSeals
            {
                get { return CalculateSealList(sealNumber, numberOfSeals); }
            }

            /// <summary>
            /// True only when both the seal number and the count are above zero.
            /// </summary>
            public bool HasValue()
            {
                bool hasValue = false;

                if (sealNumber > 0 && numberOfSeals > 0)
                {
                    hasValue = true;
                }

                return hasValue;
            }

            public string SummaryStateColor
            {
                get
                {
                    // Uses the negative colour unless HasValue, then the positive one.
                    string color = Common.UI.ResourceHelper.NegativeColor.ToHex();

                    if (HasValue() == true)
                    {
                        color = Common.UI.ResourceHelper.PositiveColor.ToHex();
                    }

                    return color;
                }
            }

            public string SealNumberSummary
            {
                get
                {
                    if (HasValue() == true)
                    {
                        // The localized format string receives only the seal count. Without a
                        // value the summary is empty.
                        return String.Format(Application.LanguageManager.GetString("SealNumbersNumberOfSealsSummary"), numberOfSeals);
                    }
                    else
                    {
                        return "";
                    }
                }
            }

            #endregion

            /// <summary>
            /// Writes the fields directly, so OnPropertyChanging and the SealNumber and
            /// NumberOfSeals notifications are bypassed. Only the three derived properties are
            /// announced.
            /// </summary>
            public void UpdateSeal(SealNumberObject newValues)
            {
                sealNumber = newValues.SealNumber;
                numberOfSeals = newValues.NumberOfSeals;
                OnPropertyChanged("ListOfSeals");
                OnPropertyChanged("SummaryStateColor");
                OnPropertyChanged("SealNumberSummary");
            }

            public ExtraFieldAmendment GenerateExtraFieldAmendment()
            {
                ExtraFieldAmendment amendment = new ExtraFieldAmendment();
                amendment.CompanyId = CompanyId;
                amendment.JobId = jobGuid;

                amendment.FieldsToAmend.Add(new NameValueItem() { Key = JB_EXTRA_ORIGINALSEAL, Value = sealNumber });
                amendment.FieldsToAmend.Add(new NameValueItem() { Key = JB_EXTRA_NUMBEROFSEALS, Value = numberOfSeals });
                // The list is computed from the values held at the time of the call.
                amendment.FieldsToAmend.Add(new NameValueItem() { Key = JB_EXTRA_LISTOFSEALS, Value = ListOfSeals });

                return amendment;
            }

            public object Clone()
            {
                // Shallow copy; the fields declared here are value types or strings, so later
                // changes to either object don't affect the other's copies.
                return MemberwiseClone();
            }
        }

        /// <summary>
        /// For example, 12345 with 3 seals gives seal = 46 and the result "12345/46/47". A zero
        /// number or zero count returns an empty string.
        /// </summary>
        public static string CalculateSealList(long sealNo, int sealNumbers)
        {
            if (sealNo == 0 || sealNumbers == 0)
            {
                return "";
            }

            // The "00" format pads to at least two digits, so 5 becomes "05" and the result for 2
            // seals is "05/06".
            string sealNoString = sealNo.ToString("00");

            int seal = 0;
            // Takes the last two digits of the start number, so later seals follow its low digits.
            seal = int.Parse(sealNoString.Length >= 2? sealNoString.Substring(sealNoString.Length - 2) : sealNoString);
            seal += 1;

            string sealList = sealNoString;

            // The starting seal is already in the list, so count - 1 more are added.
            for (int i = 0; i < sealNumbers - 1; i++)
            {
                string otherSealNo = (seal + i).ToString("00");

                if (otherSealNo.Length > 2)
                {
                    // Keeps two digits when the count passes 99, so 98 with 3 seals gives
                    // "98/99/00".
                    otherSealNo = otherSealNo.Substring(otherSealNo.Length - 2);
                }

                sealList += string.Format("/{0}", otherSealNo);
            }

            return sealList;
        }

        public static bool CollectSealNumbers(string selectedStatusExtra)
        {
            // True only when the running application's company is this one and the chosen status
            // extra is "DELI".
            return (Application.CompanyId == TorroNia.COMPANY_ID && selectedStatusExtra == SEAL_PROGRESSCODE);
        }
    }
}
