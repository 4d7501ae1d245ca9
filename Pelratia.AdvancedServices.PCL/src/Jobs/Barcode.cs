/*
 * Holds one barcode record linked to a job, a parent and a batch by GUID strings. It also carries
 * status, non-conformance, country code, creation details, notes, deletion and dispatch flags, and
 * three collections of configurable string, integer and double values read by position. Every
 * property except OriginalDispatchedState uses the same base-class sequence: OnPropertyChanging
 * decides whether the new value is accepted, then OnValidateProperty and OnPropertyChanged run
 * with the property name. The constructor leaves the configuration collections empty,
 * InitializeConfigs fills them, and the IsDispatched setter then reads and writes the first two
 * integer slots, so those slots must exist before dispatch changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Jobs
{
    public class Barcode : CompanyDataObject
    {
        private string jobGuid;
        public string JobGuid
        {
            get
            {
                return this.jobGuid;
            }
            set
            {
                // The value is stored only when OnPropertyChanging, given the old and new values,
                // returns true; validation then runs before listeners are notified. Each other
                // notifying setter in this class follows the same order.
                if (OnPropertyChanging(this.jobGuid, value))
                {
                    this.jobGuid = value;
                    OnValidateProperty("JobGuid");
                    OnPropertyChanged("JobGuid");
                }
            }
        }

        private string parentGuid;
        public string ParentGuid
        {
            get
            {
                return this.parentGuid;
            }
            set
            {
                if (OnPropertyChanging(this.parentGuid, value))
                {
                    this.parentGuid = value;
                    OnValidateProperty("ParentGuid");
                    OnPropertyChanged("ParentGuid");
                }
            }
        }

        private string barcodeGuid;
        public string BarcodeGuid
        {
            get
            {
                return this.barcodeGuid;
            }
            set
            {
                if (OnPropertyChanging(this.barcodeGuid, value))
                {
                    this.barcodeGuid = value;
                    OnValidateProperty("BarcodeGuid");
                    OnPropertyChanged("BarcodeGuid");
                }
            }
        }

        /// <summary>
        /// Value is backed by the field named barcode, but its validation and change notifications
        /// use the name Value, which is the name bindings must use.
        /// </summary>
        private string barcode;
        public string Value
        {
            get
            {
                return this.barcode;
            }
            set
            {
                if (OnPropertyChanging(this.barcode, value))
                {
                    this.barcode = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }

        private string statusFlag;
        public string StatusFlag
        {
            get
            {
                return this.statusFlag;
            }
            set
            {
                if (OnPropertyChanging(this.statusFlag, value))
                {
                    this.statusFlag = value;
                    OnValidateProperty("StatusFlag");
                    OnPropertyChanged("StatusFlag");
                }
            }
        }

        private string nonConformance;
        public string NonConformance
        {
            get
            {
                return this.nonConformance;
            }
            set
            {
                if (OnPropertyChanging(this.nonConformance, value))
                {
                    this.nonConformance = value;
                    OnValidateProperty("NonConformance");
                    OnPropertyChanged("NonConformance");
                }
            }
        }

        /// <summary>
        /// The constructor does not set this field, so it starts at 0.
        /// </summary>
        private int baseCountryCode;
        public int BaseCountryCode
        {
            get
            {
                return this.baseCountryCode;
            }
            set
            {
                if (OnPropertyChanging(this.baseCountryCode, value))
                {
                    this.baseCountryCode = value;
                    OnValidateProperty("BaseCountryCode");
                    OnPropertyChanged("BaseCountryCode");
                }
            }
        }

        /// <summary>
        /// The constructor does not set this, so a new barcode has no creation time (null) until
        /// one is assigned.
        /// </summary>
        private Nullable<DateTime> createdDateTime;
        public Nullable<DateTime> CreatedDateTime
        {
            get
            {
                return this.createdDateTime;
            }
            set
            {
                if (OnPropertyChanging(this.createdDateTime, value))
                {
                    this.createdDateTime = value;
                    OnValidateProperty("CreatedDateTime");
                    OnPropertyChanged("CreatedDateTime");
                }
            }
        }

        private string createdBy;
        public string CreatedBy
        {
            get
            {
                return this.createdBy;
            }
            set
            {
                if (OnPropertyChanging(this.createdBy, value))
                {
                    this.createdBy = value;
                    OnValidateProperty("CreatedBy");
                    OnPropertyChanged("CreatedBy");
                }
            }
        }


        /// <summary>
        /// Starts as an empty collection. Assigning a different collection replaces the whole set,
        /// so slots added earlier by InitializeConfigs are not carried over.
        /// </summary>
        private JobConfigurationStringCollection configurationStrings;
        public JobConfigurationStringCollection ConfigurationStrings
        {
            get
            {
                return this.configurationStrings;
            }
            set
            {
                if (OnPropertyChanging(this.configurationStrings, value))
                {
                    this.configurationStrings = value;
                    OnValidateProperty("ConfigurationStrings");
                    OnPropertyChanged("ConfigurationStrings");
                }
            }
        }

        /// <summary>
        /// Slots 0 and 1 of this collection are written by the IsDispatched setter, so any
        /// replacement collection needs at least two entries before IsDispatched is set.
        /// </summary>
        private JobConfigurationIntegerCollection configurationIntegers;
        public JobConfigurationIntegerCollection ConfigurationIntegers
        {
            get
            {
                return this.configurationIntegers;
            }
            set
            {
                if (OnPropertyChanging(this.configurationIntegers, value))
                {
                    this.configurationIntegers = value;
                    OnValidateProperty("ConfigurationIntegers");
                    OnPropertyChanged("ConfigurationIntegers");
                }
            }
        }

        private JobConfigurationDoubleCollection configurationDoubles;
        public JobConfigurationDoubleCollection ConfigurationDoubles
        {
            get
            {
                return this.configurationDoubles;
            }
            set
            {
                if (OnPropertyChanging(this.configurationDoubles, value))
                {
                    this.configurationDoubles = value;
                    OnValidateProperty("ConfigurationDoubles");
                    OnPropertyChanged("ConfigurationDoubles");
                }
            }
        }

        private string notes;
        public string Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                if (OnPropertyChanging(this.notes, value))
                {
                    this.notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }

        private string batchGuid;
        public string BatchGuid
        {
            get
            {
                return this.batchGuid;
            }
            set
            {
                if (OnPropertyChanging(this.batchGuid, value))
                {
                    this.batchGuid = value;
                    OnValidateProperty("BatchGuid");
                    OnPropertyChanged("BatchGuid");
                }
            }
        }

        /// <summary>
        /// Only records the flag; nothing in this class reacts to it.
        /// </summary>
        private bool isDeleted;
        public bool IsDeleted
        {
            get
            {
                return this.isDeleted;
            }
            set
            {
                if (OnPropertyChanging(this.isDeleted, value))
                {
                    this.isDeleted = value;
                    OnValidateProperty("IsDeleted");
                    OnPropertyChanged("IsDeleted");
                }
            }
        }

        /// <summary>
        /// Besides notifying, this setter copies the dispatch state into the first two integer
        /// configuration slots.
        /// </summary>
        private bool isDispatched;
        public bool IsDispatched
        {
            get
            {
                return this.isDispatched;
            }
            set
            {
                if (OnPropertyChanging(this.isDispatched, value))
                {
                    this.isDispatched = value;
                    OnValidateProperty("IsDispatched");
                    OnPropertyChanged("IsDispatched");
                    // These writes happen after OnPropertyChanged has fired, so listeners told
                    // about IsDispatched may still see the old slot values.
                    if (this.isDispatched)
                    {
                        // When dispatched, slot 0 becomes 1, and slot 1 is raised to 1 only if it
                        // is 0. An existing value such as 3 is kept, while 0 becomes 1.
                        this.ConfigurationIntegers[0].Value = 1;
                        if (this.ConfigurationIntegers[1].Value == 0)
                        {
                            this.ConfigurationIntegers[1].Value = 1;
                        }
                    }
                    else
                    {
                        // When not dispatched, both slots are reset to 0 and any value slot 1 held
                        // is lost. For example, 3 becomes 0, and setting IsDispatched to true
                        // again restores slot 1 to 1, not 3.
                        this.ConfigurationIntegers[0].Value = 0;
                        this.ConfigurationIntegers[1].Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// A plain field wrapper: assignments skip OnPropertyChanging, validation and notification,
        /// and nothing in this class links it to IsDispatched.
        /// </summary>
        private bool originalDispatchedState;
        public bool OriginalDispatchedState
        {
            get
            {
                return this.originalDispatchedState;
            }
            set
            {
                this.originalDispatchedState = value;
            }
        }

        /// <summary>
        /// String fields start as empty strings rather than null, and the three configuration
        /// collections start empty. CreatedDateTime stays null, BaseCountryCode stays 0 and both
        /// flags stay false.
        /// </summary>
        public Barcode() : base()
        {
            this.jobGuid = "";
            this.parentGuid = "";
            this.batchGuid = "";
            this.barcode = "";
            this.statusFlag = "";
            this.nonConformance = "";
            this.notes = "";
            this.createdBy = "";
            this.configurationStrings = new JobConfigurationStringCollection();
            this.configurationIntegers = new JobConfigurationIntegerCollection();
            this.configurationDoubles = new JobConfigurationDoubleCollection();
        }

        /// <summary>
        /// Appends ten string, five integer and five double slots without clearing first. On a
        /// fresh instance, calling it twice leaves twenty, ten and ten entries. Call it once,
        /// before IsDispatched or any slot index is used.
        /// </summary>
        public void InitializeConfigs()
        {
            // The loops count from 1 up to and including the bound, so each bound is the number of
            // slots added: 10 strings here, then 5 integers and 5 doubles.
            for (int i = 1; i <= 10; i++)
            {
                ConfigurationStrings.Add(new JobConfigurationString());
            }

            for (int i = 1; i <= 5; i++)
            {
                ConfigurationIntegers.Add(new JobConfigurationInteger());
            }

            for (int i = 1; i <= 5; i++)
            {
                ConfigurationDoubles.Add(new JobConfigurationDouble());
            }
        }
    }
}
