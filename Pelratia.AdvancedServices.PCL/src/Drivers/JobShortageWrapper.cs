/*
 * Holds one job's shortage figures as three parallel groups (pallets, cases and a second case
 * count), keyed by a job GUID string. Each group has an ordered and an actual integer plus a
 * reason and a reference string. Every setter takes the same path through the base class: it
 * assigns only when OnPropertyChanging returns true, then calls OnValidateProperty and
 * OnPropertyChanged with the property name. Three selected-index properties sit beside the reason
 * strings but are left out of XML serialization, and Clone returns a shallow copy.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Drivers
{
    public class JobShortageWrapper : CompanyDataObject, ICloneable
    {
        /// <summary>
        /// These backing fields are written through their setters, except in the constructor. The
        /// constructor assigns them directly, so no change, validation or notification call fires
        /// while a new instance is being built.
        /// </summary>
        private string jobGuid;
        private int palletsOrdered;
        private int palletsActual;
        private string palletsReason;
        private string palletsReference;
        private int casesOrdered;
        private int casesActual;
        private string casesReason;
        private string casesReference;
        private int cases2Ordered;
        private int cases2Actual;
        private string cases2Reason;
        private string cases2Reference;
        /// <summary>
        /// The three selected-index fields are kept apart from the reason strings, and no code in
        /// this class derives one from the other. Changing an index leaves the matching reason text
        /// as it was, and the reverse is also true.
        /// </summary>
        private int palletReasonSelectedIndex;
        private int casesReasonSelectedIndex;
        private int cases2ReasonSelectedIndex;

        public string JobGuid
        {
            get { return jobGuid; }
            // The order matters: the field is assigned before OnValidateProperty and
            // OnPropertyChanged run, so both see the new value through the getter. When
            // OnPropertyChanging returns false, nothing is stored and neither call happens.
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

        public int PalletsOrdered
        {
            get { return palletsOrdered; }
            // The setter checks no range itself. A value of -3, or an actual count larger than the
            // ordered one, is stored as given whenever OnPropertyChanging returns true.
            set
            {
                if (OnPropertyChanging(palletsOrdered, value))
                {
                    palletsOrdered = value;
                    OnValidateProperty("PalletsOrdered");
                    OnPropertyChanged("PalletsOrdered");
                }
            }
        }

        public int PalletsActual
        {
            get { return palletsActual; }
            set
            {
                if (OnPropertyChanging(palletsActual, value))
                {
                    palletsActual = value;
                    OnValidateProperty("PalletsActual");
                    OnPropertyChanged("PalletsActual");
                }
            }
        }

        public string PalletsReason
        {
            get { return palletsReason; }
            // The constructor starts this as an empty string, but the setter has no null guard of
            // its own. Readers cannot assume a non-null value once the property has been set.
            set
            {
                if (OnPropertyChanging(palletsReason, value))
                {
                    palletsReason = value;
                    OnValidateProperty("PalletsReason");
                    OnPropertyChanged("PalletsReason");
                }
            }
        }

        public string PalletsReference
        {
            get { return palletsReference; }
            set
            {
                if (OnPropertyChanging(palletsReference, value))
                {
                    palletsReference = value;
                    OnValidateProperty("PalletsReference");
                    OnPropertyChanged("PalletsReference");
                }
            }
        }

        public int CasesOrdered
        {
            get { return casesOrdered; }
            set
            {
                if (OnPropertyChanging(casesOrdered, value))
                {
                    casesOrdered = value;
                    OnValidateProperty("CasesOrdered");
                    OnPropertyChanged("CasesOrdered");
                }
            }
        }

        public int CasesActual
        {
            get { return casesActual; }
            set
            {
                if (OnPropertyChanging(casesActual, value))
                {
                    casesActual = value;
                    OnValidateProperty("CasesActual");
                    OnPropertyChanged("CasesActual");
                }
            }
        }

        public string CasesReason
        {
            get { return casesReason; }
            set
            {
                if (OnPropertyChanging(casesReason, value))
                {
                    casesReason = value;
                    OnValidateProperty("CasesReason");
                    OnPropertyChanged("CasesReason");
                }
            }
        }

        public string CasesReference
        {
            get { return casesReference; }
            set
            {
                if (OnPropertyChanging(casesReference, value))
                {
                    casesReference = value;
                    OnValidateProperty("CasesReference");
                    OnPropertyChanged("CasesReference");
                }
            }
        }

        /// <summary>
        /// The second case group mirrors the CasesOrdered to CasesReference group field for field.
        /// The names passed to OnValidateProperty and OnPropertyChanged are string literals, so
        /// renaming a property means editing both strings to match.
        /// </summary>
        public int Cases2Ordered
        {
            get { return cases2Ordered; }
            set
            {
                if (OnPropertyChanging(cases2Ordered, value))
                {
                    cases2Ordered = value;
                    OnValidateProperty("Cases2Ordered");
                    OnPropertyChanged("Cases2Ordered");
                }
            }
        }

        public int Cases2Actual
        {
            get { return cases2Actual; }
            set
            {
                if (OnPropertyChanging(cases2Actual, value))
                {
                    cases2Actual = value;
                    OnValidateProperty("Cases2Actual");
                    OnPropertyChanged("Cases2Actual");
                }
            }
        }

        public string Cases2Reason
        {
            get { return cases2Reason; }
            set
            {
                if (OnPropertyChanging(cases2Reason, value))
                {
                    cases2Reason = value;
                    OnValidateProperty("Cases2Reason");
                    OnPropertyChanged("Cases2Reason");
                }
            }
        }

        public string Cases2Reference
        {
            get { return cases2Reference; }
            set
            {
                if (OnPropertyChanging(cases2Reference, value))
                {
                    cases2Reference = value;
                    OnValidateProperty("Cases2Reference");
                    OnPropertyChanged("Cases2Reference");
                }
            }
        }

        /// <summary>
        /// Starts all six reason and reference strings as empty rather than null. The six count
        /// fields and the three selected indexes keep their default of 0, and JobGuid stays null
        /// until it is set.
        /// </summary>
        public JobShortageWrapper()
            : base()
        {
            palletsReason = "";
            casesReason = "";
            cases2Reason = "";
            palletsReference = "";
            casesReference = "";
            cases2Reference = "";
        }

        /// <summary>
        /// XmlSerializer skips this property, so the index is neither written out nor read back. A
        /// deserialized instance has it at 0, while PalletsReason still carries the stored text.
        /// </summary>
        [XmlIgnore]
        public int PalletReasonSelectedIndex
        {
            get { return this.palletReasonSelectedIndex; }
            set
            {
                if (OnPropertyChanging(palletReasonSelectedIndex, value))
                {
                    palletReasonSelectedIndex = value;
                    OnValidateProperty("PalletReasonSelectedIndex");
                    OnPropertyChanged("PalletReasonSelectedIndex");
                }
            }
        }
        [XmlIgnore]
        public int CasesReasonSelectedIndex
        {
            get { return this.casesReasonSelectedIndex; }
            set
            {
                if (OnPropertyChanging(casesReasonSelectedIndex, value))
                {
                    casesReasonSelectedIndex = value;
                    OnValidateProperty("CasesReasonSelectedIndex");
                    OnPropertyChanged("CasesReasonSelectedIndex");
                }
            }
        }
        [XmlIgnore]
        public int Cases2ReasonSelectedIndex
        {
            get { return this.cases2ReasonSelectedIndex; }
            set
            {
                if (OnPropertyChanging(cases2ReasonSelectedIndex, value))
                {
                    cases2ReasonSelectedIndex = value;
                    OnValidateProperty("Cases2ReasonSelectedIndex");
                    OnPropertyChanged("Cases2ReasonSelectedIndex");
                }
            }
        }

        /// <summary>
        /// MemberwiseClone copies every field by value. The fields declared here are ints and
        /// immutable strings, so the copy can be edited without touching the original. Any
        /// reference-type fields inherited from the base class would end up shared between both
        /// instances.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
