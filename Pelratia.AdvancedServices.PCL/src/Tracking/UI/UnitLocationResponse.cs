/*
 * Carries one unit's tracking result for display: its id, current location, driver details,
 * preformatted content, icon strings, manifest loads, metrics and tacho analysis. Most setters
 * write the field and call OnPropertyChanged with no comparison, so assigning an equal value still
 * raises an event. Only DriverTachoAnalysis uses the gated OnPropertyChanging and
 * OnValidateProperty path. The constructor fills defaults inside a BeginInitialize and
 * EndInitialize bracket, and the two Load methods overwrite the unit content field directly, which
 * bypasses notification.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.Tracking.UI
{
	public class UnitLocationResponse : BaseObject
	{

		#region ObjectModel
		private long unitId;
		public long UnitId {
			get {
				return this.unitId;
			}
			set {
				this.unitId = value;
				// Notifies on every assignment, even when the id is unchanged, since nothing
				// compares it with the old value.
				this.OnPropertyChanged ("UnitId");
			}
		}

		private LocationHistory currentLocation;
		public LocationHistory CurrentLocation {
			get {
				return this.currentLocation;
			}
			set {
				this.currentLocation = value;
				this.OnPropertyChanged ("CurrentLocation");
			}
		}

		private string displayLabel;
		[Obsolete("The client should download and cache the stuff it needs to do this to kill load on the servers.")]
		public string DisplayLabel {
			get {
				return this.displayLabel;
			}
			set {
				this.displayLabel = value;
				this.OnPropertyChanged ("DisplayLabel");
			}
		}

		/// <summary>
		/// Initialised to an empty string here, so this and FridgeFormattedContent read as empty,
		/// not null, on a new instance, while DisplayLabel stays null.
		/// </summary>
		private string displayFormattedContent = "";
		[Obsolete("The client should download and cache the stuff it needs to do this to kill load on the servers.")]
		public string DisplayFormattedContent {
			get {
				return this.displayFormattedContent;
			}
			set {
				this.displayFormattedContent = value;
				this.OnPropertyChanged ("DisplayFormattedContent");
			}
		}

		private string unitFormattedContent = "";
		[Obsolete("The client should download and cache the stuff it needs to do this to kill load on the servers.")]
		public string UnitFormattedContent {
			get {
				return this.unitFormattedContent;
			}
			set {
				this.unitFormattedContent = value;
				this.OnPropertyChanged ("UnitFormattedContent");
			}
		}

		private string fridgeFormattedContent = "";
		public string FridgeFormattedContent {
			get {
				return this.fridgeFormattedContent;
			}
			set {
				this.fridgeFormattedContent = value;
				this.OnPropertyChanged ("FridgeFormattedContent");
			}
		}

		private string unitTooltipContent = "";
		[Obsolete("Remove this as it should be calculated in the presentation layer.")]
		public string UnitTooltipContent {
			get {
				return this.unitTooltipContent;
			}
			set {
				this.unitTooltipContent = value;
				this.OnPropertyChanged ("UnitTooltipContent");
			}
		}

		private string driver1;
		[Obsolete("Remove this as it should be calculated in the presentation layer.")]
		public string Driver1 {
			get {
				return this.driver1;
			}
			set {
				this.driver1 = value;
				// The event is raised under the name Driver1Name, not Driver1, so bindings and
				// listeners must watch Driver1Name to see this change; Driver2 follows the same
				// pattern with Driver2Name.
				this.OnPropertyChanged ("Driver1Name");
			}
		}

		/// <summary>
		/// Notifies under "Driver1Telephone".
		/// </summary>
		private string driver1Telephone;
		[Obsolete("Remove this as it should be calculated in the presentation layer.")]
		public string Driver1Telephone {
			get {
				return this.driver1Telephone;
			}
			set {
				this.driver1Telephone = value;
				this.OnPropertyChanged ("Driver1Telephone");
			}
		}

		private string driver2;
		[Obsolete("Remove this as it should be calculated in the presentation layer.")]
		public string Driver2 {
			get {
				return this.driver2;
			}
			set {
				this.driver2 = value;
				this.OnPropertyChanged ("Driver2Name");
			}
		}

		/// <summary>
		/// Notifies under "Driver2Telephone".
		/// </summary>
		private string driver2Telephone;
		[Obsolete("Remove this as it should be calculated in the presentation layer.")]
		public string Driver2Telephone {
			get {
				return this.driver2Telephone;
			}
			set {
				this.driver2Telephone = value;
				this.OnPropertyChanged ("Driver2Telephone");
			}
		}

		/// <summary>
		/// The icon strings have no initialiser and are not set in the constructor, so each is null
		/// until assigned.
		/// </summary>
		private string smallBannerIconString;
		[Obsolete("The client should download and cache the stuff it needs to do this to kill load on the servers.")]
		public string SmallBannerIconString {
			get {
				return this.smallBannerIconString;
			}
			set {
				this.smallBannerIconString = value;
				this.OnPropertyChanged ("SmallBannerIconString");
			}
		}

		private string unitIconString;
		[Obsolete("The client should download and cache the stuff it needs to do this to kill load on the servers.")]
		public string UnitIconString {
			get {
				return this.unitIconString;
			}
			set {
				this.unitIconString = value;
				this.OnPropertyChanged ("UnitIconString");
			}
		}

		private string labelBannerIconString;
		[Obsolete("The client should download and cache the stuff it needs to do this to kill load on the servers.")]
		public string LabelBannerIconString {
			get {
				return this.labelBannerIconString;
			}
			set {
				this.labelBannerIconString = value;
				this.OnPropertyChanged ("LabelBannerIconString");
			}
		}

		private string mapIconString;
		[Obsolete("The client should download and cache the stuff it needs to do this to kill load on the servers.")]
		public string MapIconString {
			get {
				return this.mapIconString;
			}
			set {
				this.mapIconString = value;
				this.OnPropertyChanged ("MapIconString");
			}
		}

		private string cardinalityIconString;
		[Obsolete("The client should download and cache the stuff it needs to do this to kill load on the servers.")]
		public string CardinalityIconString {
			get {
				return this.cardinalityIconString;
			}
			set {
				this.cardinalityIconString = value;
				this.OnPropertyChanged ("CardinalityIconString");
			}
		}

		private string statusHexColor;
		[Obsolete("Remove this as it should be calculated by the presentation layer.")]
		public string StatusHexColor {
			get {
				return this.statusHexColor;
			}
			set {
				this.statusHexColor = value;
				this.OnPropertyChanged ("StatusHexColor");
			}
		}

		/// <summary>
		/// An int, so it reads 0 until set.
		/// </summary>
		private int cardinality;
		[Obsolete("The client should download and cache the stuff it needs to do this to kill load on the servers.")]
		public int Cardinality {
			get {
				return this.cardinality;
			}
			set {
				this.cardinality = value;
				this.OnPropertyChanged ("Cardinality");
			}
		}

		/// <summary>
		/// The constructor replaces this with an empty list, so a new instance never exposes null
		/// here unless a caller later assigns null.
		/// </summary>
		private List<ManifestLoad> manifestLoadCollection;
		public List<ManifestLoad> ManifestLoadCollection {
			get {
				return this.manifestLoadCollection;
			}
			set {
				this.manifestLoadCollection = value;
				this.OnPropertyChanged ("ManifestLoadCollection");
			}
		}

		private VehicleTrackingMetrics trackingMetrics;
		public VehicleTrackingMetrics TrackingMetrics {
			get {
				return this.trackingMetrics;
			}
			set {
				this.trackingMetrics = value;
				this.OnPropertyChanged ("TrackingMetrics");
			}
		}

		private TachoAnalysis driverTachoAnalysis;
		[Obsolete("Dont pull this up front.  Its an expensive read we should wait and only download these one, by one.")]
		public TachoAnalysis DriverTachoAnalysis {
			get {
				return this.driverTachoAnalysis;
			}
			set {
				// This is the only setter in the class that asks OnPropertyChanging first and then
				// validates; when the gate returns false, the old analysis is kept and no event
				// fires.
				if (this.OnPropertyChanging (this.driverTachoAnalysis, value)) {
					this.driverTachoAnalysis = value;
					this.OnValidateProperty ("DriverTachoAnalysis");
					this.OnPropertyChanged ("DriverTachoAnalysis");
				}
			}
		}
		#endregion

		public UnitLocationResponse()
		{
			// The defaults below are written to fields directly rather than through setters, so no
			// property-changed events fire during construction. MarkClean then runs before
			// EndInitialize closes the bracket.
			base.BeginInitialize ();

			// These two already hold empty strings from their initialisers, and reassigning them
			// keeps them empty.
			this.unitFormattedContent = "";
			this.unitTooltipContent = "";

			this.manifestLoadCollection = new List<ManifestLoad> ();

			// The driver names and telephones start empty rather than null, unlike the icon
			// strings and DisplayLabel.
			this.driver1 = "";
			this.driver1Telephone = "";
			this.driver2 = "";
			this.driver2Telephone = "";

			base.MarkClean ();
			base.EndInitialize ();
		}

		/// <summary>
		/// Writes the field, not the property, so no change event is raised, and a view already
		/// bound to UnitFormattedContent will not refresh on its own. The escaped literal stores a
		/// backslash before each single quote, giving text such as style=\'color:red;\'.
		/// </summary>
		public void LoadDefaultMenuTemplate()
		{
			this.unitFormattedContent = "<p style=\\'color:red;\\'>No data loaded yet</p>";
		}

		/// <summary>
		/// Stores the content as given, null or empty included, and, like LoadDefaultMenuTemplate,
		/// raises no change event; a later call simply replaces the earlier text.
		/// </summary>
		public void LoadLocationMenuContent(string content)
		{
			this.unitFormattedContent = content;
		}
	}
}
