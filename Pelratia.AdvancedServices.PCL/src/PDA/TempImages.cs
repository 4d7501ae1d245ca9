/*
 * Holds one capture record from a device as a CompanyDataObject with change-notifying properties,
 * plus a typed collection for groups of such records. The constructor writes starting values
 * straight into the backing fields. After that, every property setter works the same way. It
 * passes the old and new value to OnPropertyChanging, and only if that returns true does it store
 * the value, call OnValidateProperty and then call OnPropertyChanged, both with the property's
 * name as a string.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA {
    /// <summary>
    /// One photo or audio capture sent from a device, tied to a stage, a load and a vehicle.
    /// </summary>
    public class TempImages : CompanyDataObject {

        #region Constructor

        public TempImages() {
            // Defaults are assigned without BeginInitialize, so they go through plain field
            // writes, not the property setters.
            this.stageID = "";
            // Strings start empty rather than null, so reading StageID, LoadID, Vehicle and the
            // rest on a new record gives "" instead of null.
            this.loadID = "";
            this.tabPageIndex = 0;
            this.tabPagetext = "";
            this.description = "";
            // No capture time until one is supplied.
            this.dateTaken = new Nullable<DateTime>();
            this.statusCode = 0;
            // Picture starts empty and holds the content as text; ImageFilename has no default and
            // stays null.
            this.picture = "";
            this.imageType = 0;
            this.vehicle = "";
            this.processed = 0;
            this.refID = "";
            // False means an image record; true marks an audio capture stored in the same shape.
            this.isAudio = false;
        }
        #endregion

        #region Properties

        private string stageID;
        public string StageID {
            get { return stageID; }
            set {
                // OnPropertyChanging decides whether the write happens at all. When it returns
                // false, the field keeps its old value and neither validation nor the changed
                // notice runs for that assignment.
                if (OnPropertyChanging(stageID, value)) {
                    stageID = value;
                    // Validation is called after the field is written, so it sees the new value.
                    // The changed notice follows validation, so it is raised only after the value
                    // has been checked.
                    OnValidateProperty("StageID");
                    OnPropertyChanged("StageID");
                }
            }
        }

        private string loadID;
        public string LoadID {
            get { return loadID; }
            set {
                if (OnPropertyChanging(loadID, value)) {
                    loadID = value;
                    OnValidateProperty("LoadID");
                    OnPropertyChanged("LoadID");
                }
            }
        }

        /// <summary>
        /// A byte, so indexes range from 0 to 255.
        /// </summary>
        private byte tabPageIndex;
        /// <summary>
        /// Callers holding an int must cast to assign it. For example, (byte)256 in an unchecked
        /// context gives 0, so an out-of-range index wraps rather than failing here.
        /// </summary>
        public byte TabPageIndex {
            get { return tabPageIndex; }
            set {
                if (OnPropertyChanging(tabPageIndex, value)) {
                    tabPageIndex = value;
                    OnValidateProperty("TabPageIndex");
                    OnPropertyChanged("TabPageIndex");
                }
            }
        }

        private string tabPagetext;
        public string TabPagetext {
            get { return tabPagetext; }
            set {
                if (OnPropertyChanging(tabPagetext, value)) {
                    tabPagetext = value;
                    OnValidateProperty("TabPagetext");
                    // The names passed to validation and notification are literal strings,
                    // including the lowercase t in "TabPagetext". They must stay identical to the
                    // property name, or anything keyed on that name will not match.
                    OnPropertyChanged("TabPagetext");
                }
            }
        }

        private string description;
        public string Description {
            get { return description; }
            set {
                if (OnPropertyChanging(description, value)) {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        private DateTime? dateTaken;
        public DateTime? DateTaken {
            get { return dateTaken; }
            set {
                // Both the old and new values are nullable, so clearing DateTaken back to null
                // goes through the same gate as setting a time.
                if (OnPropertyChanging(dateTaken, value)) {
                    dateTaken = value;
                    OnValidateProperty("DateTaken");
                    OnPropertyChanged("DateTaken");
                }
            }
        }

        /// <summary>
        /// A byte here, while StatusCode.Code is an int validated to 0 to 5.
        /// </summary>
        private byte statusCode;
        public byte StatusCode {
            get { return statusCode; }
            set {
                if (OnPropertyChanging(statusCode, value)) {
                    statusCode = value;
                    OnValidateProperty("StatusCode");
                    OnPropertyChanged("StatusCode");
                }
            }
        }

        private string picture;
        public string Picture {
            get { return picture; }
            set {
                if (OnPropertyChanging(picture, value)) {
                    picture = value;
                    OnValidateProperty("Picture");
                    OnPropertyChanged("Picture");
                }
            }
        }

        private short imageType;
        public short ImageType {
            get { return imageType; }
            set {
                // ImageType starts at 0 from the constructor. No other values are defined in this
                // class.
                if (OnPropertyChanging(imageType, value)) {
                    imageType = value;
                    OnValidateProperty("ImageType");
                    OnPropertyChanged("ImageType");
                }
            }
        }

        private string vehicle;
        public string Vehicle {
            get { return vehicle; }
            set {
                if (OnPropertyChanging(vehicle, value)) {
                    vehicle = value;
                    OnValidateProperty("Vehicle");
                    OnPropertyChanged("Vehicle");
                }
            }
        }

        /// <summary>
        /// Nullable, but the constructor sets 0, so a new record starts as unprocessed rather than
        /// unknown.
        /// </summary>
        private int? processed;
        public int? Processed {
            get { return processed; }
            set {
                // Although the constructor starts this at 0, the type still allows null to be
                // assigned later through this setter.
                if (OnPropertyChanging(processed, value)) {
                    processed = value;
                    OnValidateProperty("Processed");
                    OnPropertyChanged("Processed");
                }
            }
        }

        private string refID;
        public string RefID {
            get { return refID; }
            set {
                if (OnPropertyChanging(refID, value)) {
                    refID = value;
                    OnValidateProperty("RefID");
                    OnPropertyChanged("RefID");
                }
            }
        }

        private bool isAudio;
        public bool IsAudio {
            get { return isAudio; }
            set {
                if (OnPropertyChanging(isAudio, value)) {
                    isAudio = value;
                    OnValidateProperty("IsAudio");
                    OnPropertyChanged("IsAudio");
                }
            }
        }

        private string imageFilename;
        public string ImageFilename {
            get { return imageFilename; }
            set {
                // On a new record, the first assignment compares a null old value with the new
                // one, because this field has no constructor default.
                if (OnPropertyChanging(imageFilename, value)) {
                    imageFilename = value;
                    OnValidateProperty("ImageFilename");
                    OnPropertyChanged("ImageFilename");
                }
            }
        }

        /// <summary>
        /// Not nullable, unlike DateTaken, so it reads DateTime.MinValue until set.
        /// </summary>
        private DateTime actualDateTime;
        public DateTime ActualDateTime {
            get { return actualDateTime; }
            set {
                if (OnPropertyChanging(actualDateTime, value)) {
                    actualDateTime = value;
                    OnValidateProperty("ActualDateTime");
                    OnPropertyChanged("ActualDateTime");
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// The collection adds no members of its own. All of its behaviour comes from
    /// BaseObjectCollection&lt;TempImages&gt;.
    /// </summary>
    public class TempImagesCollection : BaseObjectCollection<TempImages> {
    }
}
