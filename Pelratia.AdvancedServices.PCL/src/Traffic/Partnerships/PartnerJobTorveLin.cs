/*
 * Represents one numbered line of a partner job with its own barcode identity, size and type,
 * using the same gated setters as the other partnership objects: OnPropertyChanging must return
 * true before the field is written, after which OnValidateProperty and OnPropertyChanged run with
 * the property name. The parent job is referenced only by the PartnerJobId number. Construction
 * gives each line a freshly generated BarcodeGuid and empty strings for Barcode, Size and Type.
 */
using System;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    /// <summary>
    /// Maps to PartnerJobTorveLins in Traffic, keyed by PartnerJobTorveLinUid.
    /// </summary>
    [ModelSource("Traffic", "PartnerJobTorveLins", "PartnerJobTorveLinUid")]
    public class PartnerJobTorveLin : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        #region "Properties"
        #region "Private Variables"
        /// <summary>
        /// Set by the caller; PartnerJob keeps its lines in a plain List, so adding a line there
        /// does not fill this id.
        /// </summary>
        private long partnerJobId;
        /// <summary>
        /// Not assigned automatically; the caller numbers the lines, and nothing here prevents two
        /// lines with the same number.
        /// </summary>
        private int lineNumber;
        private string barcodeGuid;
        private string barcode;
        private string size;
        private string type;
        #endregion
        #region "Field Properties"
        public long PartnerJobId
        {
            get
            {
                return partnerJobId;
            }
            set
            {
                if (this.OnPropertyChanging(partnerJobId, value) == true)
                {
                    partnerJobId = value;
                    this.OnValidateProperty("PartnerJobId");
                    this.OnPropertyChanged("PartnerJobId");
                }
            }
        }

        public int LineNumber
        {
            get
            {
                return lineNumber;
            }
            set
            {
                if (this.OnPropertyChanging(lineNumber, value) == true)
                {
                    lineNumber = value;
                    this.OnValidateProperty("LineNumber");
                    this.OnPropertyChanged("LineNumber");
                }
            }
        }

        public string BarcodeGuid
        {
            get
            {
                return barcodeGuid;
            }
            set
            {
                if (this.OnPropertyChanging(barcodeGuid, value) == true)
                {
                    barcodeGuid = value;
                    this.OnValidateProperty("BarcodeGuid");
                    this.OnPropertyChanged("BarcodeGuid");
                }
            }
        }

        public string Barcode
        {
            get
            {
                return barcode;
            }
            set
            {
                if (this.OnPropertyChanging(barcode, value) == true)
                {
                    barcode = value;
                    this.OnValidateProperty("Barcode");
                    this.OnPropertyChanged("Barcode");
                }
            }
        }

        public string Size
        {
            get
            {
                return size;
            }
            set
            {
                if (this.OnPropertyChanging(size, value) == true)
                {
                    size = value;
                    this.OnValidateProperty("Size");
                    this.OnPropertyChanged("Size");
                }
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                if (this.OnPropertyChanging(type, value) == true)
                {
                    type = value;
                    this.OnValidateProperty("Type");
                    this.OnPropertyChanged("Type");
                }
            }
        }

        #endregion
        #region "Sub Objects"
        #endregion
        #region "References"
        #endregion
        #region "Construction"
        [PreferredConstructor]
        public PartnerJobTorveLin()
            : base()
        {
            // Each construction calls PelratiaGuid.Generate(), so a line built for existing data
            // keeps the generated value unless BarcodeGuid is set afterwards. The field is written
            // directly, so generation raises no change event.
            barcodeGuid = PelratiaGuid.Generate();
            // Barcode, Size and Type start empty rather than null.
            barcode = "";
            size = "";
            type = "";
        }
        #endregion
        #endregion
    }
}
