/*
 * Holds the settings of one job progress code for a company as a bindable object, and derives
 * drawing values from its stored strings: colours, initials, point counts, radii and image names.
 * Most setters run CompanyDataObject's OnPropertyChanging, OnValidateProperty and
 * OnPropertyChanged in turn. Fetch looks in ClientDataCache first and queries JB_Statuses only on
 * a miss. Save, InsertSql, GenerateInsert, LoadFromReader and CreateTableCommand each list the
 * same 33 columns in the same order, and LoadFromReader reads by position, so all five must change
 * together. GeneratePolygon turns the shape settings into a RegularPolygon whose bounds depend on
 * the runtime platform.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;
using Pelratia.Base.Drawing;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Linq;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobStatus : CompanyDataObject, ICloneable
    {
        /// <summary>
        /// Guards the one-time company-setting check in the RequiresConformance getter, so two
        /// threads reading it at once test and set conformanceLoaded as one step.
        /// </summary>
        private object conformanceLock = new object();

        public JobStatus()
        {
            // Text fields start as empty strings, so a status built here and never loaded reads
            // back "" rather than null from each of these properties.
            this.statusExtra = "";
            this.description = "";
            this.conformanceDescription = "";
			this.mapImagePath = "";
			this.alternateImagePath = "";
			// Colour strings start as six-digit black hex; the colour getters and GeneratePolygon
			// parse them through ColorManager.ColorFromHexValue.
			this.shapeBackgroundColorString = "#000000";
			this.shapeBorderColorString = "#000000";
			this.textColorString = "#000000";

            // This is the one bool field the constructor sets to true; the others keep their
            // default of false until LoadFromReader overwrites them from a row.
            this.availableToDriver = true;
            // The labels start at the static defaults, although the ReferenceOneLabel and
            // ReferenceTwoLabel getters fall back to those same defaults whenever the field is
            // null or empty.
            this.referenceOneLabel = DEFAULT_REFERENCE_ONE_LABEL;
            this.referenceOneDataType = DataType.Text;
            this.referenceTwoLabel = DEFAULT_REFERENCE_TWO_LABEL;
            this.referenceTwoDataType = DataType.Text;
        }

        /// <summary>
        /// Shallow copy by MemberwiseClone: the clone gets every field value as it stands,
        /// including the same conformanceLock object and the current conformanceLoaded flag, and
        /// raises no change events.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        private int statusCode;
        public int StatusCode
        {
            get { return statusCode; }
            set
            {
                // Every notifying setter here follows this order: OnPropertyChanging gates the
                // write, then the field is stored, then validation runs, then listeners are told.
                // Validation therefore sees the new value, and if OnPropertyChanging returns false
                // nothing is stored or announced.
                if (OnPropertyChanging(statusCode, value))
                {
                    statusCode = value;
                    OnValidateProperty("StatusCode");
                    OnPropertyChanged("StatusCode");
                }
            }
        }

		/// <summary>
		/// Chooses the text colour from the stored background string, not from TextColorString.
		/// </summary>
		public string JobTextColorString
		{
			get
			{
				// Brightness above 130 gives black text and 130 or below gives white, so a
				// background measuring exactly 130 gets white.
				if (ColorManager.ColorBrightness(shapeBackgroundColorString) > 130)
				{
					return "#000000";
				}				
				return "#FFFFFF";
			}
		}

        /// <summary>
        /// Builds up to two initials from the description: the first letter of the first word and
        /// the first letter of the last word. For example, "Out For Delivery" gives "OD" and
        /// "Delivered" gives "D". A null or empty description gives "". A null separator splits
        /// on any whitespace, and empty words are dropped.
        /// </summary>
        public string JobStatusLetter
        {
            get
            {
                string result = "";
                if (!String.IsNullOrEmpty(description))
                {
                    string[] str = description.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    // A description of only spaces passes the IsNullOrEmpty test but splits into
                    // no words, and this check keeps str[0] from being read on an empty array.
                    if (str.Length >= 1)
                    {
                        char[] c = str[0].ToCharArray();
                        result = c[0].ToString();
                        if (str.Length >= 2)
                        {
                            // With three or more words the middle ones are skipped, so "Out For
                            // Delivery" and "Out Delivery" give the same initials.
                            c = str[str.Length - 1].ToCharArray();
                            result += c[0].ToString();
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Secondary key beside StatusCode. Fetch and GetStatusFromCache match on it only when a
        /// non-empty extra is passed. Save sizes its parameter at 4 characters, the width of
        /// StatusExtra in CreateTableCommand.
        /// </summary>
        private string statusExtra;
        public string StatusExtra
        {
            get { return statusExtra; }
            set
            {
                if (OnPropertyChanging(statusExtra, value))
                {
                    statusExtra = value;
                    OnValidateProperty("StatusExtra");
                    OnPropertyChanged("StatusExtra");
                }
            }
        }

        /// <summary>
        /// Feeds JobStatusLetter and ToString; Save sizes its parameter at 30 characters to match
        /// the VARCHAR(30) column.
        /// </summary>
        private string description;
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        private int displayOrder;
        public int DisplayOrder
        {
            get { return displayOrder; }
            set
            {
                if (OnPropertyChanging(displayOrder, value))
                {
                    displayOrder = value;
                    OnValidateProperty("DisplayOrder");
                    OnPropertyChanged("DisplayOrder");
                }
            }
        }

        /// <summary>
        /// Source of MapImageWithoutPathAndExtension, and through it of Background and Foreground,
        /// whose results depend on the file name's first letter and colour word.
        /// </summary>
        private string mapImagePath;
        public string MapImagePath
        {
            get { return mapImagePath; }
            set
            {
                if (OnPropertyChanging(mapImagePath, value))
                {
                    mapImagePath = value;
                    OnValidateProperty("MapImagePath");
                    OnPropertyChanged("MapImagePath");
                }
            }
        }

        private string alternateImagePath;
        public string AlternateImagePath
        {
            get { return alternateImagePath; }
            set
            {
                if (OnPropertyChanging(alternateImagePath, value))
                {
                    alternateImagePath = value;
                    OnValidateProperty("AlternateImagePath");
                    OnPropertyChanged("AlternateImagePath");
                }
            }
        }

        /// <summary>
        /// Selects PointCount and InnerRadius, which read only this field.
        /// </summary>
        private int shapeFormat;
        public int ShapeFormat
        {
            get { return shapeFormat; }
            set
            {
                if (OnPropertyChanging(shapeFormat, value))
                {
                    shapeFormat = value;
                    OnValidateProperty("ShapeFormat");
                    OnPropertyChanged("ShapeFormat");
                    // PointCount and InnerRadius have no setters of their own, so this setter
                    // raises their change notices so that bindings to the derived shape values
                    // refresh too.
                    OnPropertyChanged("PointCount");
                    OnPropertyChanged("InnerRadius");
                }
            }
        }

        /// <summary>
        /// Read by JobTextColorString, JobTextColor, ShapeBackgroundColor, JobBorderColor and,
        /// through ShapeBackgroundColor, by CheckImageSource and FadedShapeBackgroundColor. The
        /// setter announces only its own name, so listeners to those derived properties get no
        /// notice from it.
        /// </summary>
        private string shapeBackgroundColorString;
        public string ShapeBackgroundColorString
        {
            get { return shapeBackgroundColorString; }
            set
            {
                if (OnPropertyChanging(shapeBackgroundColorString, value))
                {
                    shapeBackgroundColorString = value;
                    OnValidateProperty("ShapeBackgroundColorString");
                    OnPropertyChanged("ShapeBackgroundColorString");
                }
            }
        }

        private string shapeBorderColorString;
        public string ShapeBorderColorString
        {
            get { return shapeBorderColorString; }
            set
            {
                if (OnPropertyChanging(shapeBorderColorString, value))
                {
                    shapeBorderColorString = value;
                    OnValidateProperty("ShapeBorderColorString");
                    OnPropertyChanged("ShapeBorderColorString");
                }
            }
        }

        /// <summary>
        /// When null or empty, GeneratePolygon computes a text colour from the background instead
        /// of parsing this string.
        /// </summary>
        private string textColorString;
        public string TextColorString
        {
            get { return textColorString; }
            set
            {
                if (OnPropertyChanging(textColorString, value))
                {
                    textColorString = value;
                    OnValidateProperty("TextColorString");
                    OnPropertyChanged("TextColorString");
                }
            }
        }

        /// <summary>
        /// Maps shapeFormat to a vertex count for RegularPolygon: formats 1 and 4 give 5, 2 gives
        /// 10, 3 gives 4, 5 gives 6, 6 gives 8, and 0 or any other value gives 50.
        /// </summary>
        public int PointCount
        {
            get
            {
                switch (shapeFormat)
                {
                    case 1: return 5;
                    case 2: return 10;
                    case 3: return 4;
                    case 4: return 5;
                    case 5: return 6;
                    case 6: return 8;
                    default: return 50;
                }
            }
        }

        /// <summary>
        /// Only formats 1 and 2 get an inner radius below 1, namely 0.76 and 0.70; every other
        /// format returns 1. GeneratePolygon passes this value, with PointCount, into the
        /// RegularPolygon unchanged.
        /// </summary>
        public double InnerRadius
        {
            get
            {
                switch (shapeFormat)
                {
                    case 1: return 0.76;
                    case 2: return 0.70;
                    default: return 1;
                }
            }
        }

        /// <summary>
        /// Stored in the Conformance column with a 20-character parameter, so its column name
        /// differs from the property name that GenerateInsert uses.
        /// </summary>
        private string conformanceDescription;
        public string ConformanceDescription
        {
            get { return conformanceDescription; }
            set
            {
                if (OnPropertyChanging(conformanceDescription, value))
                {
                    conformanceDescription = value;
                    OnValidateProperty("ConformanceDescription");
                    OnPropertyChanged("ConformanceDescription");
                }
            }
        }

        private bool setLatestStatus;
        /// <summary>
        /// The Order values inside the Preferences group run from 1 to 6; the App settings group
        /// starts at 101 and the Job documents group at 200.
        /// </summary>
        [Display(Name = "Display to customer", Order = 1, GroupName = "Preferences")]
        [Description("Check this box if you want to show the progress code in the Customer Portal and the Track and Trace app.")]
        public bool SetLatestStatus
        {
            get { return setLatestStatus; }
            set
            {
                if (OnPropertyChanging(setLatestStatus, value))
                {
                    setLatestStatus = value;
                    OnValidateProperty("SetLatestStatus");
                    OnPropertyChanged("SetLatestStatus");
                }
            }
        }

        /// <summary>
        /// Stored in the GE_SuppressStatus column at reader position 10, while GenerateInsert keys
        /// it by the property name SupressGeoFenceStatusChange. Renaming it means editing Save,
        /// LoadFromReader, GenerateInsert and CreateTableCommand together.
        /// </summary>
        private bool supressGeoFenceStatusChange;
        [Display(Name = "Suppress geo-fence status", Order = 2, GroupName = "Preferences")]
        [Description("Check this box to ignore status updates from geofencing whilst the job is at this progress code. It must then be manually moved on from this status.")]
        public bool SupressGeoFenceStatusChange
        {
            get { return supressGeoFenceStatusChange; }
            set
            {
                if (OnPropertyChanging(supressGeoFenceStatusChange, value))
                {
                    supressGeoFenceStatusChange = value;
                    OnValidateProperty("SupressGeoFenceStatusChange");
                    OnPropertyChanged("SupressGeoFenceStatusChange");
                }
            }
        }

        /// <summary>
        /// IsStageOnePickedUpOrHigher reads this field directly and treats a set flag as enough on
        /// its own, without comparing codes.
        /// </summary>
        private bool stageOnePickedUp;
        [Display(Name = "Stage one picked up status", Order = 3, GroupName = "Preferences")]
        [Description("Check this box if the progress code signifies a successful collection.")]
        public bool StageOnePickedUp
        {
            get { return stageOnePickedUp; }
            set
            {
                if (OnPropertyChanging(stageOnePickedUp, value))
                {
                    stageOnePickedUp = value;
                    OnValidateProperty("StageOnePickedUp");
                    OnPropertyChanged("StageOnePickedUp");
                }
            }
        }

        private bool isCompleteStatus;
        [Display(Name = "Complete status", Order = 4, GroupName = "Preferences")]
        [Description("Check this box if the progress code signifies a successful delivery.")]
        public bool IsCompleteStatus
        {
            get { return isCompleteStatus; }
            set
            {
                if (OnPropertyChanging(isCompleteStatus, value))
                {
                    isCompleteStatus = value;
                    OnValidateProperty("IsCompleteStatus");
                    OnPropertyChanged("IsCompleteStatus");
                }
            }
        }

        private bool isOnRouteStatus;
        [Display(Name = "On route status", Order = 5, GroupName = "Preferences")]
        [Description("Check this box if the progress code signifies the vehicle has left the collection and is on route.")]
        public bool IsOnRouteStatus
        {
            get { return isOnRouteStatus; }
            set
            {
                if (OnPropertyChanging(isOnRouteStatus, value))
                {
                    isOnRouteStatus = value;
                    OnValidateProperty("IsOnRouteStatus");
                    OnPropertyChanged("IsOnRouteStatus");
                }
            }
        }

        private bool isArrivedStatus;
        [Display(Name = "Arrived status", Order = 6, GroupName = "Preferences")]
        [Description("Check this box if the progress code signifies the vehicle has arrived at the delivery but not started unloading.")]
        public bool IsArrivedStatus
        {
            get { return isArrivedStatus; }
            set
            {
                if (OnPropertyChanging(isArrivedStatus, value))
                {
                    isArrivedStatus = value;
                    OnValidateProperty("IsArrivedStatus");
                    OnPropertyChanged("IsArrivedStatus");
                }
            }
        }

        private bool proofDocumentRequired;
        public bool ProofDocumentRequired
        {
            get { return proofDocumentRequired; }
            set
            {
                if (OnPropertyChanging(proofDocumentRequired, value))
                {
                    proofDocumentRequired = value;
                    OnValidateProperty("ProofDocumentRequired");
                    OnPropertyChanged("ProofDocumentRequired");
                }
            }
        }

		/// <summary>
		/// Returns the file name between the last '/' and the first '.', so the default
		/// "images/defaultIcons/wGrey.png" gives "wGrey" and a name with no dot comes back whole.
		/// </summary>
		public string MapImageWithoutPathAndExtension
        {
            get
            {
                // A null or empty path is replaced here by the grey default. The replacement is
                // written into mapImagePath itself, with no change notice, so a later Save stores
                // the default path.
                if (string.IsNullOrEmpty(mapImagePath))
                {
                    mapImagePath = "images/defaultIcons/wGrey.png";
                }
                string[] strPath = mapImagePath.Split('/');
                string strFilename = strPath[strPath.Length - 1];
                return strPath[strPath.Length - 1].Split('.')[0];
            }
        }

        /// <summary>
        /// Background and Foreground both call MapImageWithoutPathAndExtension, so reading either
        /// one also applies the default-path replacement.
        /// </summary>
        public string Background
		{
			get
			{
				                
				// Drops the first letter, which Foreground reads, leaving the colour word: "wGrey"
				// becomes "Grey".
				string result = MapImageWithoutPathAndExtension.Remove(0,1);

				if (result.Contains("Priority"))
				{
					// Replace removes every "Priority" in the name, so "wRedPriority" becomes
					// "Red" and gives the same colour as "wRed".
					result = result.Replace("Priority", "");
				}

				// Matching is exact and case-sensitive, so "lightblue" or an empty remainder falls
				// to the default. That default is the same grey string that "Grey" gives.
				switch (result)
				{
					case "Red":
						return "#FFFF0000";
					case "Cyan":
						return "#FF00FFFB";
					case "LightBlue":
						return "#FF94EFFB";
					case "LightGreen":
						return "#FF94FBA8";
					case "LightOrange":
						return "#FFFBDB94";
					case "LightPink":
						return "#FFF5ADD8";
					case "White":
						return "#FFFFFFFF";
					case "Black":
						return "#FF000000";
					case "Purple":
						return "#FFAE00FF";
					case "Yellow":
						return "#FFFFFF00";
					case "Blue":
						return "#FF0000FF";
					case "DarkGreen":
						return "#FF096002";
					case "Green":
						return "#FF10CC3C";
					case "Grey":
						return "#FFA8A8A8";
					case "Orange":
						return "#FFFFA600";
					case "Pink":
						return "#FFFF7AFA";
					default:
						return "#FFA8A8A8";
				}
			}
		}
                
		/// <summary>
		/// Reads the first letter that Background discards: a lower-case 'w' gives black and any
		/// other first letter gives white. The empty branch is reached only when the name comes out
		/// empty, for example a path ending in "/" or a file name that starts with '.'.
		/// </summary>
		public string Foreground
		{
			get
			{
				if (!string.IsNullOrEmpty(this.MapImageWithoutPathAndExtension))
				{
					if (this.MapImageWithoutPathAndExtension[0] == 'w')
					{
						return "#FF000000";
					}
					else
					{
						return "#FFFFFFFF";
					}

				}
				else
				{
					return "#FF000000";
				}
				
			}
		}

		private bool requiresBarcodeScanning;
		public bool RequiresBarcodeScanning
		{
		    get { return requiresBarcodeScanning; }
		    set
		    {
		        if (OnPropertyChanging(requiresBarcodeScanning, value))
		        {
		            requiresBarcodeScanning = value;
		            OnValidateProperty("RequiresBarcodeScanning");
		            OnPropertyChanged("RequiresBarcodeScanning");
		        }
		    }
		}

		/// <summary>
		/// Depends only on RequiresBarcodeScanningType, not on the RequiresBarcodeScanning bool:
		/// any mode other than ScanMode.None gives true.
		/// </summary>
		public bool AdditionalScanningOptionsAvailable
		{
			get
			{
				if (requiresBarcodeScanningType == ScanMode.None)
				{
					return false;
				}
				// This property has no setter, so its change notice comes from the
				// RequiresBarcodeScanningType setter.
				return true;

			}
		}

		private bool requiresAssetScanning;
		public bool RequiresAssetScanning
		{
			get { return requiresAssetScanning; }
			set
			{
				if (OnPropertyChanging(requiresAssetScanning, value))
				{
					requiresAssetScanning = value;
					OnValidateProperty("RequiresAssetScanning");
					OnPropertyChanged("RequiresAssetScanning");
				}
			}
		}

		private bool receiptAvailable;
		public bool ReceiptAvailable
		{
			get { return receiptAvailable; }
			set
			{
				if (OnPropertyChanging(receiptAvailable, value))
				{
					receiptAvailable = value;
					OnValidateProperty("ReceiptAvailable");
					OnPropertyChanged("ReceiptAvailable");
				}
			}
		}

        /// <summary>
        /// The constructor sets this to true. A status loaded through LoadFromReader takes the
        /// stored value from column 20 instead.
        /// </summary>
        private bool availableToDriver;
        [Display(Name = "Available to drivers", Order = 101, GroupName = "App settings")]
        [Description("Check this box if this progress code can be selected by drivers using the Manifest app.")]
        public bool AvailableToDriver
        {
            get { return availableToDriver; }
            set
            {
                if (OnPropertyChanging(availableToDriver, value))
                {
                    availableToDriver = value;
                    OnValidateProperty("AvailableToDriver");
                    OnPropertyChanged("AvailableToDriver");
                }
            }
        }

        private bool availableToSubcontractor;
        [Display(Name = "Available to subcontractors", Order = 102, GroupName = "App settings")]
        [Description("Check this box if this progress code can be selected by subcontractors using the Subcontractors app.")]
        public bool AvailableToSubcontractor
        {
            get { return availableToSubcontractor; }
            set
            {
                if (OnPropertyChanging(availableToSubcontractor, value))
                {
                    availableToSubcontractor = value;
                    OnValidateProperty("AvailableToSubcontractor");
                    OnPropertyChanged("AvailableToSubcontractor");
                }
            }
        }

        /// <summary>
        /// Becomes true on the first read of RequiresConformance and never goes back to false, so
        /// the company setting is consulted at most once per instance, and once per clone source.
        /// </summary>
        private bool conformanceLoaded;
        private bool requiresConformance;
        [Display(Name = "Requires conformance", Order = 103, GroupName = "App settings")]
        [Description("Check this box if the progress code should prompt for the entry of non-conformance details.")]
        public bool RequiresConformance
        {
            // The company setting "DisableConformanceManifests" can only turn conformance off.
            // When it reads true on the first access, the field is forced to false; when it reads
            // false, the stored value stands.
            get
            {
                lock (conformanceLock)
                {
                    if (!conformanceLoaded)
                    {
                        conformanceLoaded = true;
                        if (ClientDataCache.GetCompanySettingToType<bool>("DisableConformanceManifests", false))
                        {
                            // The field is written directly, so no change notice or validation
                            // runs for this override.
                            requiresConformance = false;
                        }
                    }
                }
                // The return sits outside the lock. A value set through the setter after the first
                // read is returned as set, because conformanceLoaded is already true.
                return this.requiresConformance;
            }
            set
            {
                if (OnPropertyChanging(requiresConformance, value))
                {
                    requiresConformance = value;
                    OnValidateProperty("RequiresConformance");
                    OnPropertyChanged("RequiresConformance");
                }
            }
        }

        private bool requiresQuestionnaire;
        [Display(Name = "Requires questionnaire", Order = 104, GroupName = "App settings")]
        [Description("Check this box if the progress code should prompt the driver to complete a questionnaire.")]
        public bool RequiresQuestionnaire
        {
            get { return requiresQuestionnaire; }
            set
            {
                if (OnPropertyChanging(requiresQuestionnaire, value))
                {
                    requiresQuestionnaire = value;
                    OnValidateProperty("RequiresQuestionnaire");
                    OnPropertyChanged("RequiresQuestionnaire");
                }
            }
        }

        private bool collectVehicleInformation;
        [Display(Name = "Collect vehicle information", Order = 105, GroupName = "App settings")]
        [Description("Check this box if the progress code should prompt drivers using the Manifest app for a vehicle.")]
        public bool CollectVehicleInformation
        {
            get { return collectVehicleInformation; }
            set
            {
                if (OnPropertyChanging(collectVehicleInformation, value))
                {
                    collectVehicleInformation = value;
                    OnValidateProperty("CollectVehicleInformation");
                    OnPropertyChanged("CollectVehicleInformation");
                }
            }
        }

        private bool collectTrailerInformation;
        [Display(Name = "Collect trailer information", Order = 106, GroupName = "App settings")]
        [Description("Check this box if the progress code should prompt drivers using the Manifest app for a trailer.")]
        public bool CollectTrailerInformation
        {
            get { return this.collectTrailerInformation; }
            set
            {
                if (OnPropertyChanging(collectTrailerInformation, value))
                {
                    collectTrailerInformation = value;
                    OnValidateProperty("CollectTrailerInformation");
                    OnPropertyChanged("CollectTrailerInformation");
                }
            }
        }

        /// <summary>
        /// Saved as an int in the ProofDocumentRequired column and cast back to ProofType on load,
        /// so the numeric values of the enum members must stay stable.
        /// </summary>
        private ProofType proofDocumentRequiredType;
        [Display(Name = "Requires proof document", Order = 107, GroupName = "App settings")]
        [Description("Select what, if any, proof documentation is required by the progress code.")]
        public ProofType ProofDocumentRequiredType
        {
            get { return this.proofDocumentRequiredType; }
            set
            {
                if (OnPropertyChanging(proofDocumentRequiredType, value))
                {
                    proofDocumentRequiredType = value;
                    OnValidateProperty("ProofDocumentRequiredType");
                    OnPropertyChanged("ProofDocumentRequiredType");
                }
            }
        }

		/// <summary>
		/// XmlIgnore keeps this out of XML serialization, and no database column holds it either,
		/// so it lives only on this instance.
		/// </summary>
		private bool checkState;
		[XmlIgnore]
		public bool CheckState
		{
			get { return this.checkState; }
			set
			{
				if (OnPropertyChanging(checkState, value))
				{
					checkState = value;
					OnValidateProperty("CheckState");
					OnPropertyChanged("CheckState");
				}
			}
		}

		[XmlIgnore]
		public string CheckImageSource
		{
			get
			{
				// Uses "check_menu" when the background brightness is 127 or less and "check"
				// above that. This cut-off is not the 130 used for text colour: a brightness of
				// 128 to 130 gives the "check" image together with white text.
				if (ColorManager.ColorBrightness(this.ShapeBackgroundColor) <= 127)
				{
					return "check_menu";
				}
				return "check";
			}
		}

		[XmlIgnore]
		public Color FadedShapeBackgroundColor
		{
			get
			{
				// Keeps the red, green and blue channels and sets alpha to 0.5 on Xamarin.Forms'
				// 0-to-1 scale. Each of the three ShapeBackgroundColor reads parses the hex string
				// again.
				return Color.FromRgba(
					this.ShapeBackgroundColor.R,
					this.ShapeBackgroundColor.G,
					this.ShapeBackgroundColor.B,
					0.5
				               );
			}
		}

        private ScanMode requiresBarcodeScanningType;
        [Display(Name = "Requires barcode scanning", Order = 108, GroupName = "App settings")]
        [Description("The Manifests app can be used to scan goods on and off the vehicle. Pick what type of barcode scanning should be performed when the progress code is selected.")]
        public ScanMode RequiresBarcodeScanningType
        {
            get { return this.requiresBarcodeScanningType; }
            set
            {
                if (OnPropertyChanging(requiresBarcodeScanningType, value))
                {
                    requiresBarcodeScanningType = value;
                    // Switching to ScanMode.None clears ReceiptAvailable and RequiresAssetScanning
                    // through their own setters, so their notices fire before this property's
                    // notice. Any other mode leaves both flags as they were.
                    if (requiresBarcodeScanningType == ScanMode.None)
                    {
                        this.ReceiptAvailable = false;
                        this.RequiresAssetScanning = false;
                    }
                    OnValidateProperty("RequiresBarcodeScanningType");
                    OnPropertyChanged("RequiresBarcodeScanningType");
                    // AdditionalScanningOptionsAvailable is computed from this field, so it is
                    // announced here.
                    OnPropertyChanged("AdditionalScanningOptionsAvailable");
                }
            }
        }

        // Default Reference One Label for progress codes - passed to driver app
        public static string DEFAULT_REFERENCE_ONE_LABEL = "Reference";
        /// <summary>
        /// The getter shows DEFAULT_REFERENCE_ONE_LABEL for a null or empty field, but Save and
        /// LoadFromReader use the field itself. An empty label is therefore stored empty and
        /// replaced again on every read.
        /// </summary>
        private string referenceOneLabel;
        [Display(Name = "Reference one label", Order = 109, GroupName = "App settings")]
        [Description("The reference one label is renamed to this value in the Manifest app.")]
        public string ReferenceOneLabel
        {
            get
            {
                // The default is a public static field, not a constant, so this getter returns
                // whatever value it holds at the time of the call.
                if (String.IsNullOrEmpty(referenceOneLabel))
                {
                    return JobStatus.DEFAULT_REFERENCE_ONE_LABEL;
                }
                else
                {
                    return referenceOneLabel;
                }
            }
            set
            {
                if (OnPropertyChanging(referenceOneLabel, value))
                {
                    referenceOneLabel = value;
                    OnValidateProperty("ReferenceOneLabel");
                    OnPropertyChanged("ReferenceOneLabel");
                }
            }
        }

        /// <summary>
        /// Stored as an int and cast back to DataType on load; the constructor starts it as
        /// DataType.Text.
        /// </summary>
        private DataType referenceOneDataType;
        [Display(Name = "Reference one data type", Order = 110, GroupName = "App settings")]
        [Description("The type of data the reference one box accepts in the Manifests app.")]
        public DataType ReferenceOneDataType
        {
            get { return this.referenceOneDataType; }
            set
            {
                if (OnPropertyChanging(referenceOneDataType, value))
                {
                    referenceOneDataType = value;
                    OnValidateProperty("ReferenceOneDataType");
                    OnPropertyChanged("ReferenceOneDataType");
                }
            }
        }

        // Default Reference Two Label for progress codes - passed to driver app
        public static string DEFAULT_REFERENCE_TWO_LABEL = "Second Ref.";
        /// <summary>
        /// Works like referenceOneLabel, with DEFAULT_REFERENCE_TWO_LABEL as the fallback for null
        /// or empty.
        /// </summary>
        private string referenceTwoLabel;
        [Display(Name = "Reference two label", Order = 111, GroupName = "App settings")]
        [Description("The reference two label is renamed to this value in the Manifest app.")]
        public string ReferenceTwoLabel
        {
            get
            {
                if (String.IsNullOrEmpty(referenceTwoLabel))
                {
                    return JobStatus.DEFAULT_REFERENCE_TWO_LABEL;
                }
                else
                {
                    return referenceTwoLabel;
                }
            }
            set
            {
                if (OnPropertyChanging(referenceTwoLabel, value))
                {
                    referenceTwoLabel = value;
                    OnValidateProperty("ReferenceTwoLabel");
                    OnPropertyChanged("ReferenceTwoLabel");
                }
            }
        }

        /// <summary>
        /// Stored as an int and cast back to DataType on load; the constructor starts it as
        /// DataType.Text.
        /// </summary>
        private DataType referenceTwoDataType;
        [Display(Name = "Reference two data type", Order = 112, GroupName = "App settings")]
        [Description("The type of data the reference two box accepts in the Manifests app.")]
        public DataType ReferenceTwoDataType
        {
            get { return this.referenceTwoDataType; }
            set
            {
                if (OnPropertyChanging(referenceTwoDataType, value))
                {
                    referenceTwoDataType = value;
                    OnValidateProperty("ReferenceTwoDataType");
                    OnPropertyChanged("ReferenceTwoDataType");
                }
            }
        }

        private bool requiresDeliveryAddress;
        [Display(Name = "Requires delivery address", Order = 113, GroupName = "App settings")]
        [Description("Check this box if the progress code should prompt for the entry of a delivery address.")]
        public bool RequiresDeliveryAddress
        {
            get { return requiresDeliveryAddress; }
            set
            {
                if (OnPropertyChanging(requiresDeliveryAddress, value))
                {
                    requiresDeliveryAddress = value;
                    OnValidateProperty("RequiresDeliveryAddress");
                    OnPropertyChanged("RequiresDeliveryAddress");
                }
            }
        }

        private bool collectJobAttachments;
        [Display(Name = "Collect job documents", Order = 114, GroupName = "App settings")]
        [Description("Check this box if the progress code should allow the driver to upload job documents (attachments).")]
        public bool CollectJobAttachments
        {
            get { return collectJobAttachments; }
            set
            {
                if (OnPropertyChanging(collectJobAttachments, value))
                {
                    collectJobAttachments = value;
                    OnValidateProperty("CollectJobAttachments");
                    OnPropertyChanged("CollectJobAttachments");
                }
            }
        }

        private bool wasteNoteFieldEnabled;
        public bool WasteNoteFieldEnabled
        {
            get
            {
                return wasteNoteFieldEnabled;
            }
            set
            {
                if (OnPropertyChanging(wasteNoteFieldEnabled, value))
                {
                    wasteNoteFieldEnabled = value;
                    OnValidateProperty("WasteNoteFieldEnabled");
                    OnPropertyChanged("WasteNoteFieldEnabled");
                }
            }
        }

        private bool jobDocumentFieldsEnabled;
        public bool JobDocumentFieldsEnabled
        {
            get
            {
                return this.jobDocumentFieldsEnabled;
            }
            set
            {
                // This setter does not call OnPropertyChanging or OnValidateProperty, and it
                // raises a change notice on every assignment, even when the value is unchanged.
                this.jobDocumentFieldsEnabled = value;
                OnPropertyChanged("JobDocumentFieldsEnabled");
            }
        }

        private bool useForCustomerMessagesEnabled;
        public bool UseForCustomerMessagesEnabled
        {
            get
            {
                return this.useForCustomerMessagesEnabled;
            }
            set
            {
                // Like JobDocumentFieldsEnabled, this setter writes and notifies without
                // OnPropertyChanging or validation, even for an unchanged value.
                this.useForCustomerMessagesEnabled = value;
                OnPropertyChanged("UseForCustomerMessagesEnabled");
            }
        }

        private bool automaticEmailingOfDocuments;
        public bool AutomaticEmailingOfDocuments
        {
            get
            {
                return this.automaticEmailingOfDocuments;
            }
            set
            {
                if (OnPropertyChanging(automaticEmailingOfDocuments, value))
                {
                    automaticEmailingOfDocuments = value;
                    OnValidateProperty("AutomaticEmailingOfDocuments");
                    OnPropertyChanged("AutomaticEmailingOfDocuments");
                }
            }
        }

        private bool sendEmailOrTextMessage;
        [Display(Name = "Send email or text message", Order = 200, GroupName = "Job documents")]
        [Description("Check this box if you want to email or text your customer or location contacts when jobs reach this progress code.")]
        public bool SendEmailOrTextMessage
        {
            get
            {
                return this.sendEmailOrTextMessage;
            }
            set
            {
                // Writes and notifies on every assignment, with no OnPropertyChanging gate and no
                // validation.
                this.sendEmailOrTextMessage = value;
                OnPropertyChanged("SendEmailOrTextMessage");
            }
        }

        private long emailOrTextMessageDesignId;
        [Display(Name = "Email or text message design", Order = 201, GroupName = "Job documents")]
        [Description("Check this box if you want to email or text your customer or location contacts when jobs reach this progress code.")]
        public long EmailOrTextMessageDesignId
        {
            get
            {
                return this.emailOrTextMessageDesignId;
            }
            set
            {
                if (OnPropertyChanging(emailOrTextMessageDesignId, value))
                {
                    emailOrTextMessageDesignId = value;
                    OnValidateProperty("EmailOrTextMessageDesignId");
                    OnPropertyChanged("EmailOrTextMessageDesignId");
                }
            }
        }

        private long deliveryNoteDocumentId;
        [Display(Name = "Attach delivery note", Order = 202, GroupName = "Job documents")]
        [Description("Select the delivery note that will be sent to your customer or location contacts when jobs reach this progress code.  Leave this field blank if you do not want to send a delivery note.")]
        public long DeliveryNoteDocumentId
        {
            get
            {
                return this.deliveryNoteDocumentId;
            }
            set
            {
                if (OnPropertyChanging(deliveryNoteDocumentId, value))
                {
                    deliveryNoteDocumentId = value;
                    OnValidateProperty("DeliveryNoteDocumentId");
                    OnPropertyChanged("DeliveryNoteDocumentId");
                }
            }
        }

        private long collectionNoteDocumentId;
        [Display(Name = "Attach collection note", Order = 203, GroupName = "Job documents")]
        [Description("Select the collection note that will be sent to your customer or location contacts when jobs reach this progress code.  Leave this field blank if you do not want to send a collection note.")]
        public long CollectionNoteDocumentId
        {
            get
            {
                return this.collectionNoteDocumentId;
            }
            set
            {
                if (OnPropertyChanging(collectionNoteDocumentId, value))
                {
                    collectionNoteDocumentId = value;
                    OnValidateProperty("CollectionNoteDocumentId");
                    OnPropertyChanged("CollectionNoteDocumentId");
                }
            }
        }

        private long wasteNoteDocumentId;
        [Display(Name = "Attach waste note", Order = 204, GroupName = "Job documents")]
        [Description("Select the waste note that will be sent to your customer or location contacts when jobs reach this progress code.  Leave this field blank if you do not want to send a waste note.")]
        public long WasteNoteDocumentId
        {
            get
            {
                return this.wasteNoteDocumentId;
            }
            set
            {
                if (OnPropertyChanging(wasteNoteDocumentId, value))
                {
                    wasteNoteDocumentId = value;
                    OnValidateProperty("WasteNoteDocumentId");
                    OnPropertyChanged("WasteNoteDocumentId");
                }
            }
        }

        private bool useForCustomerMessages;
        [Display(Name = "Use for customer messages", Order = 204, GroupName = "Job documents")]
        [Description("Check this box if this progress code should be used to send messages to customers.  Only one progress code of this type can have this option set, e.g. only one picked-up code can send messages to customer contacts.")]
        public bool UseForCustomerMessages
        {
            get
            {
                return this.useForCustomerMessages;
            }
            set
            {
                if (OnPropertyChanging(useForCustomerMessages, value))
                {
                    useForCustomerMessages = value;
                    OnValidateProperty("UseForCustomerMessages");
                    OnPropertyChanged("UseForCustomerMessages");
                }
            }
        }

        /// <summary>
        /// The same column list as the literal in Save, ending at VALUES and a trailing space so
        /// that value tuples can be appended.
        /// </summary>
        public const string InsertSql = "INSERT INTO JB_Statuses (ID, CompanyID, StatusCode, StatusExtra, Description, DisplayOrder, Conformance, MapImagePath, AlternateImagePath, SetLatestStatus, GE_SuppressStatus, StageOnePickedUp, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString, RequiresConformance, AvailableToSubcontractors, IsCompleteStatus, ProofDocumentRequired, AvailableToDriver, RequiresBarcodeScanning, RequiresAssetScanning, ReceiptAvailable, RequiresQuestionnaire, ReferenceOneLabel, ReferenceOneDataType, ReferenceTwoLabel, ReferenceTwoDataType, CollectTrailerInformation, RequiresDeliveryAddress, CollectVehicleInformation, CollectJobAttachments) VALUES ";

		public Color JobTextColor
		{
			get
			{
				// The same 130 cut-off as JobTextColorString, but brightness is measured on the
				// parsed Color rather than on the string.
				if (ColorManager.ColorBrightness(ColorManager.ColorFromHexValue(shapeBackgroundColorString)) > 130)
				{
					return ColorManager.ColorFromHexValue("#000000");
				}
				return ColorManager.ColorFromHexValue("#FFFFFF");
			}
		}

		public Color ShapeBackgroundColor
		{
			get
			{
				// Parsed again on every read, with nothing cached, so each use costs one
				// ColorFromHexValue call.
				return ColorManager.ColorFromHexValue(shapeBackgroundColorString);
			}
		}

		public Color JobBorderColor
		{
			get
			{
				string borderColorString = "";
				// Falls back to black only when the background string is null or empty. When a
				// background is set, the border string is used as it stands, even if it is empty.
				if (String.IsNullOrEmpty(this.shapeBackgroundColorString))
				{
					borderColorString = "#000000";
				}
				else
				{
					borderColorString = this.shapeBorderColorString;
				}
				return ColorManager.ColorFromHexValue(borderColorString);
			}
		}

		/// <summary>
		/// Builds a RegularPolygon from this status's colour strings, PointCount and InnerRadius.
		/// The bounds come from fixed sizes rather than from the width and height arguments.
		/// </summary>
		public RegularPolygon GeneratePolygon(int width, int height)
		{
			RegularPolygon rp = new RegularPolygon
			{
				TextColor = ColorManager.ColorFromHexValue(this.TextColorString),
				ShapeBackgroundColor = ColorManager.ColorFromHexValue(this.ShapeBackgroundColorString),
				ShapeBorderColor = ColorManager.ColorFromHexValue(this.ShapeBorderColorString),
				PointCount = this.PointCount,
				InnerRadius = this.InnerRadius
			};

			// The text colour chosen here overrides the one set in the initializer. A null or
			// empty textColorString gets a colour generated from the background; any other value
			// is parsed.
			if (string.IsNullOrEmpty(this.textColorString))
			{
				rp.TextColor = ColorManager.GenerateTextColor(rp.ShapeBackgroundColor);
			}
			else
			{
				rp.TextColor = ColorManager.ColorFromHexValue(this.textColorString);
			}

			// The bounds start at 2,2 in both cases. Android gets 19 run through
			// ClientSideImageHelper.ScaleToInt, and every other platform gets 16 unscaled.
			if (Device.RuntimePlatform == Device.Android)
			{
				rp.LogicalBounds = new ImageRenderBase.Rect(2, 2, ClientSideImageHelper.ScaleToInt(19f), ClientSideImageHelper.ScaleToInt(19f));
			}
			else
			{
                rp.LogicalBounds = new ImageRenderBase.Rect(2, 2, 16, 16);
			}

			return rp;
		}

        /// <summary>
        /// Works like the two-argument overload, except that the fill and border colours pass
        /// through GenerateManifestPointColourstring with takenBy. Its bounds use the given width
        /// and height, scaled by ScaleToInt only on Android.
        /// </summary>
        public RegularPolygon GeneratePolygon(int width, int height, int takenBy)
        {
            RegularPolygon rp = new RegularPolygon
            {
                TextColor = ColorManager.ColorFromHexValue(this.TextColorString),
                ShapeBackgroundColor = ColorManager.ColorFromHexValue(GenerateManifestPointColourstring(this.ShapeBackgroundColorString, takenBy, false)),
                ShapeBorderColor = ColorManager.ColorFromHexValue(GenerateManifestPointColourstring(this.ShapeBorderColorString, takenBy, true)),
                PointCount = this.PointCount,
                InnerRadius = this.InnerRadius
            };

            if (string.IsNullOrEmpty(this.textColorString))
            {
                rp.TextColor = ColorManager.GenerateTextColor(rp.ShapeBackgroundColor);
            }
            else
            {
                rp.TextColor = ColorManager.ColorFromHexValue(this.textColorString);
            }

            if (Device.RuntimePlatform == Device.Android)
            {
                rp.LogicalBounds = new ImageRenderBase.Rect(2, 2, ClientSideImageHelper.ScaleToInt(width), ClientSideImageHelper.ScaleToInt(height));
            }
            else
            {
                rp.LogicalBounds = new ImageRenderBase.Rect(2, 2, width, height);
            }

            return rp;
        }

        /// <summary>
        /// Keeps the status's own colour when Application.CreatorId is 1 or when takenBy equals
        /// Application.CompanyId, and turns an empty own colour into opaque white. Any other case
        /// gives the fixed grey "#FFBBBBBB". For example, takenBy 7 with CompanyId 7 returns the
        /// input, while takenBy 8 returns grey unless CreatorId is 1.
        /// </summary>
        public string GenerateManifestPointColourstring(string statusColourString, int takenBy)
        {
            bool ownColours = Application.CreatorId == 1 || takenBy == Application.CompanyId;

            if (ownColours)
            {
                if (string.IsNullOrEmpty(statusColourString))
                {
                    return "#FFFFFFFF";
                }
                return statusColourString;
            }
            return "#FFBBBBBB";
        }

        /// <summary>
        /// Gives the same results as the two-argument form, except when the point belongs to
        /// another company: borders then become opaque black while fills stay grey.
        /// </summary>
        public string GenerateManifestPointColourstring(string statusColourString, int takenBy, bool isBorder)
        {
            bool ownColours = Application.CreatorId == 1 || takenBy == Application.CompanyId;

            if (ownColours)
            {
                if (string.IsNullOrEmpty(statusColourString))
                {
                    return "#FFFFFFFF";
                }
                return statusColourString;
            }
            if (isBorder)
            {
                return "#FF000000";
            }
            return "#FFBBBBBB";
        }

		/// <summary>
		/// True when this status carries the picked-up flag, or when its numeric code is at least
		/// the code of ClientDataCache.FirstPickedUpJobStatus. This relies on codes rising through
		/// the job's progress: with a first picked-up code of 30, status 40 gives true and 20 gives
		/// false.
		/// </summary>
		public bool IsStageOnePickedUpOrHigher
		{
			get
			{
				bool returnValue = false;

				// Any exception from the cache lookup or from the comparison is swallowed, and the
				// result stays false.
				try
				{
					if (this.stageOnePickedUp)
					{
						returnValue = true;
					}
					else
					{
						var firstPickedUp = ClientDataCache.FirstPickedUpJobStatus;
						if (this.statusCode >= firstPickedUp.StatusCode)
						{
							returnValue = true;
						}
					}
				}
				catch (Exception)
				{
					// just ignore. jobstatus is stored locally. not always be there
				}

				return returnValue;
			}
		}

		/// <summary>
		/// Overload that passes a null transaction through to the four-argument Fetch.
		/// </summary>
		public static JobStatus Fetch(string statusCode, string statusExtra, int companyId)
		{
			return JobStatus.Fetch(statusCode, statusExtra, companyId, null);
		}
        /// <summary>
        /// Resolves a status in three steps. First, a companyId of 0 is replaced by the logged-on
        /// company when CreatorId is 1, and by CreatorId otherwise. Then the cache is searched.
        /// Only when the cache yields null is JB_Statuses queried.
        /// </summary>
        public static JobStatus Fetch(string statusCode, string statusExtra, int companyId, IDbTransaction transaction)
        {
            try
            {
                if (companyId == 0)
                {
                    if (Application.CreatorId == 1)
                    {
                        companyId = Application.LoggedOnCompanyId;
                    }
                    else
                    {
                        companyId = Application.CreatorId;
                    }
                }

                JobStatus js;

                // An empty code takes the first cached status, without filtering by company or
                // extra. If the cache is empty, the query below runs with code 0.
                if (string.IsNullOrEmpty(statusCode))
                {
                    js = ClientDataCache.GetJobStatusCollection(transaction).FirstOrDefault();
                }
                else
                {
                    js = GetStatusFromCache(statusCode, statusExtra, companyId, transaction);
                }

                if (js != null)
                {
                    return js;
                }
                else
                {
                    using (IDbCommand cmd = DatabaseCommand.Create())
                    {
                        // An empty extra leaves StatusExtra out of the WHERE clause, so rows with
                        // any extra can match.
                        if (String.IsNullOrEmpty(statusExtra))
                        {
                            cmd.CommandText = "Select * FROM JB_Statuses WHERE StatusCode=@StatusCode and CompanyID = @CompanyID;";
                        }
                        else
                        {
                            cmd.CommandText = "Select * FROM JB_Statuses WHERE StatusCode=@StatusCode AND StatusExtra = @StatusExtra and CompanyID = @CompanyID;";
                            DatabaseCommand.Add(cmd.Parameters, "@StatusExtra", SqlDbType.NVarChar).Value =
                                statusExtra;
                        }

                        int intStatusCode = 0;
                        // A code that is not an integer, such as "A1", is queried as 0 instead of
                        // being rejected.
                        if (!Int32.TryParse(statusCode, out intStatusCode))
                        {
                            intStatusCode = 0;
                        }
                        DatabaseCommand.Add(cmd.Parameters, "@StatusCode", SqlDbType.Int).Value = intStatusCode;
                        DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = companyId;

                        // The row goes through the base Fetch, which fills the new object through
                        // LoadFromReader's positional reads, hence the SELECT *.
                        return Fetch<JobStatus>(cmd, transaction);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A linear scan of the cached collection that compares the int code through ToString. So
        /// "007" never matches code 7 here, although Fetch's query would parse it to 7 and find
        /// that row.
        /// </summary>
        private static JobStatus GetStatusFromCache(string code, string extra, int companyId, IDbTransaction transaction)
        {
            JobStatus result = null;
            foreach (JobStatus js in ClientDataCache.GetJobStatusCollection(transaction))
            {
                if (js.CompanyId == companyId)
                {
                    // With an empty extra, the first status of that company and code is taken,
                    // whatever its extra. Otherwise both code and extra must match exactly, and
                    // case matters.
                    if (String.IsNullOrEmpty(extra))
                    {
                        if (js.statusCode.ToString() == code)
                        {
                            result = js;
                            break;
                        }
                    }
                    else if (js.statusCode.ToString() == code && js.statusExtra == extra)
                    {
                        result = js;
                        break;
                    }
                }
            }
            // Null when nothing matches, which sends Fetch on to the database.
            return result;
        }


        public override string ToString()
        {
            // Gives code/code/extra/description, because the property and the field hold the same
            // number: code 20, extra "A" and "Delivered" give "20/20/A/Delivered".
            return StatusCode.ToString() + "/" + statusCode.ToString() + "/" + statusExtra + "/" + description;
        }

        /// <summary>
        /// Always inserts and never updates, so saving a status whose Id already exists conflicts
        /// with the primary key on ID. The insert runs on the base class's Transaction.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "INSERT INTO JB_Statuses (ID, CompanyID, StatusCode, StatusExtra, Description, DisplayOrder, Conformance, MapImagePath, AlternateImagePath, SetLatestStatus, GE_SuppressStatus, StageOnePickedUp, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString, RequiresConformance, AvailableToSubcontractors, IsCompleteStatus, ProofDocumentRequired, AvailableToDriver, RequiresBarcodeScanning, RequiresAssetScanning, ReceiptAvailable, RequiresQuestionnaire, ReferenceOneLabel, ReferenceOneDataType, ReferenceTwoLabel, ReferenceTwoDataType, CollectTrailerInformation, RequiresDeliveryAddress, CollectVehicleInformation, CollectJobAttachments) VALUES " +
                          "(@ID, @CompanyID, @StatusCode, @StatusExtra, @Description, @DisplayOrder, @Conformance, @MapImagePath, @AlternateImagePath, @SetLatestStatus, @GE_SuppressStatus, @StageOnePickedUp, @ShapeFormat, @ShapeBackgroundColorString, @ShapeBorderColorString, @TextColorString, @RequiresConformance, @AvailableToSubcontractors, @IsCompleteStatus, @ProofDocumentRequired, @AvailableToDriver, @RequiresBarcodeScanning, @RequiresAssetScanning, @ReceiptAvailable, @RequiresQuestionnaire, @ReferenceOneLabel, @ReferenceOneDataType, @ReferenceTwoLabel, @ReferenceTwoDataType, @CollectTrailerInformation, @RequiresDeliveryAddress, @CollectVehicleInformation, @CollectJobAttachments);";

                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@StatusCode", SqlDbType.Int).Value = statusCode;
                    // The parameter sizes follow the column widths in CreateTableCommand: 4 for
                    // the extra, 30 for the description, 20 for conformance, 255 for paths, 16 for
                    // colours and 50 for labels.
                    DatabaseCommand.Add(cmd.Parameters, "@StatusExtra", SqlDbType.NVarChar, 4).Value = statusExtra;
                    DatabaseCommand.Add(cmd.Parameters, "@Description", SqlDbType.NVarChar, 30).Value = description;
                    DatabaseCommand.Add(cmd.Parameters, "@DisplayOrder", SqlDbType.Int).Value = displayOrder;
                    DatabaseCommand.Add(cmd.Parameters, "@Conformance", SqlDbType.NVarChar, 20).Value = conformanceDescription;
                    DatabaseCommand.Add(cmd.Parameters, "@MapImagePath", SqlDbType.NVarChar, 255).Value = mapImagePath;
                    DatabaseCommand.Add(cmd.Parameters, "@AlternateImagePath", SqlDbType.NVarChar, 255).Value = alternateImagePath;
                    DatabaseCommand.Add(cmd.Parameters, "@SetLatestStatus", SqlDbType.Bit).Value = setLatestStatus;
                    DatabaseCommand.Add(cmd.Parameters, "@GE_SuppressStatus", SqlDbType.Bit).Value = supressGeoFenceStatusChange;
                    DatabaseCommand.Add(cmd.Parameters, "@StageOnePickedUp", SqlDbType.Bit).Value = stageOnePickedUp;
                    DatabaseCommand.Add(cmd.Parameters, "@ShapeFormat", SqlDbType.Int).Value = shapeFormat;
                    DatabaseCommand.Add(cmd.Parameters, "@ShapeBackgroundColorString", SqlDbType.NVarChar, 16).Value = shapeBackgroundColorString;
                    DatabaseCommand.Add(cmd.Parameters, "@ShapeBorderColorString", SqlDbType.NVarChar, 16).Value = shapeBorderColorString;
                    DatabaseCommand.Add(cmd.Parameters, "@TextColorString", SqlDbType.NVarChar, 16).Value = textColorString;
                    DatabaseCommand.Add(cmd.Parameters, "@RequiresConformance", SqlDbType.Bit).Value = requiresConformance;
                    DatabaseCommand.Add(cmd.Parameters, "@AvailableToSubcontractors", SqlDbType.Bit).Value = availableToSubcontractor;
                    DatabaseCommand.Add(cmd.Parameters, "@IsCompleteStatus", SqlDbType.Bit).Value = isCompleteStatus;
                    // The ProofDocumentRequiredType enum, not the ProofDocumentRequired bool,
                    // fills this column, sent as an int.
                    DatabaseCommand.Add(cmd.Parameters, "@ProofDocumentRequired", SqlDbType.Int).Value = proofDocumentRequiredType;
                    DatabaseCommand.Add(cmd.Parameters, "@AvailableToDriver", SqlDbType.Bit).Value = availableToDriver;
                    // The RequiresBarcodeScanningType enum, not the RequiresBarcodeScanning bool,
                    // fills this column, sent as an int.
                    DatabaseCommand.Add(cmd.Parameters, "@RequiresBarcodeScanning", SqlDbType.Int).Value = requiresBarcodeScanningType;
                    DatabaseCommand.Add(cmd.Parameters, "@RequiresAssetScanning", SqlDbType.Bit).Value = requiresAssetScanning;
                    DatabaseCommand.Add(cmd.Parameters, "@ReceiptAvailable", SqlDbType.Bit).Value = receiptAvailable;
                    DatabaseCommand.Add(cmd.Parameters, "@RequiresQuestionnaire", SqlDbType.Bit).Value = requiresQuestionnaire;
                    // Takes the raw field, so an empty label is saved empty rather than as the
                    // default the getter shows.
                    DatabaseCommand.Add(cmd.Parameters, "@ReferenceOneLabel", SqlDbType.VarChar, 50).Value = referenceOneLabel;
                    DatabaseCommand.Add(cmd.Parameters, "@ReferenceOneDataType", SqlDbType.Int).Value = referenceOneDataType;
                    DatabaseCommand.Add(cmd.Parameters, "@ReferenceTwoLabel", SqlDbType.VarChar, 50).Value = referenceTwoLabel;
                    DatabaseCommand.Add(cmd.Parameters, "@ReferenceTwoDataType", SqlDbType.Int).Value = referenceTwoDataType;
                    DatabaseCommand.Add(cmd.Parameters, "@CollectTrailerInformation", SqlDbType.Bit).Value = collectTrailerInformation;
                    DatabaseCommand.Add(cmd.Parameters, "@RequiresDeliveryAddress", SqlDbType.Bit).Value = requiresDeliveryAddress;
                    DatabaseCommand.Add(cmd.Parameters, "@CollectVehicleInformation", SqlDbType.Bit).Value = collectVehicleInformation;
                    DatabaseCommand.Add(cmd.Parameters, "@CollectJobAttachments", SqlDbType.Bit).Value = collectJobAttachments;
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                    // Cleared only after ExecuteNonQuery returns. If the insert throws, IsNew
                    // keeps its earlier value.
                    IsNew = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pairs each property name with the CLR type of its value and hands the map and the
        /// element to SqlHelper.GenerateInsert. The keys follow Save's column order but use
        /// property names, such as ConformanceDescription and SupressGeoFenceStatusChange, where
        /// the table uses Conformance and GE_SuppressStatus.
        /// </summary>
        public static string GenerateInsert(XElement jobStatus)
        {
            Dictionary<object, Type> mappings = new Dictionary<object, Type>();
            
            // Dictionary.Add throws ArgumentException on a repeated key, so each property name may
            // appear only once in this list.
            mappings.Add("Id", typeof(long));
            mappings.Add("CompanyId", typeof(int));
            mappings.Add("StatusCode", typeof(int));
            mappings.Add("StatusExtra", typeof(string));
            mappings.Add("Description", typeof(string));
            mappings.Add("DisplayOrder", typeof(int));
            mappings.Add("ConformanceDescription", typeof(string));
            mappings.Add("MapImagePath", typeof(string));
            mappings.Add("AlternateImagePath", typeof(string));
            mappings.Add("SetLatestStatus", typeof(bool));
            mappings.Add("SupressGeoFenceStatusChange", typeof(bool));
            mappings.Add("StageOnePickedUp", typeof(bool));
            mappings.Add("ShapeFormat", typeof(int));
            mappings.Add("ShapeBackgroundColorString", typeof(string));
            mappings.Add("ShapeBorderColorString", typeof(string));
            mappings.Add("TextColorString", typeof(string));
            mappings.Add("RequiresConformance", typeof(bool));
            mappings.Add("AvailableToSubcontractor", typeof(bool));
            mappings.Add("IsCompleteStatus", typeof(bool));
            // Enum-typed entries, ProofType, ScanMode and DataType, are listed with their enum
            // types, whereas Save sends the same values as plain ints.
            mappings.Add("ProofDocumentRequiredType", typeof(ProofType));
            mappings.Add("AvailableToDriver", typeof(bool));
            mappings.Add("RequiresBarcodeScanningType", typeof(ScanMode));
            mappings.Add("RequiresAssetScanning", typeof(bool));
            mappings.Add("ReceiptAvailable", typeof(bool));
            mappings.Add("RequiresQuestionnaire", typeof(bool));
            mappings.Add("ReferenceOneLabel", typeof(string));
            mappings.Add("ReferenceOneDataType", typeof(DataType));
            mappings.Add("ReferenceTwoLabel", typeof(string));
            mappings.Add("ReferenceTwoDataType", typeof(DataType));
            mappings.Add("CollectTrailerInformation", typeof(bool));
            mappings.Add("RequiresDeliveryAddress", typeof(bool));
            mappings.Add("CollectVehicleInformation", typeof(bool));
            mappings.Add("CollectJobAttachments", typeof(bool));
            
            return SqlHelper.GenerateInsert(jobStatus, mappings);
            }

        public override void LoadFromReader(IDataReader reader)
        {
            // Reads by column position from 0 to 32, so the reader's columns must be in
            // CreateTableCommand's order, as SELECT * from JB_Statuses returns them. Fields are
            // set directly, so loading raises no change events, with the one exception below.
            Id = DataField.GetValue<long>(reader[0]);
            CompanyId = DataField.GetValue<int>(reader[1]);
            statusCode = DataField.GetValue<int>(reader[2]);
            statusExtra = DataField.GetValue<string>(reader[3]);
            description = DataField.GetValue<string>(reader[4]);
            displayOrder = DataField.GetValue<int>(reader[5]);
            conformanceDescription = DataField.GetValue<string>(reader[6]);
			// A null path from the row stays null here. MapImageWithoutPathAndExtension then swaps
			// it for the default on first read.
			mapImagePath = DataField.GetValue<string>(reader[7]);
			alternateImagePath = DataField.GetValue<string>(reader[8]);
            setLatestStatus = DataField.GetValue<bool>(reader[9]);
            supressGeoFenceStatusChange = DataField.GetValue<bool>(reader[10]);
            stageOnePickedUp = DataField.GetValue<bool>(reader[11]);
            shapeFormat = DataField.GetValue<int>(reader[12]);
			shapeBackgroundColorString = DataField.GetValue<string>(reader[13]);
			shapeBorderColorString = DataField.GetValue<string>(reader[14]);
			textColorString = DataField.GetValue<string>(reader[15]);
            // Goes through the property setter, so this one value raises change notices during
            // load. It leaves conformanceLoaded false, so the company override still applies on
            // the first read.
            RequiresConformance = DataField.GetValue<bool>(reader[16]);
            availableToSubcontractor = DataField.GetValue<bool>(reader[17]);
            isCompleteStatus = DataField.GetValue<bool>(reader[18]);
            // Stored ints are cast to enums without a range check, so an unknown number becomes an
            // unnamed enum value rather than an error.
            proofDocumentRequiredType = (ProofType)DataField.GetValue<int>(reader[19]);
            availableToDriver = DataField.GetValue<bool>(reader[20]);
			requiresBarcodeScanningType = (ScanMode)DataField.GetValue<int>(reader[21]);
            requiresAssetScanning = DataField.GetValue<bool>(reader[22]);
			receiptAvailable = DataField.GetValue<bool>(reader[23]);
			requiresQuestionnaire = DataField.GetValue<bool>(reader[24]);
			referenceOneLabel = DataField.GetValue<string>(reader[25]);
			referenceOneDataType = (DataType)DataField.GetValue<int>(reader[26]);
			referenceTwoLabel = DataField.GetValue<string>(reader[27]);
			referenceTwoDataType = (DataType)DataField.GetValue<int>(reader[28]);
			collectTrailerInformation = DataField.GetValue<bool>(reader[29]);
			requiresDeliveryAddress = DataField.GetValue<bool>(reader[30]);
			collectVehicleInformation = DataField.GetValue<bool>(reader[31]);
			collectJobAttachments = DataField.GetValue<bool>(reader[32]);
        }

        public static string CreateTableCommand()
        {
            // The column order here sets the positions LoadFromReader reads. The VARCHAR widths
            // match Save's parameter sizes, and ID is the primary key that Save's plain insert
            // relies on.
            return "CREATE TABLE JB_Statuses (ID BIGINT NOT NULL," +
                                              "CompanyID INT," +
                                              "StatusCode INT," +
                                              "StatusExtra VARCHAR(4)," +
                                              "Description VARCHAR(30)," +
                                              "DisplayOrder INT," +
                                              "Conformance VARCHAR(20)," +
                                              "MapImagePath VARCHAR(255)," +
                                              "AlternateImagePath VARCHAR(255)," +
                                              "SetLatestStatus BIT," +
                                              "GE_SuppressStatus BIT," +
                                              "StageOnePickedUp BIT," +
                                              "ShapeFormat INT," +
                                              "ShapeBackgroundColorString VARCHAR(16)," +
                                              "ShapeBorderColorString VARCHAR(16)," +
                                              "TextColorString VARCHAR(16)," +
                                              "RequiresConformance BIT," +
                                              "AvailableToSubcontractors BIT," +
                                              "IsCompleteStatus BIT," +
                                              "ProofDocumentRequired INT," +
                                              "AvailableToDriver BIT," +
                                              "RequiresBarcodeScanning INT," +
                                              "RequiresAssetScanning BIT," +
                                              "ReceiptAvailable BIT," +
                                              "RequiresQuestionnaire BIT, ReferenceOneLabel VARCHAR(50), ReferenceOneDataType INT, ReferenceTwoLabel VARCHAR(50), ReferenceTwoDataType INT, CollectTrailerInformation BIT, RequiresDeliveryAddress BIT, CollectVehicleInformation BIT, CollectJobAttachments BIT, PRIMARY KEY (Id))";
        }

        public static string CreateTableIndexesCommand()
        {
            // Indexes CompanyID, StatusCode and StatusExtra, the three columns Fetch filters on,
            // in that order.
            return "CREATE INDEX [IX_JB_Statuses_CompanyId_StatusCode_StatusExtra] ON [JB_Statuses] ([CompanyID] ASC,[StatusCode] ASC,[StatusExtra] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Deletes every row for every company; it has no WHERE clause.
            return "DELETE FROM JB_Statuses;";
        }

    }
}
