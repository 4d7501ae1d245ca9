/*
 * Records a link from a barcode to another record: the barcode, its job, its parent, the linked
 * record's type and GUID, a deletion marker and a batch, all held as strings. Each setter stores
 * the value only when OnPropertyChanging accepts the change, then validates and raises a change
 * notification under the property name, in that order. There is no constructor, so every field
 * starts as null rather than an empty string, and code reading these properties must allow for
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Jobs
{
    public class BarcodeLink : CompanyDataObject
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
                // If OnPropertyChanging returns false, the old value stays and neither validation
                // nor notification runs. Every setter in this class repeats this sequence.
                if (OnPropertyChanging(this.jobGuid, value))
                {
                    this.jobGuid = value;
                    OnValidateProperty("JobGuid");
                    OnPropertyChanged("JobGuid");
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

        /// <summary>
        /// LinkedRecType and LinkedGuid are set independently; nothing in this class checks that
        /// one is present whenever the other is.
        /// </summary>
        private string linkedRecType;
        public string LinkedRecType
        {
            get
            {
                return this.linkedRecType;
            }
            set
            {
                if (OnPropertyChanging(this.linkedRecType, value))
                {
                    this.linkedRecType = value;
                    OnValidateProperty("LinkedRecType");
                    OnPropertyChanged("LinkedRecType");
                }
            }
        }

        private string linkedGuid;
        public string LinkedGuid
        {
            get
            {
                return this.linkedGuid;
            }
            set
            {
                if (OnPropertyChanging(this.linkedGuid, value))
                {
                    this.linkedGuid = value;
                    OnValidateProperty("LinkedGuid");
                    OnPropertyChanged("LinkedGuid");
                }
            }
        }

        /// <summary>
        /// Deleted is a string rather than a bool, so callers compare it against whatever text
        /// marks a deleted link. It starts as null.
        /// </summary>
        private string deleted;
        public string Deleted
        {
            get
            {
                return this.deleted;
            }
            set
            {
                if (OnPropertyChanging(this.deleted, value))
                {
                    this.deleted = value;
                    OnValidateProperty("Deleted");
                    OnPropertyChanged("Deleted");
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

    }
}
