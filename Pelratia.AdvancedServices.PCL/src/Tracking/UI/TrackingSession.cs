/*
 * Holds a user's unit-tracking preferences as a bindable settings object built on BaseObject. Most
 * scalar settings share one setter path: OnPropertyChanging is asked first, and only when it
 * returns true is the field written, then OnValidateProperty and OnPropertyChanged run for that
 * name. The collection, session and traffic feed properties skip that path and just swap their
 * value, so replacing them raises no validation or change events. AllowScreenRefresh is the one
 * setter that also reruns validation for another property, RefreshInterval. Several collections
 * carry Obsolete attributes, so code that uses them gets a warning.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Core.AspBridge;

namespace Pelratia.AdvancedServices.Tracking.UI
{
	public class TrackingSession : BaseObject
	{
		#region ObjectModel
		private bool allowScreenRefresh;
		public bool AllowScreenRefresh {
			get {
				return this.allowScreenRefresh;
			}
			set {
				// The change only goes ahead when OnPropertyChanging returns true; otherwise the
				// field, validation and notification are all left untouched. The other gated
				// setters below follow the same rule.
				if (this.OnPropertyChanging (this.allowScreenRefresh, value)) {
					this.allowScreenRefresh = value;
					// The field is written before validation, so both validations see the new
					// flag. RefreshInterval is checked after AllowScreenRefresh and before the
					// change event, so listeners are told of the change only after both have been
					// revalidated.
					this.OnValidateProperty("AllowScreenRefresh");
					// Calling revalidation of refresh interval here
					this.OnValidateProperty ("RefreshInterval");
					this.OnPropertyChanged ("AllowScreenRefresh");
				}
			}
		}

		private int defaultDateMethod;
		public int DefaultDateMethod {
			get {
				return this.defaultDateMethod;
			}
			set {
				if (this.OnPropertyChanging (this.defaultDateMethod, value)) {
					this.defaultDateMethod = value;
					this.OnValidateProperty ("DefaultDateMethod");
					this.OnPropertyChanged ("DefaultDateMethod");
				}
			}
		}

		/// <summary>
		/// Starts as an empty list, so readers get no null until a caller assigns one. The setter
		/// stores any reference, null included, without validation or a change event.
		/// </summary>
		private List<UserSelectionPreference> defaultUserSelectionPreferenceCollection = new List<UserSelectionPreference> (); 
		public List<UserSelectionPreference> DefaultUserSelectionPreferenceCollection {
			get {
				return this.defaultUserSelectionPreferenceCollection;
			}
			set {
				this.defaultUserSelectionPreferenceCollection = value;
			}
		}

		private MapDefaultView defaultView;
		public MapDefaultView DefaultView {
			get {
				return this.defaultView;
			}
			set {
				if (this.OnPropertyChanging (this.defaultView, value)) {
					this.defaultView = value;
					this.OnValidateProperty ("DefaultView");
					this.OnPropertyChanged ("DefaultView");
				}
			}
		}

		/// <summary>
		/// Has no initialiser, so it is null until assigned and callers must check before
		/// iterating. The setter raises no change event, so bound views do not learn of a new list.
		/// </summary>
		private List<MapDefaultView> defaultViewCollection;
		public List<MapDefaultView> DefaultViewCollection {
			get {
				return this.defaultViewCollection;
			}
			set {
				this.defaultViewCollection = value;
			}
		}

		/// <summary>
		/// Also null until assigned, unlike the other obsolete collections, which start empty.
		/// </summary>
		private List<JobStatus> jobStatusCollection;
		[Obsolete("Not required")]
		public List<JobStatus> JobStatusCollection {
			get {
				return this.jobStatusCollection;
			}
			set {
				this.jobStatusCollection = value;
			}
		}

		private bool denyAccessToContextTrackingOptions;
		public bool DenyAccessToContextTrackingOptions {
			get {
				return this.denyAccessToContextTrackingOptions;
			}
			set {
				if (this.OnPropertyChanging (this.denyAccessToContextTrackingOptions, value)) {
					this.denyAccessToContextTrackingOptions = value;
					this.OnValidateProperty ("DenyAccessToContextTrackingOptions");
					this.OnPropertyChanged ("DenyAccessToContextTrackingOptions");
				}
			}
		}

		private bool denyAccessToLocationTrackingOptions;
		public bool DenyAccessToLocationTrackingOptions {
			get {
				return this.denyAccessToLocationTrackingOptions;
			}
			set {
				if (this.OnPropertyChanging (this.denyAccessToLocationTrackingOptions, value)) {
					this.denyAccessToLocationTrackingOptions = value;
					this.OnValidateProperty ("DenyAccessToLocationTrackingOptions");
					this.OnPropertyChanged ("DenyAccessToLocationTrackingOptions");
				}
			}
		}

		private bool displayArchivedFleet;
		public bool DisplayArchivedFleet {
			get {
				return this.displayArchivedFleet;
			}
			set {
				if (this.OnPropertyChanging (this.displayArchivedFleet, value)) {
					this.displayArchivedFleet = value;
					this.OnValidateProperty ("DisplayArchivedFleet");
					this.OnPropertyChanged ("DisplayArchivedFleet");
				}
			}
		}

		private bool displayVehicleLabels;
		public bool DisplayVehicleLabels {
			get {
				return this.displayVehicleLabels;
			}
			set {
				if (this.OnPropertyChanging (this.displayVehicleLabels, value)) {
					this.displayVehicleLabels = value;
					this.OnValidateProperty ("DisplayVehicleLabels");
					this.OnPropertyChanged ("DisplayVehicleLabels");
				}
			}
		}

		/// <summary>
		/// Like the other int settings here, it reads 0 until set. This class itself enforces no
		/// range on the value.
		/// </summary>
		private int fleetClusterLevel;
		public int FleetClusterLevel {
			get {
				return this.fleetClusterLevel;
			}
			set {
				if (this.OnPropertyChanging (this.fleetClusterLevel, value)) {
					this.fleetClusterLevel = value;
					this.OnValidateProperty ("FleetClusterLevel");
					this.OnPropertyChanged ("FleetClusterLevel");
				}
			}
		}

		private bool haulierOptionsAvailable;
		public bool HaulierOptionsAvailable {
			get {
				return this.haulierOptionsAvailable;
			}
			set {
				if (this.OnPropertyChanging (this.haulierOptionsAvailable, value)) {
					this.haulierOptionsAvailable = value;
					this.OnValidateProperty ("HaulierOptionsAvailable");
					this.OnPropertyChanged ("HaulierOptionsAvailable");
				}
			}
		}

		private ManifestDateOrder manifestDateOrder;
		public ManifestDateOrder ManifestDateOrder {
			get {
				return this.manifestDateOrder;
			}
			set {
				if (this.OnPropertyChanging (this.manifestDateOrder, value)) {
					this.manifestDateOrder = value;
					this.OnValidateProperty ("ManifestDateOrder");
					this.OnPropertyChanged ("ManifestDateOrder");
				}
			}
		}

		private int maximumFindResults;
		public int MaximumFindResults {
			get {
				return this.maximumFindResults;
			}
			set {
				if (this.OnPropertyChanging (this.maximumFindResults, value)) {
					this.maximumFindResults = value;
					this.OnValidateProperty ("MaximumFindResults");
					this.OnPropertyChanged ("MaximumFindResults");
				}
			}
		}

		/// <summary>
		/// Unlike the other settings, this one has an explicit default, MapAndGrid, so a fresh
		/// session prefers that view before any value is loaded.
		/// </summary>
		private UnitTrackingViewPreference preferredViewType = UnitTrackingViewPreference.MapAndGrid;
		public UnitTrackingViewPreference PreferredViewType {
			get {
				return this.preferredViewType;
			}
			set {
				if (this.OnPropertyChanging (this.preferredViewType, value)) {
					this.preferredViewType = value;
					this.OnValidateProperty ("PreferredViewType");
					this.OnPropertyChanged ("PreferredViewType");
				}
			}
		}

		/// <summary>
		/// Its validation also runs whenever AllowScreenRefresh changes, not only when this value
		/// is set.
		/// </summary>
		private int refreshInterval;
		public int RefreshInterval {
			get {
				return this.refreshInterval;
			}
			set {
				if (this.OnPropertyChanging (this.refreshInterval, value)) {
					this.refreshInterval = value;
					this.OnValidateProperty ("RefreshInterval");
					this.OnPropertyChanged ("RefreshInterval");
				}
			}
		}

		/// <summary>
		/// Obsolete but still initialised to an empty list, so older callers can read it without a
		/// null check.
		/// </summary>
		private List<ReportingGroup> reportingGroupCollection = new List<ReportingGroup> (); 
		[Obsolete("Not required")]
		public List<ReportingGroup> ReportingGroupCollection {
			get {
				return this.reportingGroupCollection;
			}
			set {
				this.reportingGroupCollection = value;
			}
		}

		private bool suppressManifestsInTracking;
		public bool SuppressManifestsInTracking {
			get {
				return this.suppressManifestsInTracking;
			}
			set {
				if (this.OnPropertyChanging (this.suppressManifestsInTracking, value)) {
					this.suppressManifestsInTracking = value;
					this.OnValidateProperty ("SuppressManifestsInTracking");
					this.OnPropertyChanged ("SuppressManifestsInTracking");
				}
			}
		}

		private bool suppressManifestsInJobTracking;
		public bool SuppressManifestsInJobTracking {
			get {
				return this.suppressManifestsInJobTracking;
			}
			set {
				if (this.OnPropertyChanging (this.suppressManifestsInJobTracking, value)) {
					this.suppressManifestsInJobTracking = value;
					this.OnValidateProperty ("SuppressManifestsInJobTracking");
					this.OnPropertyChanged ("SuppressManifestsInJobTracking");
				}
			}
		}

		private int treeViewDisplayStyle;
		public int TreeViewDisplayStyle {
			get {
				return this.treeViewDisplayStyle;
			}
			set {
				if (this.OnPropertyChanging (this.treeViewDisplayStyle, value)) {
					this.treeViewDisplayStyle = value;
					this.OnValidateProperty ("TreeViewDisplayStyle");
					this.OnPropertyChanged ("TreeViewDisplayStyle");
				}
			}
		}

		private int fullDetailMapScale;
		public int FullDetailMapScale {
			get {
				return this.fullDetailMapScale;
			}
			set {
				if (this.OnPropertyChanging (this.fullDetailMapScale, value)) {
					this.fullDetailMapScale = value;
					this.OnValidateProperty ("FullDetailMapScale");
					this.OnPropertyChanged ("FullDetailMapScale");
				}
			}
		}

		/// <summary>
		/// A plain reference with no change event, so swapping the session neither notifies bound
		/// views nor reruns validation.
		/// </summary>
		private Session userSession;
		public Session UserSession {
			get {
				return this.userSession;
			}
			set {
				this.userSession = value;
			}
		}

		/// <summary>
		/// Has no access modifier, so the field is private like the others; the list starts empty.
		/// </summary>
		List<Vehicle> vehicles = new List<Vehicle> ();
		[Obsolete("Not required")]
		public List<Vehicle> Vehicles {
			get {
				return this.vehicles;
			}
			set {
				this.vehicles = value;
			}
		}

		/// <summary>
		/// Starts empty. Replacing the list raises nothing, and a List does not report items added
		/// to it.
		/// </summary>
		private List<CategoryWithLocationItems> categoriesWithLocations = new List<CategoryWithLocationItems> ();
		public List<CategoryWithLocationItems> CategoriesWithLocations {
			get {
				return this.categoriesWithLocations;
			}
			set {
				this.categoriesWithLocations = value;
			}
		}

		/// <summary>
		/// Stored without the change path, so a new feed id raises no event; it reads 0 until
		/// assigned.
		/// </summary>
		private long defaultTrafficFeedId;
		public long DefaultTrafficFeedId {
			get {
				return this.defaultTrafficFeedId;
			}
			set {
				this.defaultTrafficFeedId = value;
			}
		}
		#endregion
	}
}
