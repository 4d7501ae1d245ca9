/*
 * Holds one hazardous goods line of a job: two generated identifier strings, job id and line
 * number, trade name, packing group, tunnel code, transport category, environment and marine
 * flags, a flashpoint range, package type and comments. The constructor fills both identifiers
 * from separate PelratiaGuid.Generate() calls and sets every text field to an empty string. Each
 * setter offers the old and new value to OnPropertyChanging. Only when it returns true does it
 * store the value, run OnValidateProperty and raise OnPropertyChanged under the property's name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;


namespace Pelratia.AdvancedServices.Traffic.Web
{
    public class HazardousGoods : CompanyDataObject
    {
        #region Constructors

        public HazardousGoods()
        {
            // Each identifier gets its own Generate call. The setters below can replace either
            // value afterwards, and nothing links the two.
            hazardousGoodsUNCodeGuid = PelratiaGuid.Generate();
            hazardousGoodsGuid = PelratiaGuid.Generate();
            tradeName = "";
            packingGroup = "";
            tunnelCode = "";
            transportCategory = "";
            packageType = "";
            comments = "";

            // Explicitly zero, the same value these double fields would hold anyway. jobId,
            // lineNumber and both flags are left at their defaults of 0 and false.
            flashpointMin = 0.0;
            flashpointMax = 0.0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Held as a string rather than a Guid type, so the setter takes any text, and
        /// OnPropertyChanging receives the old and new strings.
        /// </summary>
        private string hazardousGoodsUNCodeGuid;
        public string HazardousGoodsUNCodeGuid
        {
            get { return hazardousGoodsUNCodeGuid; }
            set
            {
                if (OnPropertyChanging(hazardousGoodsUNCodeGuid, value))
                {
                    this.hazardousGoodsUNCodeGuid = value;
                    OnValidateProperty("HazardousGoodsUNCodeGuid");
                    OnPropertyChanged("HazardousGoodsUNCodeGuid");
                }
            }
        }


        private string hazardousGoodsGuid;
        public string HazardousGoodsGuid
        {
            get { return hazardousGoodsGuid; }
            set
            {
                if (OnPropertyChanging(hazardousGoodsGuid, value))
                {
                    this.hazardousGoodsGuid = value;
                    OnValidateProperty("HazardousGoodsGuid");
                    OnPropertyChanged("HazardousGoodsGuid");
                }
            }
        }


        /// <summary>
        /// JobId and LineNumber are not set by the constructor, so both read 0 until assigned.
        /// </summary>
        private long jobId;
        public long JobId
        {
            get { return jobId; }
            set
            {
                if (OnPropertyChanging(jobId, value))
                {
                    this.jobId = value;
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }

        private int lineNumber;
        public int LineNumber
        {
            get { return lineNumber; }
            set
            {
                if (OnPropertyChanging(lineNumber, value))
                {
                    this.lineNumber = value;
                    OnValidateProperty("LineNumber");
                    OnPropertyChanged("LineNumber");
                }
            }
        }


        private string tradeName;
        public string TradeName
        {
            get { return tradeName; }
            set
            {
                if (OnPropertyChanging(tradeName, value))
                {
                    this.tradeName = value;
                    OnValidateProperty("TradeName");
                    OnPropertyChanged("TradeName");
                }
            }
        }


        /// <summary>
        /// Like the other text fields, starts as an empty string and takes any text; no format is
        /// checked in this class.
        /// </summary>
        private string packingGroup;
        public string PackingGroup
        {
            get { return packingGroup; }
            set
            {
                if (OnPropertyChanging(packingGroup, value))
                {
                    this.packingGroup = value;
                    OnValidateProperty("PackingGroup");
                    OnPropertyChanged("PackingGroup");
                }
            }
        }


        private string tunnelCode;
        public string TunnelCode
        {
            get { return tunnelCode; }
            set
            {
                if (OnPropertyChanging(tunnelCode, value))
                {
                    this.tunnelCode = value;
                    OnValidateProperty("TunnelCode");
                    OnPropertyChanged("TunnelCode");
                }
            }
        }


        private string transportCategory;
        public string TransportCategory
        {
            get { return transportCategory; }
            set
            {
                if (OnPropertyChanging(transportCategory, value))
                {
                    this.transportCategory = value;
                    OnValidateProperty("TransportCategory");
                    OnPropertyChanged("TransportCategory");
                }
            }
        }


        /// <summary>
        /// EnvironmentHazard and MarinePollutant are separate flags, both false on a new object;
        /// setting one does not touch the other.
        /// </summary>
        private bool environmentHazard;
        public bool EnvironmentHazard
        {
            get { return environmentHazard; }
            set
            {
                if (OnPropertyChanging(environmentHazard, value))
                {
                    this.environmentHazard = value;
                    OnValidateProperty("EnvironmentHazard");
                    OnPropertyChanged("EnvironmentHazard");
                }
            }
        }


        private bool marinePollutant;
        public bool MarinePollutant
        {
            get { return marinePollutant; }
            set
            {
                if (OnPropertyChanging(marinePollutant, value))
                {
                    this.marinePollutant = value;
                    OnValidateProperty("MarinePollutant");
                    OnPropertyChanged("MarinePollutant");
                }
            }
        }


        /// <summary>
        /// FlashpointMin and FlashpointMax are set independently and neither setter reads the
        /// other, so the pair holds whatever values they are given in any order.
        /// </summary>
        private double flashpointMin;
        public double FlashpointMin
        {
            get { return flashpointMin; }
            set
            {
                if (OnPropertyChanging(flashpointMin, value))
                {
                    // Stored first, so OnValidateProperty and OnPropertyChanged, which get only
                    // the name, see the new value if they read the property.
                    this.flashpointMin = value;
                    OnValidateProperty("FlashpointMin");
                    OnPropertyChanged("FlashpointMin");
                }
            }
        }

        private double flashpointMax;
        public double FlashpointMax
        {
            get { return flashpointMax; }
            set
            {
                if (OnPropertyChanging(flashpointMax, value))
                {
                    this.flashpointMax = value;
                    OnValidateProperty("FlashpointMax");
                    OnPropertyChanged("FlashpointMax");
                }
            }
        }

        private string packageType;
        public string PackageType
        {
            get { return packageType; }
            set
            {
                if (OnPropertyChanging(packageType, value))
                {
                    this.packageType = value;
                    OnValidateProperty("PackageType");
                    OnPropertyChanged("PackageType");
                }
            }
        }


        /// <summary>
        /// Starts empty, and nothing in the setter turns a later null into an empty string.
        /// </summary>
        private string comments;
        public string Comments
        {
            get { return comments; }
            set
            {
                // When OnPropertyChanging returns false, the field, validation and notification
                // are all left as they were.
                if (OnPropertyChanging(comments, value))
                {
                    this.comments = value;
                    OnValidateProperty("Comments");
                    OnPropertyChanged("Comments");
                }
            }
        }


        #endregion
    }
}
