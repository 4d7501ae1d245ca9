/*
 * Holds one job's list-row data as bindable properties and derives display values from it: a
 * job-number label, short status letters and several colours worked out from the status details
 * object. Plain setters run OnPropertyChanging, then store the field, then OnValidateProperty and
 * OnPropertyChanged. The derived properties have only getters and are recomputed on every read.
 * Every colour property except TitleColor goes through JobStatusDetails, whose getter creates a
 * default JobStatus on first access, and turns hex strings into colours through ColorManager.
 * TitleColor reads the cancelled flag instead.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Drawing;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// List entry for one job, holding its addresses, references, status text and the colours
    /// derived from its status details.
    /// </summary>
    [Serializable]
    public class JobIndexItem : CompanyDataObject
    {
        /// <summary>
        /// The constructor sets the string fields to empty strings; the ints, bools, DateTime and
        /// nullable dates keep their language defaults.
        /// </summary>
        private string jobGuid;
        private int takenBy;
        /// <summary>
        /// The two addresses are not set by the constructor, so they stay null until assigned.
        /// </summary>
        private Address fromAddress;
        private Address toAddress;
        /// <summary>
        /// Nullable, so a job can have no collection or delivery time at all.
        /// </summary>
        private DateTime? collectionDateTime;
        private DateTime? deliveryDateTime;
        private string customerReference;
        private string ref2;
        private string ref3;
        private string manpack3JobNumber;
        private string companyManpack3Name;
        private string manpack3AccountCode;
        private string status;
        private string statusCode;
        private string statusCodeExtra;
        /// <summary>
        /// Not nullable, so an unset load date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime loadDate;
        private string loadReference;
        private bool isCancelled;
        private MobileJobOwner mobileJobOwner;
        private int originalJobNumber;
        private string loadSequence;
        private bool checkState;
        /// <summary>
        /// Stays null until JobStatusDetails is first read or set.
        /// </summary>
        private JobStatus jobStatusDetails;
        private bool firstInList;

        public string JobGuid
        {
            get { return this.jobGuid; }
            set
            {
                // Each setter stores, validates and raises change only when the change check
                // passes; this pattern repeats on every property below.
                if (this.OnPropertyChanging(this.jobGuid, value))
                {
                    // The field is written before validation and the change event, so handlers
                    // that read the property back see the new value.
                    this.jobGuid = value;
                    this.OnValidateProperty("JobGuid");
                    this.OnPropertyChanged("JobGuid");
                }
            }
        }

        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        public int TakenBy
        {
            get { return this.takenBy; }
            set
            {
                if (this.OnPropertyChanging(this.takenBy, value))
                {
                    this.takenBy = value;
                    this.OnValidateProperty("TakenBy");
                    this.OnPropertyChanged("TakenBy");
                }
            }
        }

        public Address FromAddress
        {
            get { return this.fromAddress; }
            set
            {
                if (this.OnPropertyChanging(this.fromAddress, value))
                {
                    this.fromAddress = value;
                    this.OnValidateProperty("FromAddress");
                    this.OnPropertyChanged("FromAddress");
                }
            }
        }

        public Address ToAddress
        {
            get { return this.toAddress; }
            set
            {
                if (this.OnPropertyChanging(this.toAddress, value))
                {
                    this.toAddress = value;
                    this.OnValidateProperty("ToAddress");
                    this.OnPropertyChanged("ToAddress");
                }
            }
        }

        public DateTime? CollectionDateTime
        {
            get { return this.collectionDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.collectionDateTime, value))
                {
                    this.collectionDateTime = value;
                    this.OnValidateProperty("CollectionDateTime");
                    this.OnPropertyChanged("CollectionDateTime");
                }
            }
        }

        public DateTime? DeliveryDateTime
        {
            get { return this.deliveryDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.deliveryDateTime, value))
                {
                    this.deliveryDateTime = value;
                    this.OnValidateProperty("DeliveryDateTime");
                    this.OnPropertyChanged("DeliveryDateTime");
                }
            }
        }

        public string CustomerReference
        {
            get { return this.customerReference; }
            set
            {
                if (this.OnPropertyChanging(this.customerReference, value))
                {
                    this.customerReference = value;
                    this.OnValidateProperty("CustomerReference");
                    this.OnPropertyChanged("CustomerReference");
                }
            }
        }

        public string Reference2
        {
            get { return this.ref2; }
            set
            {
                if (this.OnPropertyChanging(this.ref2, value))
                {
                    this.ref2 = value;
                    this.OnValidateProperty("Reference2");
                    this.OnPropertyChanged("Reference2");
                }
            }
        }

        public string Reference3
        {
            get { return this.ref3; }
            set
            {
                if (this.OnPropertyChanging(this.ref3, value))
                {
                    this.ref3 = value;
                    this.OnValidateProperty("Reference3");
                    this.OnPropertyChanged("Reference3");
                }
            }
        }

        /// <summary>
        /// Manpack3NumberLabel is built from this value on each read.
        /// </summary>
        public string Manpack3JobNumber
        {
            get { return this.manpack3JobNumber; }
            set
            {
                if (this.OnPropertyChanging(this.manpack3JobNumber, value))
                {
                    this.manpack3JobNumber = value;
                    this.OnValidateProperty("Manpack3JobNumber");
                    this.OnPropertyChanged("Manpack3JobNumber");
                }
            }
        }

        public string CompanyManpack3Name
        {
            get { return this.companyManpack3Name; }
            set
            {
                if (this.OnPropertyChanging(this.companyManpack3Name, value))
                {
                    this.companyManpack3Name = value;
                    this.OnValidateProperty("CompanyManpack3Name");
                    this.OnPropertyChanged("CompanyManpack3Name");
                }
            }
        }

        public string Manpack3AccountCode
        {
            get { return this.manpack3AccountCode; }
            set
            {
                if (this.OnPropertyChanging(this.manpack3AccountCode, value))
                {
                    this.manpack3AccountCode = value;
                    this.OnValidateProperty("Manpack3AccountCode");
                    this.OnPropertyChanged("Manpack3AccountCode");
                }
            }
        }

        /// <summary>
        /// JobStatusLetter reads this field on each read; this setter itself raises a change only
        /// for Status, not for JobStatusLetter.
        /// </summary>
        public string Status
        {
            get { return this.status; }
            set
            {
                if (this.OnPropertyChanging(this.status, value))
                {
                    this.status = value;
                    this.OnValidateProperty("Status");
                    this.OnPropertyChanged("Status");
                }
            }
        }

        public string StatusCode
        {
            get { return this.statusCode; }
            set
            {
                if (this.OnPropertyChanging(this.statusCode, value))
                {
                    this.statusCode = value;
                    this.OnValidateProperty("StatusCode");
                    this.OnPropertyChanged("StatusCode");
                }
            }
        }

        public string StatusCodeExtra
        {
            get { return this.statusCodeExtra; }
            set
            {
                if (this.OnPropertyChanging(this.statusCodeExtra, value))
                {
                    this.statusCodeExtra = value;
                    this.OnValidateProperty("StatusCodeExtra");
                    this.OnPropertyChanged("StatusCodeExtra");
                }
            }
        }

        public DateTime LoadDate
        {
            get { return this.loadDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadDate, value))
                {
                    this.loadDate = value;
                    this.OnValidateProperty("LoadDate");
                    this.OnPropertyChanged("LoadDate");
                }
            }
        }

        public string LoadReference
        {
            get { return this.loadReference; }
            set
            {
                if (this.OnPropertyChanging(this.loadReference, value))
                {
                    this.loadReference = value;
                    this.OnValidateProperty("LoadReference");
                    this.OnPropertyChanged("LoadReference");
                }
            }
        }

        /// <summary>
        /// TitleColor reads this field directly; this setter itself raises a change only for
        /// IsCancelled, not for TitleColor.
        /// </summary>
        public bool IsCancelled
        {
            get { return this.isCancelled; }
            set
            {
                if (this.OnPropertyChanging(this.isCancelled, value))
                {
                    this.isCancelled = value;
                    this.OnValidateProperty("IsCancelled");
                    this.OnPropertyChanged("IsCancelled");
                }
            }
        }

        public MobileJobOwner MobileJobOwner
        {
            get { return this.mobileJobOwner; }
            set
            {
                if (this.OnPropertyChanging(this.mobileJobOwner, value))
                {
                    this.mobileJobOwner = value;
                    this.OnValidateProperty("MobileJobOwner");
                    this.OnPropertyChanged("MobileJobOwner");
                }
            }
        }

        public int OriginalJobNumber
        {
            get { return this.originalJobNumber; }
            set
            {
                if (this.OnPropertyChanging(this.originalJobNumber, value))
                {
                    this.originalJobNumber = value;
                    this.OnValidateProperty("OriginalJobNumber");
                    this.OnPropertyChanged("OriginalJobNumber");
                }
            }
        }

        public string LoadSequence
        {
            get { return this.loadSequence; }
            set
            {
                if (this.OnPropertyChanging(this.loadSequence, value))
                {
                    this.loadSequence = value;
                    this.OnValidateProperty("LoadSequence");
                    this.OnPropertyChanged("LoadSequence");
                }
            }
        }

        /// <summary>
        /// Strings start as empty rather than null so the derived labels and status letters can
        /// read them without null checks.
        /// </summary>
        public JobIndexItem()
        {
            this.jobGuid = "";
            this.customerReference = "";
            this.ref2 = "";
            this.ref3 = "";
            this.manpack3JobNumber = "";
            this.companyManpack3Name = "";
            this.status = "";
            this.statusCode = "";
            this.statusCodeExtra = "";
            this.loadReference = "";
            // Set to null explicitly, unlike the string fields; the address fields and the status
            // object are not touched here and are also null.
            this.mobileJobOwner = null;
            this.manpack3AccountCode = "";
        }

        #region Properties

        /// <summary>
        /// Nothing else in this class reads this flag; it follows the same change pattern as the
        /// other setters.
        /// </summary>
        public bool CheckState
        {
            get { return this.checkState; }
            set
            {
                if (this.OnPropertyChanging(this.checkState, value))
                {
                    this.checkState = value;
                    this.OnValidateProperty("CheckState");
                    this.OnPropertyChanged("CheckState");
                }
            }
        }

        /// <summary>
        /// Reads the property, so an unset number still gives "Job No " with nothing after it.
        /// </summary>
        public string Manpack3NumberLabel { get { return "Job No " + this.Manpack3JobNumber; } }

        /// <summary>
        /// Created on first read so the colour properties below never see a null status object.
        /// </summary>
        public JobStatus JobStatusDetails
        {
            get
            {
                // The getter writes the field, so the first read on a fresh item stores a new
                // default JobStatus without raising any change event.
                if (this.jobStatusDetails == null)
                    this.jobStatusDetails = new JobStatus();
                return jobStatusDetails;
            }
            // Unlike the other setters this skips the change check and validation, and always
            // raises the change event.
            set
            {
                // Null is accepted; the next read then replaces it with a new default JobStatus.
                this.jobStatusDetails = value;
                OnPropertyChanged("JobStatusDetails");
            }
        }

        /// <summary>
        /// Takes the first letter of the first and last words of the status, for example "Out For
        /// Delivery" gives "OD" and "Collected" gives "C".
        /// </summary>
        public string JobStatusLetter
        {
            get
            {
                // A null or empty status returns this empty string unchanged.
                string statusLetters = "";
                if (!String.IsNullOrEmpty(this.status))
                {
                    // Splitting on any whitespace and dropping empty parts keeps every part at
                    // least one character long.
                    string[] parts = this.status.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    // A whitespace-only status leaves no parts, so the result stays empty.
                    if (parts.Length >= 1)
                    {
                        // Case is kept as written, so "out for delivery" gives "od", not "OD".
                        statusLetters = parts[0].ToCharArray()[0].ToString();
                        // With three or more words only the first and last count, so the middle
                        // words never add a letter.
                        if (parts.Length >= 2)
                            statusLetters += parts[parts.Length - 1].ToCharArray()[0].ToString();
                    }
                }
                return statusLetters;
            }
        }

        /// <summary>
        /// Pure white, with or without an alpha byte, becomes black so the status text stays
        /// readable; any other background colour is used as the text colour itself.
        /// </summary>
        public Color StatusTextColor
        {
            get
            {
                // ToUpper here assumes the background colour string is never null.
                if (this.JobStatusDetails.ShapeBackgroundColorString.ToUpper() == "#FFFFFF"
                    || this.JobStatusDetails.ShapeBackgroundColorString.ToUpper() == "#FFFFFFFF")
                {
                    // The comparison is on the upper-cased text, so "#ffffff" also maps to black,
                    // but any other spelling of white does not.
                    return ColorManager.ColorFromHexValue("#000000");
                }

                // For a background of "#FF0000" the text colour is that same red.
                return ColorManager.ColorFromHexValue(this.JobStatusDetails.ShapeBackgroundColorString);
            }
        }

        public Color JobTextColor
        {
            // Reads the status object's own ShapeBackgroundColor value, not the hex string, and
            // leaves the choice of text colour to ColorManager.GenerateTextColor.
            get { return ColorManager.GenerateTextColor(this.JobStatusDetails.ShapeBackgroundColor); }
        }

        public Color ShapeBackgroundColor
        {
            // Converts the raw background string with no special case for white, unlike
            // StatusTextColor.
            get { return ColorManager.ColorFromHexValue(this.JobStatusDetails.ShapeBackgroundColorString); }
        }

        public Color ShapeBorderColor
        {
            get { return ColorManager.ColorFromHexValue(this.JobStatusDetails.ShapeBorderColorString); }
        }

        /// <summary>
        /// An empty background colour string falls back to a black border; otherwise the status
        /// border colour is used.
        /// </summary>
        public Color JobBorderColor
        {
            get
            {
                string colorBorder;

                // A null background string also takes the black branch; the border string is never
                // checked, so with a background set an empty border string goes to
                // ColorFromHexValue as it is.
                if (String.IsNullOrEmpty(this.JobStatusDetails.ShapeBackgroundColorString))
                    colorBorder = "#000000";
                else
                    colorBorder = this.JobStatusDetails.ShapeBorderColorString;

                return ColorManager.ColorFromHexValue(colorBorder);
            }
        }

        public Color TitleColor
        {
            get
            {
                // Cancelled jobs get a red title; all others take the app accent colour.
                return this.isCancelled ? Color.Red : ResourceHelper.AccentColor;
            }
        }

        /// <summary>
        /// Nothing in this class reads this flag; it uses the same change pattern as the other
        /// setters.
        /// </summary>
        public bool FirstInList
        {
            get { return firstInList; }
            set
            {
                if (this.OnPropertyChanging(this.firstInList, value))
                {
                    this.firstInList = value;
                    this.OnValidateProperty("FirstInList");
                    this.OnPropertyChanged("FirstInList");
                }
            }
        }


        #endregion
    }
}
