/*
 * Represents a stored geofence location: address, map-marker appearance, geofence settings,
 * contact and scheduling details, waste-handling data and several child collections, each exposed
 * through a change-notifying property. Persisted properties share one setter pipeline from the
 * CompanyDataObject base, so assignments can be vetoed, validated and announced to bindings. Clone
 * builds an independent copy for editing, and IsAuditRequired and CreateAudit compare an edited
 * copy against another instance and record the change. A subset of nineteen fields is written to
 * and read from the TR_Location table by Save, Delete and LoadFromReader. GenerateInsert builds
 * the same nineteen-column insert from XML, and static helpers supply the table's schema, index
 * and clear commands.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.AdvancedServices.Traffic.Waste;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using Address = Pelratia.AdvancedServices.Core.Address;

namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// Most persisted properties use one setter pattern. The new value is stored only when
    /// OnPropertyChanging accepts the old/new pair, and then OnValidateProperty and
    /// OnPropertyChanged run, in that order, with the property's name. Only the fields handled by
    /// Save, LoadFromReader, GenerateInsert and CreateTableCommand reach the TR_Location table. The
    /// other properties are not touched by the SQL methods in this class.
    /// </summary>
    public class Location : CompanyDataObject, ILocation, ICloneable
    {
        /// <summary>
        /// Raised by the CheckState setter only when the stored value actually differs from the
        /// previous one, and only after null has been turned into true.
        /// </summary>
        public event EventHandler CheckStateChanged;

        /// <summary>
		/// Indicates if the location marker is check or not
		/// </summary>
		private bool? checkState = false;
		/// <summary>
		/// A nullable flag that the setter never leaves null, because assigning null stores true.
		/// The field starts as false.
		/// </summary>
		public bool? CheckState
		{
			get
			{
				return checkState;
			}
			set
			{
				// The previous value is captured before coercion, so the comparison sees the real
				// transition. For example, previous false and value null gives stored true; the
				// two differ, so the event fires.
				var previous = checkState;

				checkState = value;
				if (!checkState.HasValue)
					checkState = true; 

				// CheckStateChanged is skipped when the value is unchanged, such as setting true
				// while already true. PropertyChanged for CheckState is still raised on every
				// assignment.
				if (checkState != previous && CheckStateChanged != null)
				{
					CheckStateChanged(this, new EventArgs());
				}
				OnPropertyChanged("CheckState");
			}
		}

        /// <summary>
		/// Indicates if the marker is currently selected or not.
		/// </summary>
		private bool isSelected = false;
		public bool IsSelected
		{
			get
			{
				return isSelected;
			}
			set
			{
				isSelected = value;
				// There is no OnPropertyChanging check here, so every assignment notifies, even
				// when the value is the same.
				OnPropertyChanged("IsSelected");
				// Selection also raises a notification named Image, so anything bound to that name
				// re-reads it whenever selection is assigned.
				OnPropertyChanged("Image");
			}
		}

        /// <summary>
        /// Produces a copy whose address and six child collections are independent of the original.
        /// MemberwiseClone copies every field first, and then those seven members are replaced with
        /// cloned contents. Edits to the copy's address or children therefore do not reach this
        /// instance.
        /// </summary>
        public object Clone()
		{
			// MemberwiseClone copies references as they are, including the CheckStateChanged
			// subscriber list, RouteCorridorLine, ContactCollection and DeletedContactCollection.
			// These stay shared with the original because none of them is replaced below.
			var cloned = (Location)this.MemberwiseClone();
			// The address is cast through ICloneable and cloned, so the copy's address can be
			// changed without altering this location's address.
			cloned.address = (Address)(((ICloneable)this.address).Clone());
			// Each collection is swapped for an empty one through its property setter and then
			// filled by cloning every child of the original. The loops read this instance's
			// fields, which still hold the original collections.
			cloned.Boundaries = new LocationGeofenceBoundaryCollection();
			foreach (LocationGeofenceBoundary child in this.boundaries)
			{
				((ICollection<LocationGeofenceBoundary>)cloned.boundaries).Add((LocationGeofenceBoundary)child.Clone());
			}
			cloned.JobGeofences = new JobLocationGeofenceRuleCollection();
			foreach (JobLocationGeofenceRule child in this.jobGeofences)
			{
				((ICollection<JobLocationGeofenceRule>)cloned.JobGeofences).Add((JobLocationGeofenceRule)child.Clone());
			}
			cloned.ETAWarnings = new LocationETAWarningCollection();
			foreach (LocationETAWarning child in this.etaWarnings)
			{
				((ICollection<LocationETAWarning>)cloned.ETAWarnings).Add((LocationETAWarning)child.Clone());
			}
			cloned.BreachNotifications = new GeofenceBreachNotificationCollection();
			foreach (GeofenceBreachNotification child in this.breachNotifications)
				((ICollection<GeofenceBreachNotification>)cloned.BreachNotifications).Add((GeofenceBreachNotification)child.Clone());
			cloned.LocationCategorisation = new LocationCategorisationCollection();
            foreach (LocationCategorisation child in this.LocationCategorisation)
                ((ICollection<LocationCategorisation>)cloned.LocationCategorisation).Add((LocationCategorisation)child.Clone());
            cloned.LocationCategories = new LocationCategoryCollection();
			foreach (LocationCategory child in this.locationCategories)
				((ICollection<LocationCategory>)cloned.locationCategories).Add((LocationCategory)child.Clone());
			// The copy always starts unchecked. MemberwiseClone copied the event subscribers, so
			// this assignment notifies them when the original was checked (true to false). When
			// the original was already false, only the CheckState property notification is raised.
			cloned.CheckState = false;

			return cloned;
		}

        private string description;
        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                // When OnPropertyChanging returns false, the field keeps its old value and neither
                // validation nor notification happens. Validation of the new value is triggered
                // before listeners are told of the change.
                if (OnPropertyChanging(this.description, value))
                {
                    this.description = value;

                    OnValidateProperty("Description");

                    OnPropertyChanged("Description");
                }
            }
        }
        /// <summary>
        /// Stored in the GlobalFence bit column. It is not among the fields IsAuditRequired
        /// compares, so changing it alone does not call for an audit.
        /// </summary>
        private bool globalFence;
        public bool GlobalFence
        {
            get
            {
                return this.globalFence;
            }

            set
            {
                if (OnPropertyChanging(this.globalFence, value))
                {
                    this.globalFence = value;

                    OnValidateProperty("GlobalFence");

                    OnPropertyChanged("GlobalFence");
                }
            }
        }
        /// <summary>
        /// Save, IsAuditRequired and LoadFromReader all dereference this field, so it is expected
        /// to be non-null. The constructor assigns a new Address, and LoadFromReader builds one
        /// from the piped Address column.
        /// </summary>
        private Address address;
        public Address Address
        {
            get
            {
                return this.address;
            }

            set
            {
                if (OnPropertyChanging(this.address, value))
                {
                    this.address = value;

                    OnValidateProperty("Address");

                    OnPropertyChanged("Address");
                }
            }
        }
        /// <summary>
        /// Defaults to the local creation time in the constructor, is persisted as
        /// FenceLastAmended, and is one of the fields IsAuditRequired compares.
        /// </summary>
        private DateTime fenceLastAmended;
        public DateTime FenceLastAmended
        {
            get
            {
                return this.fenceLastAmended;
            }

            set
            {
                if (OnPropertyChanging(this.fenceLastAmended, value))
                {
                    this.fenceLastAmended = value;

                    OnValidateProperty("FenceLastAmended");

                    OnPropertyChanged("FenceLastAmended");
                }
            }
        }
        /// <summary>
        /// Stored as a bit column. Delete removes the row outright and does not consult this flag.
        /// </summary>
        private bool deletionFlag;
        public bool DeletionFlag
        {
            get
            {
                return this.deletionFlag;
            }

            set
            {
                if (OnPropertyChanging(this.deletionFlag, value))
                {
                    this.deletionFlag = value;

                    OnValidateProperty("DeletionFlag");

                    OnPropertyChanged("DeletionFlag");
                }
            }
        }
        /// <summary>
        /// Written to the Type int column as the enum's value and cast back from int in
        /// LoadFromReader, so the GeofenceType member values must stay stable for stored rows to
        /// load correctly.
        /// </summary>
        private GeofenceType type;
        public GeofenceType Type
        {
            get
            {
                return this.type;
            }

            set
            {
                if (OnPropertyChanging(this.type, value))
                {
                    this.type = value;

                    OnValidateProperty("Type");

                    OnPropertyChanged("Type");
                }
            }
        }
        /// <summary>
        /// Explicit interface implementation that forwards both get and set to the base IsNew, so
        /// callers holding only an ILocation can read and change it.
        /// </summary>
        bool ILocation.IsNew
        {
            get { return base.IsNew; }
            set { base.IsNew = value; }
        }

        /// <summary>
        /// The column holds at most 10 characters: nvarchar(10) in CreateTableCommand, matching the
        /// Save parameter size.
        /// </summary>
        private string markerText;
        public string MarkerText
        {
            get
            {
                return this.markerText;
            }

            set
            {
                if (OnPropertyChanging(this.markerText, value))
                {
                    this.markerText = value;

                    OnValidateProperty("MarkerText");

                    OnPropertyChanged("MarkerText");
                }
            }
        }
        /// <summary>
        /// The background and foreground colors are hex color strings limited to 16 characters in
        /// the table. IsAuditRequired compares both.
        /// </summary>
        private string markerBackColor;
        public string MarkerBackColor
        {
            get
            {
                return this.markerBackColor;
            }

            set
            {
                if (OnPropertyChanging(this.markerBackColor, value))
                {
                    this.markerBackColor = value;

                    OnValidateProperty("MarkerBackColor");

                    OnPropertyChanged("MarkerBackColor");
                }
            }
        }
        private string markerForeColor;
        public string MarkerForeColor
        {
            get
            {
                return this.markerForeColor;
            }

            set
            {
                if (OnPropertyChanging(this.markerForeColor, value))
                {
                    this.markerForeColor = value;

                    OnValidateProperty("MarkerForeColor");

                    OnPropertyChanged("MarkerForeColor");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 in the constructor and is stored in the bigint CustomerID column.
        /// </summary>
        private long customerId;
        public long CustomerId
        {
            get
            {
                return this.customerId;
            }

            set
            {
                if (OnPropertyChanging(this.customerId, value))
                {
                    this.customerId = value;

                    OnValidateProperty("CustomerId");

                    OnPropertyChanged("CustomerId");
                }
            }
        }
        private bool favorite;
        public bool Favorite
        {
            get
            {
                return this.favorite;
            }

            set
            {
                if (OnPropertyChanging(this.favorite, value))
                {
                    this.favorite = value;

                    OnValidateProperty("Favorite");

                    OnPropertyChanged("Favorite");
                }
            }
        }
        /// <summary>
        /// Stored in a 20-character column and indexed together with CompanyID by
        /// CreateTableIndexesCommand.
        /// </summary>
        private string mp3Code;
        public string Mp3Code
        {
            get
            {
                return this.mp3Code;
            }

            set
            {
                if (OnPropertyChanging(this.mp3Code, value))
                {
                    this.mp3Code = value;

                    OnValidateProperty("Mp3Code");

                    OnPropertyChanged("Mp3Code");
                }
            }
        }
        /// <summary>
        /// Defaults to true in the constructor, unlike the other flags, and is persisted as a bit
        /// column.
        /// </summary>
        private bool useAddressForReverseGeocode;
        public bool UseAddressForReverseGeocode
        {
            get
            {
                return this.useAddressForReverseGeocode;
            }

            set
            {
                if (OnPropertyChanging(this.useAddressForReverseGeocode, value))
                {
                    this.useAddressForReverseGeocode = value;

                    OnValidateProperty("UseAddressForReverseGeocode");

                    OnPropertyChanged("UseAddressForReverseGeocode");
                }
            }
        }
        /// <summary>
        /// The constructor creates this collection and each of the other child collections, and
        /// Clone deep-copies them. None of them is saved or loaded by the SQL methods in this
        /// class.
        /// </summary>
        private LocationGeofenceBoundaryCollection boundaries;
        public LocationGeofenceBoundaryCollection Boundaries
        {
            get
            {
                return this.boundaries;
            }

            set
            {
                if (OnPropertyChanging(this.boundaries, value))
                {
                    this.boundaries = value;

                    OnValidateProperty("Boundaries");

                    OnPropertyChanged("Boundaries");
                }
            }
        }

        private JobLocationGeofenceRuleCollection jobGeofences;
		public JobLocationGeofenceRuleCollection JobGeofences
		{
			get
			{
				return this.jobGeofences;
			}

			set
			{
				if (OnPropertyChanging(this.jobGeofences, value))
				{
					this.jobGeofences = value;

					OnValidateProperty("JobGeofences");

					OnPropertyChanged("JobGeofences");
				}
			}
		}
		private LocationETAWarningCollection etaWarnings;
		public LocationETAWarningCollection ETAWarnings
		{
			get
			{
				return this.etaWarnings;
			}

			set
			{
				if (OnPropertyChanging(this.etaWarnings, value))
				{
					this.etaWarnings = value;

					OnValidateProperty("ETAWarnings");

					OnPropertyChanged("ETAWarnings");
				}
			}
		}
        /// <summary>
        /// Not set in the constructor, so it starts as false. It is the last column in the
        /// TR_Location insert and read.
        /// </summary>
        private bool overrideAllDefaultRules;
        public bool OverrideAllDefaultRules
        {
            get
            {
                return this.overrideAllDefaultRules;
            }

            set
            {
                if (OnPropertyChanging(this.overrideAllDefaultRules, value))
                {
                    this.overrideAllDefaultRules = value;

                    OnValidateProperty("OverrideAllDefaultRules");

                    OnPropertyChanged("OverrideAllDefaultRules");
                }
            }
        }

        /// <summary>
        /// Not written by Save or read by LoadFromReader.
        /// </summary>
        private bool exportToDriverNavigationApp;
        public bool ExportToDriverNavigationApp
        {
            get
            {
                return this.exportToDriverNavigationApp;
            }

            set
            {
                if (OnPropertyChanging(this.exportToDriverNavigationApp, value))
                {
                    this.exportToDriverNavigationApp = value;

                    OnValidateProperty("ExportToDriverNavigationApp");

                    OnPropertyChanged("ExportToDriverNavigationApp");
                }
            }
        }

        private GeofenceBreachNotificationCollection breachNotifications;
        public GeofenceBreachNotificationCollection BreachNotifications
        {
            get
            {
                return this.breachNotifications;
            }

            set
            {
                if (OnPropertyChanging(this.breachNotifications, value))
                {
                    this.breachNotifications = value;

                    OnValidateProperty("BreachNotifications");

                    OnPropertyChanged("BreachNotifications");
                }
            }
        }
        
        private LocationCategorisationCollection locationCategorisation;
        public LocationCategorisationCollection LocationCategorisation
        {
            get
            {
                return this.locationCategorisation;
            }

            set
            {
                if (OnPropertyChanging(this.locationCategorisation, value))
                {
                    this.locationCategorisation = value;

                    OnValidateProperty("LocationCategorisation");

                    OnPropertyChanged("LocationCategorisation");
                }
            }
        }

        private LocationCategoryCollection locationCategories;
        public LocationCategoryCollection LocationCategories
        {
            get
            {
                return this.locationCategories;
            }

            // Unlike the other setters, this one only stores the value once OnPropertyChanging
            // accepts it. It runs no OnValidateProperty and raises no PropertyChanged for
            // LocationCategories.
            set
            {
                if (OnPropertyChanging(this.locationCategories, value))
                {
                    this.locationCategories = value;
                }
            }
        }
        
        /// <summary>
        /// A plain auto-property with no change notification, set to false by the constructor and
        /// not persisted here.
        /// </summary>
        public bool UsingDesktopClient { get; set; }

        /// <summary>
        /// Not set by the constructor and not part of the TR_Location insert or read, so it stays 0
        /// unless assigned.
        /// </summary>
        private long tMSLocationId;
        public long TMSLocationId
        {
            get
            {
                return this.tMSLocationId;
            }

            set
            {
                if (OnPropertyChanging(this.tMSLocationId, value))
                {
                    this.tMSLocationId = value;

                    OnValidateProperty("TMSLocationId");

                    OnPropertyChanged("TMSLocationId");
                }
            }
        }
        
        private long countryId;
        public long CountryId
        {
            get
            {
                return this.countryId;
            }

            set
            {
                if (OnPropertyChanging(this.countryId, value))
                {
                    this.countryId = value;

                    OnValidateProperty("CountryId");

                    OnPropertyChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Excluded from XmlSerializer output by XmlIgnore. As an auto-property it raises no change
        /// notification.
        /// </summary>
        [XmlIgnore]
		public string CountryCode { get; set; }
		private string contact;
        public string Contact
        {
            get
            {
                return this.contact;
            }

            set
            {
                if (OnPropertyChanging(this.contact, value))
                {
                    this.contact = value;

                    OnValidateProperty("Contact");

                    OnPropertyChanged("Contact");
                }
            }
        }
        private string telephone;
        public string Telephone
        {
            get
            {
                return this.telephone;
            }

            set
            {
                if (OnPropertyChanging(this.telephone, value))
                {
                    this.telephone = value;

                    OnValidateProperty("Telephone");

                    OnPropertyChanged("Telephone");
                }
            }
        }
        private string email;
        public string Email
        {
            get
            {
                return this.email;
            }

            set
            {
                if (OnPropertyChanging(this.email, value))
                {
                    this.email = value;

                    OnValidateProperty("Email");

                    OnPropertyChanged("Email");
                }
            }
        }
        private string mobile;
        public string Mobile
        {
            get
            {
                return this.mobile;
            }

            set
            {
                if (OnPropertyChanging(this.mobile, value))
                {
                    this.mobile = value;

                    OnValidateProperty("Mobile");

                    OnPropertyChanged("Mobile");
                }
            }
        }
        /// <summary>
        /// The two time-of-day defaults start as DeliveryTimeOfDay.None, and the four FixedDateTime
        /// fields start from one fixed early value set in the constructor. None of these scheduling
        /// fields is written by Save.
        /// </summary>
        private DeliveryTimeOfDay collectionDefaultTimeOfDay;
        public DeliveryTimeOfDay CollectionDefaultTimeOfDay
        {
            get
            {
                return this.collectionDefaultTimeOfDay;
            }

            set
            {
                if (OnPropertyChanging(this.collectionDefaultTimeOfDay, value))
                {
                    this.collectionDefaultTimeOfDay = value;

                    OnValidateProperty("CollectionDefaultTimeOfDay");

                    OnPropertyChanged("CollectionDefaultTimeOfDay");
                }
            }
        }
        private FixedDateTime collectionDateTime;
        public FixedDateTime CollectionDateTime
        {
            get
            {
                return this.collectionDateTime;
            }

            set
            {
                if (OnPropertyChanging(this.collectionDateTime, value))
                {
                    this.collectionDateTime = value;

                    OnValidateProperty("CollectionDateTime");

                    OnPropertyChanged("CollectionDateTime");
                }
            }
        }
        private FixedDateTime collectionDateTimeTwo;
        public FixedDateTime CollectionDateTimeTwo
        {
            get
            {
                return this.collectionDateTimeTwo;
            }

            set
            {
                if (OnPropertyChanging(this.collectionDateTimeTwo, value))
                {
                    this.collectionDateTimeTwo = value;

                    OnValidateProperty("CollectionDateTimeTwo");

                    OnPropertyChanged("CollectionDateTimeTwo");
                }
            }
        }
        private DeliveryTimeOfDay deliveryDefaultTimeOfDay;
        public DeliveryTimeOfDay DeliveryDefaultTimeOfDay
        {
            get
            {
                return this.deliveryDefaultTimeOfDay;
            }

            set
            {
                if (OnPropertyChanging(this.deliveryDefaultTimeOfDay, value))
                {
                    this.deliveryDefaultTimeOfDay = value;

                    OnValidateProperty("DeliveryDefaultTimeOfDay");

                    OnPropertyChanged("DeliveryDefaultTimeOfDay");
                }
            }
        }
        private FixedDateTime deliveryDateTime;
        public FixedDateTime DeliveryDateTime
        {
            get
            {
                return this.deliveryDateTime;
            }

            set
            {
                if (OnPropertyChanging(this.deliveryDateTime, value))
                {
                    this.deliveryDateTime = value;

                    OnValidateProperty("DeliveryDateTime");

                    OnPropertyChanged("DeliveryDateTime");
                }
            }
        }
        private FixedDateTime deliveryDateTimeTwo;
        public FixedDateTime DeliveryDateTimeTwo
        {
            get
            {
                return this.deliveryDateTimeTwo;
            }

            set
            {
                if (OnPropertyChanging(this.deliveryDateTimeTwo, value))
                {
                    this.deliveryDateTimeTwo = value;

                    OnValidateProperty("DeliveryDateTimeTwo");

                    OnPropertyChanged("DeliveryDateTimeTwo");
                }
            }
        }
        /// <summary>
        /// Restrictions and the following diary, tail-lift and waste fields are in-memory
        /// properties only. Their constructor defaults are empty strings, false, 0 or
        /// WasteFacilityType.NotSet.
        /// </summary>
        private string restrictions;
        public string Restrictions
        {
            get
            {
                return this.restrictions;
            }

            set
            {
                if (OnPropertyChanging(this.restrictions, value))
                {
                    this.restrictions = value;

                    OnValidateProperty("Restrictions");

                    OnPropertyChanged("Restrictions");
                }
            }
        }
        private int diaryLineNumber;
        public int DiaryLineNumber
        {
            get
            {
                return this.diaryLineNumber;
            }

            set
            {
                if (OnPropertyChanging(this.diaryLineNumber, value))
                {
                    this.diaryLineNumber = value;

                    OnValidateProperty("DiaryLineNumber");

                    OnPropertyChanged("DiaryLineNumber");
                }
            }
        }
        private bool tailLiftRequired;
        public bool TailLiftRequired
        {
            get
            {
                return this.tailLiftRequired;
            }

            set
            {
                if (OnPropertyChanging(this.tailLiftRequired, value))
                {
                    this.tailLiftRequired = value;

                    OnValidateProperty("TailLiftRequired");

                    OnPropertyChanged("TailLiftRequired");
                }
            }
        }
        private bool hauliersWasteFacility;
        public bool HauliersWasteFacility
        {
            get
            {
                return this.hauliersWasteFacility;
            }

            set
            {
                if (OnPropertyChanging(this.hauliersWasteFacility, value))
                {
                    this.hauliersWasteFacility = value;

                    OnValidateProperty("HauliersWasteFacility");

                    OnPropertyChanged("HauliersWasteFacility");
                }
            }
        }
        private long wasteOriginOrDestination;
        public long WasteOriginOrDestination
        {
            get
            {
                return this.wasteOriginOrDestination;
            }

            set
            {
                if (OnPropertyChanging(this.wasteOriginOrDestination, value))
                {
                    this.wasteOriginOrDestination = value;

                    OnValidateProperty("WasteOriginOrDestination");

                    OnPropertyChanged("WasteOriginOrDestination");
                }
            }
        }
        private WasteFacilityType anotherWasteFacilityType;
        public WasteFacilityType AnotherWasteFacilityType
        {
            get
            {
                return this.anotherWasteFacilityType;
            }

            set
            {
                if (OnPropertyChanging(this.anotherWasteFacilityType, value))
                {
                    this.anotherWasteFacilityType = value;

                    OnValidateProperty("AnotherWasteFacilityType");

                    OnPropertyChanged("AnotherWasteFacilityType");
                }
            }
        }
        private bool municipalSource;
        public bool MunicipalSource
        {
            get
            {
                return this.municipalSource;
            }

            set
            {
                if (OnPropertyChanging(this.municipalSource, value))
                {
                    this.municipalSource = value;

                    OnValidateProperty("MunicipalSource");

                    OnPropertyChanged("MunicipalSource");
                }
            }
        }
        private string wasteLicenceNumber;
        public string WasteLicenceNumber
        {
            get
            {
                return this.wasteLicenceNumber;
            }

            set
            {
                if (OnPropertyChanging(this.wasteLicenceNumber, value))
                {
                    this.wasteLicenceNumber = value;

                    OnValidateProperty("WasteLicenceNumber");

                    OnPropertyChanged("WasteLicenceNumber");
                }
            }
        }
        private LocationSource source;
        public LocationSource Source
        {
            get
            {
                return this.source;
            }

            set
            {
                if (OnPropertyChanging(this.source, value))
                {
                    this.source = value;

                    OnValidateProperty("Source");

                    OnPropertyChanged("Source");
                }
            }
        }
        private string companyCode;
        public string CompanyCode
        {
            get
            {
                return this.companyCode;
            }

            set
            {
                if (OnPropertyChanging(this.companyCode, value))
                {
                    this.companyCode = value;

                    OnValidateProperty("CompanyCode");

                    OnPropertyChanged("CompanyCode");
                }
            }
        }
        private int turnaroundTime;
        public int TurnaroundTime
        {
            get
            {
                return this.turnaroundTime;
            }

            set
            {
                if (OnPropertyChanging(this.turnaroundTime, value))
                {
                    this.turnaroundTime = value;

                    OnValidateProperty("TurnaroundTime");

                    OnPropertyChanged("TurnaroundTime");
                }
            }
        }

        /// <summary>
        /// Both contact lists are created empty in the constructor. Assigning either raises no
        /// notification, and Clone leaves both shared between the original and the copy.
        /// </summary>
        public SuspendableObservableCollection<Pelratia.AdvancedServices.Alerts.AlertContact> ContactCollection { get; set; }
        public List<Pelratia.AdvancedServices.Alerts.AlertContact> DeletedContactCollection { get; set; }

        /// <summary>
        /// The constructor does not initialise this field, so it is null until assigned. Clone
        /// keeps the same reference on the copy.
        /// </summary>
        private LocationsRouteCorridorLine routeCorridorLine;
        public LocationsRouteCorridorLine RouteCorridorLine
        {
            get
            {
                return this.routeCorridorLine;
            }
            
            set
            {
                if (OnPropertyChanging(this.routeCorridorLine, value))
                {
                    this.routeCorridorLine = value;

                    OnValidateProperty("RouteCorridorLine");

                    OnPropertyChanged("RouteCorridorLine");
                }
            }
        }

        /// <summary>
        /// Gives most fields non-null defaults, so string columns and IsAuditRequired comparisons
        /// start from empty strings rather than null. Address is assigned through its property, so
        /// the OnPropertyChanging, validation and notification pipeline runs during construction.
        /// The other fields are written directly.
        /// </summary>
        public Location()
        {
            description = String.Empty;
            globalFence = false;
            // Uses local time (DateTime.Now), not UTC. The same applies to CreateAudit's
            // CreationDate.
            fenceLastAmended = DateTime.Now;
            deletionFlag = false;
            type = GeofenceType.General;
            Address = new Address();
            markerText = "";
            // Foreground and background default to two different hex color strings, so a new
            // marker's text contrasts with its fill.
            markerForeColor = "#FFFFFFFF";
            markerBackColor = "#FF000000";
            customerId = 0;
            favorite = false;
            mp3Code = "";
            useAddressForReverseGeocode = true;

            boundaries = new LocationGeofenceBoundaryCollection();
			breachNotifications = new GeofenceBreachNotificationCollection();
            locationCategorisation = new LocationCategorisationCollection();
            locationCategories = new LocationCategoryCollection();
			jobGeofences = new JobLocationGeofenceRuleCollection();
			etaWarnings = new LocationETAWarningCollection();
            UsingDesktopClient = false;

            deliveryDefaultTimeOfDay = DeliveryTimeOfDay.None;
            // The four collection and delivery date-times share one fixed early DateTime value,
            // converted to FixedDateTime by the assignment.
            collectionDateTime = new DateTime(1901, 1, 1, 0, 0, 0);
            collectionDateTimeTwo = new DateTime(1901, 1, 1, 0, 0, 0);
            collectionDefaultTimeOfDay = DeliveryTimeOfDay.None;
            deliveryDateTime = new DateTime(1901, 1, 1, 0, 0, 0);
            deliveryDateTimeTwo = new DateTime(1901, 1, 1, 0, 0, 0);

            contact = "";
            telephone = "";
            email = "";
            mobile = "";
            restrictions = "";
            anotherWasteFacilityType = WasteFacilityType.NotSet;
            wasteLicenceNumber = "";
            companyCode = "";

            ContactCollection = new SuspendableObservableCollection<Pelratia.AdvancedServices.Alerts.AlertContact>();
            DeletedContactCollection = new List<Pelratia.AdvancedServices.Alerts.AlertContact>();
        }

        /// <summary>
        /// Keeps the base rules and adds one that ties the Description property to
        /// OnValidateDescription, using the message shown when the rule fails.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            AddBusinessRule(new BusinessRule("Description", "A description must be entered.", () => OnValidateDescription()));
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exception thrown if values are null")]
        private bool OnValidateDescription()
        {
            // Null and empty fail. Whitespace-only text such as a single space passes, because
            // IsNullOrEmpty does not trim.
            if (String.IsNullOrEmpty(description))
                return false;

            return true;
        }

        /// <summary>
        /// Decides whether a change from compare to this instance should be audited. Any single
        /// difference among description, amendment time, address text, postcode, coordinates,
        /// marker text or marker colors is enough.
        /// </summary>
        public bool IsAuditRequired(Location compare)
        {
            // With no instance to compare against, no audit is requested.
            if (compare == null)
                return false;

            var result = false;

            // Address is compared as its piped string and also by postcode and coordinates, so a
            // marker moved without any text change still triggers an audit. Both objects' Address
            // and GeoPoint are dereferenced, so both must be set. The compare object's color
            // fields are read directly, which works because it is the same class.
            if (this.description != compare.Description ||
                this.fenceLastAmended != compare.FenceLastAmended ||
                this.address.ToPipedString() != compare.Address.ToPipedString() ||
                this.address.Postcode != compare.Address.Postcode ||
                this.address.GeoPoint.Lat != compare.Address.GeoPoint.Lat ||
                this.address.GeoPoint.Long != compare.Address.GeoPoint.Long ||
                this.markerText != compare.MarkerText ||
                this.markerBackColor != compare.markerBackColor ||
                this.markerForeColor != compare.markerForeColor)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Fills a LocationAudit with this location's CompanyId and Id, the editor and amendment
        /// type, and the local current time. The Location it stores is this instance itself, not a
        /// Clone().
        /// </summary>
        public LocationAudit CreateAudit(string amendedBy, AmendmentType amendedIn)
        {
            return new LocationAudit
            {
                CompanyId = this.CompanyId,
                LocationId = this.Id,
                AmendedBy = amendedBy,
                AmendedIn = amendedIn,
                CreationDate = DateTime.Now,
                Location = this
            };
        }

        /// <summary>
        /// A location shows as its description wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return this.description;
        }

        /// <summary>
        /// Holds the same nineteen-column list, in the same order, as Save and CreateTableCommand,
        /// and ends at VALUES so a caller can append value tuples. All three column lists must
        /// change together.
        /// </summary>
        public const string InsertSql = "INSERT INTO [TR_Location] " +
                                    "(ID, CompanyID, Description, GlobalFence, FenceLastAmended, DeletionFlag, Type, Address, PostCode, MarkerGeoPointLatitude, MarkerGeoPointLongitude, MarkerText, MarkerBackColor, MarkerForeColor, CustomerID, Favorite, Mp3Code, UseAddressForReverseGeocode, OverrideAllDefaultRules) " +
                                    "VALUES ";

        /// <summary>
        /// Always issues an INSERT, never an UPDATE, so saving a location whose ID already exists
        /// violates the primary key defined in CreateTableCommand. It runs in the Transaction
        /// supplied by the base class.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandText = "INSERT INTO [TR_Location] " +
                                            "(ID, CompanyID, Description, GlobalFence, FenceLastAmended, DeletionFlag, Type, Address, PostCode, MarkerGeoPointLatitude, MarkerGeoPointLongitude, MarkerText, MarkerBackColor, MarkerForeColor, CustomerID, Favorite, Mp3Code, UseAddressForReverseGeocode, OverrideAllDefaultRules) " +
                                            "VALUES " +
                                            "(@ID, @CompanyID, @Description, @GlobalFence, @FenceLastAmended, @DeletionFlag, @Type, @Address, @PostCode, @MarkerGeoPointLatitude, @MarkerGeoPointLongitude, @MarkerText, @MarkerBackColor, @MarkerForeColor, @CustomerID, @Favorite, @Mp3Code, @UseAddressForReverseGeocode, @OverrideAllDefaultRules);";

                    DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = this.CompanyId;
                    // Parameter sizes mirror the column widths in CreateTableCommand: 255 for
                    // Description, 150 for Address, 20 for PostCode and Mp3Code, 10 for MarkerText
                    // and 16 for each color.
                    DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 255).Value = this.description;
                    DatabaseCommand.Add(command.Parameters, "@GlobalFence", SqlDbType.Bit).Value = this.globalFence;
                    DatabaseCommand.Add(command.Parameters, "@FenceLastAmended", SqlDbType.DateTime).Value = this.FenceLastAmended;
                    DatabaseCommand.Add(command.Parameters, "@DeletionFlag", SqlDbType.Bit).Value = this.DeletionFlag;
                    // The enum value goes into an Int parameter, and LoadFromReader casts the
                    // stored int back to GeofenceType.
                    DatabaseCommand.Add(command.Parameters, "@Type", SqlDbType.Int).Value = this.Type;
                    // The address lines are flattened into one piped string. LoadFromReader splits
                    // it on '|' to rebuild the Address, so a line that itself contains '|' would
                    // come back as extra lines.
                    DatabaseCommand.Add(command.Parameters, "@Address", SqlDbType.NVarChar, 150).Value = this.Address.ToPipedString();
                    DatabaseCommand.Add(command.Parameters, "@PostCode", SqlDbType.NVarChar, 20).Value = this.Address.Postcode;
                    // When the address has no GeoPoint, or one without a value, both coordinates
                    // are written as the database null from the IDbFactory registered with
                    // Xamarin.Forms DependencyService. That service must be registered before Save
                    // runs.
                    DatabaseCommand.Add(command.Parameters, "@MarkerGeoPointLatitude", SqlDbType.Float).Value = this.Address.GeoPoint != null && this.Address.GeoPoint.HasValue ? this.Address.GeoPoint.Lat : Xamarin.Forms.DependencyService.Get<IDbFactory>().NullValue();
                    DatabaseCommand.Add(command.Parameters, "@MarkerGeoPointLongitude", SqlDbType.Float).Value = this.Address.GeoPoint != null && this.Address.GeoPoint.HasValue ? this.Address.GeoPoint.Long : Xamarin.Forms.DependencyService.Get<IDbFactory>().NullValue();
                    DatabaseCommand.Add(command.Parameters, "@MarkerText", SqlDbType.NVarChar, 10).Value = this.markerText;
                    DatabaseCommand.Add(command.Parameters, "@MarkerBackColor", SqlDbType.NVarChar, 16).Value = this.markerBackColor;
                    DatabaseCommand.Add(command.Parameters, "@MarkerForeColor", SqlDbType.NVarChar, 16).Value = this.markerForeColor;
                    DatabaseCommand.Add(command.Parameters, "@CustomerID", SqlDbType.BigInt).Value = this.customerId;
                    DatabaseCommand.Add(command.Parameters, "@Favorite", SqlDbType.Bit).Value = this.favorite;
                    DatabaseCommand.Add(command.Parameters, "@Mp3Code", SqlDbType.NVarChar, 20).Value = this.mp3Code;
                    DatabaseCommand.Add(command.Parameters, "@UseAddressForReverseGeocode", SqlDbType.Bit).Value = this.useAddressForReverseGeocode;
                    DatabaseCommand.Add(command.Parameters, "@OverrideAllDefaultRules", SqlDbType.Bit).Value = this.overrideAllDefaultRules;

                    // The command runs inside the object's Transaction, so the insert commits or
                    // rolls back with whatever else shares that transaction.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged through Core.Application.WriteLog before it is rethrown,
                // so callers still see the exception.
                Core.Application.WriteLog(ex);

                throw ex;
            }
        }

        /// <summary>
        /// Builds insert text from an XML form of a location rather than from a live object. The
        /// address is passed as an AsWritten key holding the already joined string. The other
        /// eighteen keys name values under the location element, each with its target type, and all
        /// nineteen entries follow the column order of InsertSql and Save.
        /// </summary>
        public static string GenerateInsert(XElement location)
        {
            // Reads AddressLine1 through AddressLine7 under the Address element with
            // SqlHelper.GenerateValue<string> and joins them with six '|' separators. This is the
            // same piped form LoadFromReader splits into lines.
            string addressString = SqlHelper.GenerateValue<string>(location.Element("Address"), "AddressLine1") + "|" + SqlHelper.GenerateValue<string>(location.Element("Address"), "AddressLine2") + "|" + SqlHelper.GenerateValue<string>(location.Element("Address"), "AddressLine3") + "|" + SqlHelper.GenerateValue<string>(location.Element("Address"), "AddressLine4") + "|" + SqlHelper.GenerateValue<string>(location.Element("Address"), "AddressLine5") + "|" + SqlHelper.GenerateValue<string>(location.Element("Address"), "AddressLine6") + "|" + SqlHelper.GenerateValue<string>(location.Element("Address"), "AddressLine7");
            return SqlHelper.GenerateInsert(location, new Dictionary<object, Type>
                {
                    { "Id", typeof(long) },
                    { "CompanyId", typeof(int) },
                    { "Description", typeof(string) },
                    { "GlobalFence", typeof(bool) },
                    { "FenceLastAmended", typeof(DateTime) },
                    { "DeletionFlag", typeof(bool) },
                    { "Type", typeof(GeofenceType) },
                    { new AsWritten(addressString), typeof(string) },
                    { "Address.Postcode", typeof(string) },
                    { "Address.Lat", typeof(double) },
                    { "Address.Long", typeof(double) },
                    { "MarkerText", typeof(string) },
                    { "MarkerBackColor", typeof(string) },
                    { "MarkerForeColor", typeof(string) },
                    { "CustomerId", typeof(long) },
                    { "Favorite", typeof(bool) },
                    { "Mp3Code", typeof(string) },
                    { "UseAddressForReverseGeocode", typeof(bool) },
                    { "OverrideAllDefaultRules", typeof(bool) }
                });
        }

        /// <summary>
        /// Removes only this location's row, matched by ID, within the current Transaction. Child
        /// collections are untouched, and unlike Save there is no logging, so any error goes
        /// straight to the caller.
        /// </summary>
        public void Delete()
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [TR_Location] WHERE ID = @ID";

                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Fills the fields directly rather than through the property setters, so no
        /// OnPropertyChanging, validation or PropertyChanged runs while loading. Only the nineteen
        /// TR_Location columns are read; the child collections, contact, scheduling and waste
        /// fields keep their constructor values.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<long>(reader["ID"]);
            this.CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            this.description = DataField.GetValue<string>(reader["Description"]);
            this.globalFence = DataField.GetValue<bool>(reader["GlobalFence"]);
            this.fenceLastAmended = DataField.GetValue<DateTime>(reader["FenceLastAmended"]);
            this.deletionFlag = DataField.GetValue<bool>(reader["DeletionFlag"]);
            this.type = (GeofenceType)DataField.GetValue<int>(reader["Type"]);
            // Each piped segment becomes one address line. The postcode is stored in a separate
            // column, so it is set afterwards.
            this.address = new Address(DataField.GetValue<string>(reader["Address"]).Split('|'));
            this.address.Postcode = DataField.GetValue<string>(reader["PostCode"]);
            var lat = DataField.GetValue<double>(reader["MarkerGeoPointLatitude"]);
            var lon = DataField.GetValue<double>(reader["MarkerGeoPointLongitude"]);
            // A coordinate of exactly 0 on either axis is treated as no position. For example,
            // latitude 51.5 with longitude 0 loads as GeoPoint.Null; only when both values are
            // non-zero is a GeoPoint built.
            if (lat != 0 && lon != 0)
            {
                this.address.GeoPoint = new GeoPoint { Lat = lat, Long = lon }; 
            }
            else
            {
                this.Address.GeoPoint = GeoPoint.Null;
            }
            this.markerText = DataField.GetValue<string>(reader["MarkerText"]);
            this.markerBackColor = DataField.GetValue<string>(reader["MarkerBackColor"]);
            this.markerForeColor = DataField.GetValue<string>(reader["MarkerForeColor"]);
            this.customerId = DataField.GetValue<long>(reader["CustomerID"]);
            this.favorite = DataField.GetValue<bool>(reader["Favorite"]);
            this.mp3Code = DataField.GetValue<string>(reader["Mp3Code"]);
            this.useAddressForReverseGeocode = DataField.GetValue<bool>(reader["UseAddressForReverseGeocode"]);
            this.overrideAllDefaultRules = DataField.GetValue<bool>(reader["OverrideAllDefaultRules"]);
        }

        public static string CreateTableCommand()
        {
            // Column names, order and widths must stay aligned with Save, LoadFromReader and
            // InsertSql. Only ID and CompanyID are NOT NULL, and ID is the primary key.
            return "CREATE TABLE [TR_Location]" +
                "(" +
                "[ID] [bigint] NOT NULL," +
                "[CompanyID] [int] NOT NULL," +
                "[Description] [nvarchar](255)," +
                "[GlobalFence] [bit]," +
                "[FenceLastAmended] [datetime]," +
                "[DeletionFlag] [bit]," +
                "[Type] [int]," +
                "[Address] [nvarchar](150)," +
                "[PostCode] [nvarchar](20)," +
                "[MarkerGeoPointLatitude] [float]," +
                "[MarkerGeoPointLongitude] [float]," +
                "[MarkerText] [nvarchar](10)," +
                "[MarkerBackColor] [nvarchar](16)," +
                "[MarkerForeColor] [nvarchar](16)," +
                "[CustomerID] [bigint]," +
                "[Favorite] [bit]," +
                "[Mp3Code] [nvarchar](20)," +
                "[UseAddressForReverseGeocode] [bit]," +
                "[OverrideAllDefaultRules] [bit],"+
                "PRIMARY KEY (Id))";
        }

        public static string CreateTableIndexesCommand()
        {
            // A composite ascending index on CompanyID then Mp3Code, so lookups that filter by
            // company, or by company and code, can use it.
            return "CREATE INDEX [IX_TR_Location_CompanyId_Mp3Code] ON [TR_Location] ([CompanyID] ASC, Mp3Code ASC);";
        }

        public static string ClearTableCommand()
        {
            // Empties the table without dropping it, so the schema and index remain and
            // CreateTableCommand is not needed again afterwards.
            return "DELETE FROM [TR_Location];";
        }
    }
}
