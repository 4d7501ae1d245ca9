/*
 * Holds one company's settings record: contact details, audit fields, configuration values, paths,
 * geofence objects and user-defined fields, each behind a property that stores a new value only
 * when OnPropertyChanging, inherited from BaseObject, returns true. After storing, some setters
 * call OnValidateProperty and OnPropertyChanged, some call only OnValidateProperty, and some call
 * neither; ActiveFlag and WebVisibleFlag assign their fields directly. The constructor writes its
 * defaults between BeginInitialize and EndInitialize and ends by marking the object new and clean.
 * InitializeBusinessRules registers two rules, checked by ValidateCompanyCode and
 * ValidateUserCompanyName, that reject a null or empty company code or company name.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.UI;
using Pelratia.AdvancedServices.Geofencing;


namespace Pelratia.AdvancedServices.Settings
{
    public class Company : BaseObject
	{
		#region Members

		private int id;
		private string companyCode;
		private string userCompanyName;
		private string contactTitle;
		private string contactSurname;
		private string contactForenames;
		private string telephone;
		private string fax;
		private string email;
        private string contactAddress1;
        private string contactAddress2;
        private string contactAddress3;
        private string contactAddress4;
        private string contactAddress5;
        private string contactAddress6;
        private string contactAddress7;
		private string addedBy;
		private DateTime dateAdded;
		private string updatedBy;
		private DateTime dateUpdated;
		private int createdBy;
		private string homepage;
		private string webVisible;
		private string mP3Sync;
		private string active;
		/// <summary>
		/// The only Nullable&lt;T&gt; field. The constructor still sets it to 1 January 1901, so a
		/// new Company never reports null here unless a caller assigns null later.
		/// </summary>
		private DateTime? jobAmendmentCutoffTime;
		private bool autoDefaultValues;
		private string pODImportPath;
		private string pODStoragePath;
		/// <summary>
		/// The constructor never sets this, so a new Company has GeoFence 0.
		/// </summary>
		private long geoFence;
		private string mP3Acc;
		/// <summary>
		/// The constructor never sets this either, so it starts at 0.
		/// </summary>
		private int accountStatus;
		private bool configBit1;
		private bool configBit2;
		private string configStr1;
		private string configStr2;
		private int configInt1;
		private int configInt2;
        private bool checkCollections;
        private string shortName;
        private string companyLogoPath;
        private bool displayManifestOnMap;
        private string cat1;
        private string cat2;
        private string cat3;
        private string vatNumber;
        private string warehouseDataServiceURL;
        private string asDatabaseName;
        /// <summary>
        /// Kept apart from the string field active; nothing in this class derives one from the
        /// other. It starts false because the constructor never sets it.
        /// </summary>
        private bool activeFlag;
        private bool webVisibleFlag = false;
        private bool isSubcontractor;
        /// <summary>
        /// The constructor creates this empty, so a new Company does not hold null here unless a
        /// caller assigns it.
        /// </summary>
        private UserDefinedFieldCollection companyUserDefinedFields;
        /// <summary>
        /// The constructor fills this with five new DisplayMenuHeader objects, at indices 0 to 4.
        /// </summary>
        private DisplayMenuHeader[] companyDropdownItems;
        /// <summary>
        /// The constructor sets none of the fields from here down. The two geofence objects and the
        /// three strings below therefore start null, while the other string fields start as "".
        /// </summary>
        private JobGeofenceException jobGeofenceException;
        private JobGeofenceOverride jobGeofenceOverride;
        /// <summary>
        /// Kept as text; this class never converts it to a number.
        /// </summary>
        private string collectionDaysToAdd;
        private string deliveryDaysToAdd;
        private string invoiceEmailAddress;

		#endregion

		#region Properties

		#region Id

		public int Id
		{
			get { return id; }
			set
			{
				// The field is stored, then validated, then announced. When OnPropertyChanging
				// returns false, none of the three steps runs.
				if (OnPropertyChanging(id, value)) {
					id = value;
					OnValidateProperty("Id");
					OnPropertyChanged("Id");
				}
			}
		}

		#endregion

		#region CompanyCode

		public string CompanyCode
		{
			get { return companyCode; }
			set
			{
				// ValidateCompanyCode reads this property, so the field must be written before
				// OnValidateProperty runs. Swapping those two lines would validate the old value.
				if (OnPropertyChanging(companyCode, value)) {
					companyCode = value;
					OnValidateProperty("CompanyCode");
					OnPropertyChanged("CompanyCode");
				}
			}
		}

		#endregion

		#region UserCompanyName

		public string UserCompanyName
		{
			get { return userCompanyName; }
			set
			{
				// The steps run in the same order as for CompanyCode, because
				// ValidateUserCompanyName reads this property.
				if (OnPropertyChanging(userCompanyName, value)) {
					userCompanyName = value;
					OnValidateProperty("UserCompanyName");
					OnPropertyChanged("UserCompanyName");
				}
			}
		}

		#endregion

		#region ContactTitle

		/// <summary>
		/// Like most of the setters below, this one stores the value only when OnPropertyChanging
		/// returns true. It calls neither OnValidateProperty nor OnPropertyChanged.
		/// </summary>
		public string ContactTitle
		{
			get { return contactTitle; }
			set
			{
				if (OnPropertyChanging(contactTitle, value)) {
					contactTitle = value;
				}
			}
		}

		#endregion

		#region ContactSurname

		public string ContactSurname
		{
			get { return contactSurname; }
			set
			{
				if (OnPropertyChanging(contactSurname, value)) {
					contactSurname = value;
				}
			}
		}

		#endregion

		#region ContactForenames

		public string ContactForenames
		{
			get { return contactForenames; }
			set
			{
				if (OnPropertyChanging(contactForenames, value)) {
					contactForenames = value;
				}
			}
		}

		#endregion

		#region Telephone

		public string Telephone
		{
			get { return telephone; }
			set
			{
				if (OnPropertyChanging(telephone, value)) {
					telephone = value;
				}
			}
		}

		#endregion

		#region Fax

		public string Fax
		{
			get { return fax; }
			set
			{
				if (OnPropertyChanging(fax, value)) {
					fax = value;
				}
			}
		}

		#endregion

		#region Email

		public string Email
		{
			get { return email; }
			set
			{
				if (OnPropertyChanging(email, value)) {
					email = value;
				}
			}
		}

		#endregion

		#region ContactAddress1

		public string ContactAddress1
		{
			get { return contactAddress1; }
			set
			{
				if (OnPropertyChanging(contactAddress1, value)) {
					contactAddress1 = value;
				}
			}
		}

		#endregion

		#region ContactAddress2

		public string ContactAddress2
		{
			get { return contactAddress2; }
			set
			{
				if (OnPropertyChanging(contactAddress2, value)) {
					contactAddress2 = value;
				}
			}
		}

		#endregion

		#region ContactAddress3

		public string ContactAddress3
		{
			get { return contactAddress3; }
			set
			{
				if (OnPropertyChanging(contactAddress3, value)) {
					contactAddress3 = value;
				}
			}
		}

		#endregion

		#region ContactAddress4

		public string ContactAddress4
		{
			get { return contactAddress4; }
			set
			{
				if (OnPropertyChanging(contactAddress4, value)) {
					contactAddress4 = value;
				}
			}
		}

		#endregion

		#region ContactAddress5

		public string ContactAddress5
		{
			get { return contactAddress5; }
			set
			{
				if (OnPropertyChanging(contactAddress5, value)) {
					contactAddress5 = value;
				}
			}
		}

		#endregion

		#region ContactAddress6

		public string ContactAddress6
		{
			get { return contactAddress6; }
			set
			{
				if (OnPropertyChanging(contactAddress6, value)) {
					contactAddress6 = value;
				}
			}
		}

		#endregion

		#region ContactAddress7

		public string ContactAddress7
		{
			get { return contactAddress7; }
			set
			{
				if (OnPropertyChanging(contactAddress7, value)) {
					contactAddress7 = value;
				}
			}
		}

        /// <summary>
        /// This is read-only and is rebuilt on every get from the three contact fields. The format
        /// always puts a space after the title and after the forenames. TrimStart with an empty
        /// character array trims leading white space, so title "", forenames "F" and surname "S"
        /// give " F S" and then "F S". Trailing spaces are kept, so an empty surname leaves a space
        /// at the end.
        /// </summary>
        public string FormattedContactName
        {
            get { return String.Format("{0} {1} {2}", contactTitle, contactForenames, contactSurname).TrimStart(new char[]{}); }
        }

		#endregion

		#region AddedBy

		public string AddedBy
		{
			get { return addedBy; }
			set
			{
				if (OnPropertyChanging(addedBy, value)) {
					addedBy = value;
				}
			}
		}

		#endregion

		#region DateAdded

		public DateTime DateAdded
		{
			get { return dateAdded; }
			set
			{
				if (OnPropertyChanging(dateAdded, value)) {
					dateAdded = value;
				}
			}
		}

		#endregion

		#region UpdatedBy

		public string UpdatedBy
		{
			get { return updatedBy; }
			set
			{
				if (OnPropertyChanging(updatedBy, value)) {
					updatedBy = value;
				}
			}
		}

		#endregion

		#region DateUpdated

		public DateTime DateUpdated
		{
			get { return dateUpdated; }
			set
			{
				if (OnPropertyChanging(dateUpdated, value)) {
					dateUpdated = value;
				}
			}
		}

		#endregion

		#region CreatedBy

		public int CreatedBy
		{
			get { return createdBy; }
			set
			{
				if (OnPropertyChanging(createdBy, value)) {
					createdBy = value;
				}
			}
		}

		#endregion

		#region Homepage

		public string Homepage
		{
			get { return homepage; }
			set
			{
				if (OnPropertyChanging(homepage, value)) {
					homepage = value;
				}
			}
		}

		#endregion

		#region WebVisible

		public string WebVisible
		{
			get { return webVisible; }
			set
			{
				if (OnPropertyChanging(webVisible, value)) {
					webVisible = value;
				}
			}
		}

		#endregion

		#region MP3Sync

		public string MP3Sync
		{
			get { return mP3Sync; }
			set
			{
				if (OnPropertyChanging(mP3Sync, value)) {
					mP3Sync = value;
				}
			}
		}

		#endregion

		#region Active

		public string Active
		{
			get { return active; }
			set
			{
				if (OnPropertyChanging(active, value)) {
					active = value;
				}
			}
		}

		#endregion

		#region JobAmendmentCutOffTime

		/// <summary>
		/// Like Id, this setter validates and announces under the property's own name. A caller can
		/// still store null here.
		/// </summary>
		public DateTime? JobAmendmentCutOffTime
		{
			get { return jobAmendmentCutoffTime; }
			set
			{
				if (OnPropertyChanging(jobAmendmentCutoffTime, value)) {
					jobAmendmentCutoffTime = value;
                    OnValidateProperty("JobAmendmentCutOffTime");
					OnPropertyChanged("JobAmendmentCutOffTime");
				}
			}
		}

		#endregion

		#region AutoDefaultValues

		public bool AutoDefaultValues
		{
			get { return autoDefaultValues; }
			set
			{
				if (OnPropertyChanging(autoDefaultValues, value)) {
					autoDefaultValues = value;
				}
			}
		}

		#endregion

		#region PODImportPath

		public string PODImportPath
		{
			get { return pODImportPath; }
			set
			{
				if (OnPropertyChanging(pODImportPath, value)) {
					pODImportPath = value;
				}
			}
		}

		#endregion

		#region PODStoragePath

		public string PODStoragePath
		{
			get { return pODStoragePath; }
			set
			{
				if (OnPropertyChanging(pODStoragePath, value)) {
					pODStoragePath = value;
				}
			}
		}

		#endregion

		#region GeoFence

		public long GeoFence
		{
			get { return geoFence; }
			set
			{
				if (OnPropertyChanging(geoFence, value)) {
					geoFence = value;
				}
			}
		}

		#endregion

		#region MP3Acc

		public string MP3Acc
		{
			get { return mP3Acc; }
			set
			{
				if (OnPropertyChanging(mP3Acc, value)) {
					mP3Acc = value;
				}
			}
		}

		#endregion

		#region AccountStatus

		public int AccountStatus
		{
			get { return accountStatus; }
			set
			{
				if (OnPropertyChanging(accountStatus, value)) {
					accountStatus = value;
				}
			}
		}

		#endregion

		#region ConfigBit1

		public bool ConfigBit1
		{
			get { return configBit1; }
			set
			{
				if (OnPropertyChanging(configBit1, value)) {
					configBit1 = value;
				}
			}
		}

		#endregion

		#region ConfigBit2

		public bool ConfigBit2
		{
			get { return configBit2; }
			set
			{
				if (OnPropertyChanging(configBit2, value)) {
					configBit2 = value;
				}
			}
		}

		#endregion

		#region ConfigStr1

		public string ConfigStr1
		{
			get { return configStr1; }
			set
			{
				if (OnPropertyChanging(configStr1, value)) {
					configStr1 = value;
				}
			}
		}

		#endregion

		#region ConfigStr2

		public string ConfigStr2
		{
			get { return configStr2; }
			set
			{
				if (OnPropertyChanging(configStr2, value)) {
					configStr2 = value;
				}
			}
		}

		#endregion

		#region ConfigInt1

		public int ConfigInt1
		{
			get { return configInt1; }
			set
			{
				if (OnPropertyChanging(configInt1, value)) {
					configInt1 = value;
				}
			}
		}

		#endregion

		#region ConfigInt2

		public int ConfigInt2
		{
			get { return configInt2; }
			set
			{
				if (OnPropertyChanging(configInt2, value)) {
					configInt2 = value;
				}
			}
		}

		#endregion

        #region CheckCollections

        public bool CheckCollections
        {
            get { return checkCollections; }
            set
            {
                if (OnPropertyChanging(checkCollections, value))
                {
                    checkCollections = value;
                }
            }
        }

        #endregion

        #region ShortName

        public string ShortName
        {
            get { return shortName; }
            set
            {
                if (OnPropertyChanging(shortName, value))
                {
                    shortName = value;
                }
            }
        }

        #endregion

        #region CompanyLogoPath

        /// <summary>
        /// This setter runs OnValidateProperty after storing but never raises OnPropertyChanged.
        /// Cat1, Cat2, Cat3, WarehouseDataServiceURL, ASDatabaseName, CompanyUserDefinedFields and
        /// CompanyDropdownItems follow the same pattern.
        /// </summary>
        public string CompanyLogoPath
        {
            get { return companyLogoPath; }
            set
            {
                if (OnPropertyChanging(companyLogoPath, value))
                {
                    companyLogoPath = value;
                    OnValidateProperty("CompanyLogoPath");
                }
            }
        }

        #endregion

        #region DisplayManifestOnMap

        public bool DisplayManifestOnMap
        {
            get { return displayManifestOnMap; }
            set
            {
                if (OnPropertyChanging(displayManifestOnMap, value))
                {
                    displayManifestOnMap = value;
                }
            }
        }

        #endregion

        #region Cat1

        public string Cat1
        {
            get { return cat1; }
            set
            {
                if (OnPropertyChanging(cat1, value))
                {
                    cat1 = value;
                    OnValidateProperty("Cat1");
                }
            }
        }

        #endregion

        #region Cat2

        public string Cat2
        {
            get { return cat2; }
            set
            {
                if (OnPropertyChanging(cat2, value))
                {
                    cat2 = value;
                    OnValidateProperty("Cat2");
                }
            }
        }

        #endregion
        #region Cat3

        public string Cat3
        {
            get { return cat3; }
            set
            {
                if (OnPropertyChanging(cat3, value))
                {
                    cat3 = value;
                    OnValidateProperty("Cat3");
                }
            }
        }
        #endregion

        #region VatNumber

        public string VatNumber
        {
            get { return vatNumber; }
            set
            {
                if (OnPropertyChanging(vatNumber, value))
                {
                    vatNumber = value;
                    OnValidateProperty("VatNumber");
					OnPropertyChanged("VatNumber");
                }
            }
        }
        #endregion

        #region WarehouseDataServiceURL

        public string WarehouseDataServiceURL
        {
            get { return warehouseDataServiceURL; }
            set
            {
                if (OnPropertyChanging(warehouseDataServiceURL, value))
                {
                    warehouseDataServiceURL = value;
                    OnValidateProperty("WarehouseDataServiceURL");
                }
            }
        }
        #endregion

        #region ASDatabaseName

        public string ASDatabaseName
        {
            get { return asDatabaseName; }
            set
            {
                if (OnPropertyChanging(asDatabaseName, value))
                {
                    asDatabaseName = value;
                    OnValidateProperty("ASDatabaseName");
                }
            }
        }
        #endregion

        #region ActiveFlag

        /// <summary>
        /// This writes the field directly, without OnPropertyChanging, OnValidateProperty or
        /// OnPropertyChanged, so setting it calls none of the base class hooks. WebVisibleFlag
        /// below does the same.
        /// </summary>
        public bool ActiveFlag
        {
            get { return activeFlag; }
            set
            {
                activeFlag = value;
            }
        }
        #endregion

        #region WebVisibleFlag

        public bool WebVisibleFlag
        {
            get { return webVisibleFlag; }
            set
            {
                webVisibleFlag = value;
            }
        }
        #endregion

        #region IsSubcontractor

        public bool IsSubcontractor
        {
            get { return this.isSubcontractor; }
            set
            {
                if (OnPropertyChanging(this.isSubcontractor, value))
                {
                    this.isSubcontractor = value;
                    OnValidateProperty("IsSubcontractor");
					OnPropertyChanged("IsSubcontractor");
                }
            }
        }
        #endregion

        #region CompanyUserDefinedFields

        /// <summary>
        /// OnPropertyChanging compares collection references. Replacing the collection goes through
        /// this setter, but adding items to the existing collection does not pass through any
        /// setter.
        /// </summary>
        public UserDefinedFieldCollection CompanyUserDefinedFields
        {
            get { return this.companyUserDefinedFields; }
            set
            {
                if (OnPropertyChanging(this.companyUserDefinedFields, value))
                {
                    this.companyUserDefinedFields = value;
                    OnValidateProperty("CompanyUserDefinedFields");
                }
            }
        }
        #endregion
        
        #region CompanyDropdownItems

        /// <summary>
        /// Assigning a new array goes through this setter; writing to an element of the returned
        /// array does not.
        /// </summary>
        public DisplayMenuHeader[] CompanyDropdownItems
        {
            get { return this.companyDropdownItems; }
            set
            {
                if (OnPropertyChanging(this.companyDropdownItems, value))
                {
                    this.companyDropdownItems = value;
                    OnValidateProperty("CompanyDropdownItems");
                }
            }
        }
        #endregion

        #region JobGeofenceExeption

        /// <summary>
        /// This is null on a new Company, so code reading its members has to allow for that.
        /// </summary>
        public JobGeofenceException JobGeofenceException
        {
            get { return this.jobGeofenceException; }
            set
            {
                if (OnPropertyChanging(this.jobGeofenceException , value))
                {
                    this.jobGeofenceException  = value;
                    OnValidateProperty("JobGeofenceExeption");
					OnPropertyChanged("JobGeofenceExeption");
                }
            }
        }
        #endregion

        #region OverrideGeofenceExceptions

        public JobGeofenceOverride JobGeofenceOverride
        {
            get { return this.jobGeofenceOverride; }
            set
            {
                if (OnPropertyChanging(this.jobGeofenceOverride, value))
                {
                    this.jobGeofenceOverride = value;
                    OnValidateProperty("JobGeofenceOverrides");
					OnPropertyChanged("JobGeofenceOverrides");
                }
            }
        }
        #endregion

        #region CollectionDaysToAdd

        public string CollectionDaysToAdd
        {
            get { return this.collectionDaysToAdd; }
            set
            {
                if (OnPropertyChanging(this.collectionDaysToAdd, value))
                {
                    this.collectionDaysToAdd = value;
                    OnValidateProperty("CollectionDaysToAdd");
					OnPropertyChanged("CollectionDaysToAdd");
                }
            }
        }

        #endregion

        #region DeliveryDaysToAdd

        public string DeliveryDaysToAdd
        {
            get { return this.deliveryDaysToAdd; }
            set
            {
                if (OnPropertyChanging(this.deliveryDaysToAdd, value))
                {
                    this.deliveryDaysToAdd = value;
                    OnValidateProperty("DeliveryDaysToAdd");
					OnPropertyChanged("DeliveryDaysToAdd");
                }
            }
        }

        #endregion

        #region InvoiceEmailAddress

        public string InvoiceEmailAddress
        {
            get { return this.invoiceEmailAddress; }
            set
            {
                if (OnPropertyChanging(this.invoiceEmailAddress, value))
                {
                    this.invoiceEmailAddress = value;
                    OnValidateProperty("InvoiceEmailAddress");
					OnPropertyChanged("InvoiceEmailAddress");
                }
            }
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Only Id is assigned through its property, so only Id passes through OnPropertyChanging,
        /// OnValidateProperty and OnPropertyChanged. Every other default goes straight into its
        /// field.
        /// </summary>
        public Company()
		{
			BeginInitialize();
			// A new Company starts with Id -1 rather than the default 0.
			this.Id = -1;
			this.companyCode = "";
			this.userCompanyName = "";
			this.contactTitle = "";
			this.contactSurname = "";
			this.contactForenames = "";
			this.telephone = "";
			this.fax = "";
			this.email = "";
            this.contactAddress1 = "";
            this.contactAddress2 = "";
            this.contactAddress3 = "";
            this.contactAddress4 = "";
            this.contactAddress5 = "";
            this.contactAddress6 = "";
            this.contactAddress7 = "";
			this.addedBy = "";
			// DateUpdated and JobAmendmentCutOffTime are parsed from the same "1/1/1901" text, so
			// all three dates start equal.
			this.dateAdded = System.DateTime.Parse("1/1/1901");
			this.updatedBy = "";
			this.dateUpdated = System.DateTime.Parse("1/1/1901");
			this.createdBy = 0;
			this.homepage = "";
			this.webVisible = "";
			this.mP3Sync = "";
			this.active = "";
			this.jobAmendmentCutoffTime = System.DateTime.Parse("1/1/1901");
			this.pODImportPath = "";
			this.pODStoragePath = "";
			this.mP3Acc = "";
			this.configBit1 = false;
			this.configBit2 = false;
			this.configStr1 = "";
			this.configStr2 = "";
			this.configInt1 = 0;
			this.configInt2 = 0;
            this.checkCollections = false;
            this.shortName = "";
            this.companyLogoPath = "";
            this.displayManifestOnMap = false;
            this.cat1 = "";
            this.cat2 = "";
            this.cat3 = "";
            this.vatNumber = "";
            this.warehouseDataServiceURL = "";
            this.asDatabaseName = "";
            this.isSubcontractor = false;
            this.companyUserDefinedFields = new UserDefinedFieldCollection();
            // Every one of the five slots gets its own new DisplayMenuHeader, so no index from 0
            // to 4 is null on a new Company.
            companyDropdownItems = new DisplayMenuHeader[5];
            for (int i = 0; i < 5; i++) {
                companyDropdownItems[i] = new DisplayMenuHeader();
            }
			// This runs only after every default has been written, so no later line of the
			// constructor changes the object once it is marked new and clean.
			IsNew = true;
			MarkClean();
			EndInitialize();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the company name rather than the code or Id; for a new Company this is "".
		/// </summary>
		public override string ToString()
		{
			return userCompanyName;
		}

		#endregion

		#region BaseObject Overrides

		/// <summary>
		/// Registers one rule per required field. Each rule pairs a property name and its message
		/// with a delegate that returns false when the value fails.
		/// </summary>
		public override void InitializeBusinessRules()
		{
			AddBusinessRule(new BusinessRule("CompanyCode", "The company code cannot be blank", new DelegateBusinessRule(ValidateCompanyCode)));
			AddBusinessRule(new BusinessRule("UserCompanyName", "The company name cannot be blank", new DelegateBusinessRule(ValidateUserCompanyName)));
		}

		#endregion

        #region Business Rules

        /// <summary>
        /// Only null and "" fail. A code of one space passes, because IsNullOrEmpty does not check
        /// for white space.
        /// </summary>
        private bool ValidateCompanyCode()
        {
            if (string.IsNullOrEmpty(this.CompanyCode)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The company name gets the same test: null or "" fails, and anything else, white space
        /// included, passes.
        /// </summary>
        private bool ValidateUserCompanyName()
        {
            if (string.IsNullOrEmpty(this.UserCompanyName)) {
                return false;
            }
            return true;
        }

        #endregion


    }
}
