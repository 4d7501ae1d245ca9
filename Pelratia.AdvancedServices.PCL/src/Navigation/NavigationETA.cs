/*
 * Records an estimated time of arrival for one stop of a load on a given device. It identifies the
 * stop by load reference, load date, stage guid, stop type and two sequence numbers, and holds
 * when and where the estimate was made, the destination, the estimate itself, a status code and
 * upload bookkeeping. Every setter stores a value only when OnPropertyChanging accepts it, then
 * validates and raises a change notification. Each time is held twice, as a DateTime and as a
 * separate ISO_ string, and nothing in the class converts between them. The two upload fields are
 * XmlIgnore, so XML serialization drops them.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Navigation
{
	public class NavigationETA : CompanyDataObject
	{
		public NavigationETA ()
		{
		}

		private string uniqueDeviceId;

		public string UniqueDeviceId {
			get {
				return this.uniqueDeviceId;
			}
			set {
				if (OnPropertyChanging (this.uniqueDeviceId, value)) {
					this.uniqueDeviceId = value;
					base.OnValidateProperty ("UniqueDeviceId");
					base.OnPropertyChanged ("UniqueDeviceId");
				}
			}
		}

		private string loadReference;

		public string LoadReference {
			get {
				return this.loadReference;
			}
			set {
				if (OnPropertyChanging (this.loadReference, value)) {
					this.loadReference = value;
					base.OnValidateProperty ("LoadReference");
					base.OnPropertyChanged ("LoadReference");
				}
			}
		}

		private DateTime? loadDate;

		public DateTime? LoadDate {
			get {
				return this.loadDate;
			}
			set {
				if (OnPropertyChanging (this.loadDate, value)) {
					this.loadDate = value;
					base.OnValidateProperty ("LoadDate");
					base.OnPropertyChanged ("LoadDate");
				}
			}
		}

		/// <summary>
		/// This holds a single stage identifier, unlike NavigationAddress, which holds lists of
		/// collection and delivery stage guids, so one ETA record refers to one stage.
		/// </summary>
		private string stageGuid;

		public string StageGuid {
			get {
				return this.stageGuid;
			}
			set {
				if (OnPropertyChanging (this.stageGuid, value)) {
					this.stageGuid = value;
					base.OnValidateProperty ("StageGuid");
					base.OnPropertyChanged ("StageGuid");
				}
			}
		}

		private string stopType;

		public string StopType {
			get {
				return this.stopType;
			}
			set {
				if (OnPropertyChanging (this.stopType, value)) {
					this.stopType = value;
					base.OnValidateProperty ("StopType");
					base.OnPropertyChanged ("StopType");
				}
			}
		}

		/// <summary>
		/// StopSequence and DriverStopSequence are separate integers, and neither is derived from
		/// the other, so the two can hold different values for the same stop.
		/// </summary>
		private int stopSequence;

		public int StopSequence {
			get {
				return this.stopSequence;
			}
			set {
				if (OnPropertyChanging (this.stopSequence, value)) {
					this.stopSequence = value;
					base.OnValidateProperty ("StopSequence");
					base.OnPropertyChanged ("StopSequence");
				}
			}
		}

		private int driverStopSequence;

		public int DriverStopSequence {
			get {
				return this.driverStopSequence;
			}
			set {
				if (OnPropertyChanging (this.driverStopSequence, value)) {
					this.driverStopSequence = value;
					base.OnValidateProperty ("DriverStopSequence");
					base.OnPropertyChanged ("DriverStopSequence");
				}
			}
		}

		/// <summary>
		/// Like the other DateTime fields here, this is non-nullable, so an unset value reads as
		/// DateTime.MinValue; only LoadDate and UploadDateTime can be null.
		/// </summary>
		private DateTime waypointStartTime;

		public DateTime WaypointStartTime {
			get {
				return this.waypointStartTime;
			}
			set {
				if (OnPropertyChanging (this.waypointStartTime, value)) {
					this.waypointStartTime = value;
					base.OnValidateProperty ("WaypointStartTime");
					base.OnPropertyChanged ("WaypointStartTime");
				}
			}
		}

		private DateTime etaRecalculatedDateTime;

		public DateTime ETARecalculatedDateTime {
			get {
				return this.etaRecalculatedDateTime;
			}
			set {
				if (OnPropertyChanging (this.etaRecalculatedDateTime, value)) {
					this.etaRecalculatedDateTime = value;
					base.OnValidateProperty ("ETARecalculatedDateTime");
					base.OnPropertyChanged ("ETARecalculatedDateTime");
				}
			}
		}

		/// <summary>
		/// EstimatedTimeOfArrival and EstimatedTimeInSeconds are stored independently, and the
		/// class never derives one from the other, so setting EstimatedTimeInSeconds to 900 does
		/// not move EstimatedTimeOfArrival.
		/// </summary>
		private DateTime estimatedTimeOfArrival;

		public DateTime EstimatedTimeOfArrival {
			get {
				return this.estimatedTimeOfArrival;
			}
			set {
				if (OnPropertyChanging (this.estimatedTimeOfArrival, value)) {
					this.estimatedTimeOfArrival = value;
					base.OnValidateProperty ("EstimatedTimeOfArrival");
					base.OnPropertyChanged ("EstimatedTimeOfArrival");
				}
			}
		}

		private int estimatedTimeInSeconds;

		public int EstimatedTimeInSeconds {
			get {
				return this.estimatedTimeInSeconds;
			}
			set {
				if (OnPropertyChanging (this.estimatedTimeInSeconds, value)) {
					this.estimatedTimeInSeconds = value;
					base.OnValidateProperty ("EstimatedTimeInSeconds");
					base.OnPropertyChanged ("EstimatedTimeInSeconds");
				}
			}
		}

		/// <summary>
		/// This is the position where the estimate was calculated, kept apart from the
		/// DestinationLatitude and DestinationLongitude pair below; both pairs read 0.0 until
		/// assigned.
		/// </summary>
		private double calculatedAtLatitude;

		public double CalculatedAtLatitude {
			get {
				return this.calculatedAtLatitude;
			}
			set {
				if (OnPropertyChanging (this.calculatedAtLatitude, value)) {
					this.calculatedAtLatitude = value;
					base.OnValidateProperty ("CalculatedAtLatitude");
					base.OnPropertyChanged ("CalculatedAtLatitude");
				}
			}
		}

		private double calculatedAtLongitude;

		public double CalculatedAtLongitude {
			get {
				return this.calculatedAtLongitude;
			}
			set {
				if (OnPropertyChanging (this.calculatedAtLongitude, value)) {
					this.calculatedAtLongitude = value;
					base.OnValidateProperty ("CalculatedAtLongitude");
					base.OnPropertyChanged ("CalculatedAtLongitude");
				}
			}
		}

		private double destinationLatitude;

		public double DestinationLatitude {
			get {
				return this.destinationLatitude;
			}
			set {
				if (OnPropertyChanging (this.destinationLatitude, value)) {
					this.destinationLatitude = value;
					base.OnValidateProperty ("DestinationLatitude");
					base.OnPropertyChanged ("DestinationLatitude");
				}
			}
		}

		private double destinationLongitude;

		public double DestinationLongitude {
			get {
				return this.destinationLongitude;
			}
			set {
				if (OnPropertyChanging (this.destinationLongitude, value)) {
					this.destinationLongitude = value;
					base.OnValidateProperty ("DestinationLongitude");
					base.OnPropertyChanged ("DestinationLongitude");
				}
			}
		}

		/// <summary>
		/// A plain integer code with no range check in this class; any int is stored as long as
		/// OnPropertyChanging accepts it.
		/// </summary>
		private int status;

		public int Status {
			get {
				return this.status;
			}
			set {
				if (OnPropertyChanging (this.status, value)) {
					this.status = value;
					base.OnValidateProperty ("Status");
					base.OnPropertyChanged ("Status");
				}
			}
		}

		/// <summary>
		/// This is the string form of WaypointStartTime, but it is not generated from the DateTime
		/// property, so the two agree only when both are set.
		/// </summary>
		private string iso_WaypointStartTime;

		public string ISO_WaypointStartTime {
			get {
				return this.iso_WaypointStartTime;
			}
			set {
				if (OnPropertyChanging (this.iso_WaypointStartTime, value)) {
					this.iso_WaypointStartTime = value;
					base.OnValidateProperty ("ISO_WaypointStartTime");
					base.OnPropertyChanged ("ISO_WaypointStartTime");
				}
			}
		}

		private string iso_ETARecalculatedDateTime;

		public string ISO_ETARecalculatedDateTime {
			get {
				return this.iso_ETARecalculatedDateTime;
			}
			set {
				if (OnPropertyChanging (this.iso_ETARecalculatedDateTime, value)) {
					this.iso_ETARecalculatedDateTime = value;
					base.OnValidateProperty ("ISO_ETARecalculatedDateTime");
					base.OnPropertyChanged ("ISO_ETARecalculatedDateTime");
				}
			}
		}

		/// <summary>
		/// EstimatedTimeOfArrival is paired the same way: set this string whenever that DateTime
		/// changes if readers of either form are to see the same time.
		/// </summary>
		private string iso_EstimatedTimeOfArrival;

		public string ISO_EstimatedTimeOfArrival {
			get {
				return this.iso_EstimatedTimeOfArrival;
			}
			set {
				if (OnPropertyChanging (this.iso_EstimatedTimeOfArrival, value)) {
					this.iso_EstimatedTimeOfArrival = value;
					base.OnValidateProperty ("ISO_EstimatedTimeOfArrival");
					base.OnPropertyChanged ("ISO_EstimatedTimeOfArrival");
				}
			}
		}

		/// <summary>
		/// Excluded from XML serialization, so after an XML round trip this reads false, whatever
		/// it was before.
		/// </summary>
		private bool attemptingToUpload;

		[XmlIgnore]
		public bool AttemptingToUpload {
			get {
				return this.attemptingToUpload;
			}
			set {
				if (OnPropertyChanging (this.attemptingToUpload, value)) {
					this.attemptingToUpload = value;
					base.OnValidateProperty ("AttemptingToUpload");
					base.OnPropertyChanged ("AttemptingToUpload");
				}
			}
		}

		/// <summary>
		/// Also XmlIgnore and nullable: it stays null until set and is lost on XML serialization,
		/// so serialized copies carry no upload time.
		/// </summary>
		private DateTime? uploadDateTime;

		[XmlIgnore]
		public DateTime? UploadDateTime {
			get {
				return this.uploadDateTime;
			}
			set {
				if (OnPropertyChanging (this.uploadDateTime, value)) {
					this.uploadDateTime = value;
					base.OnValidateProperty ("UploadDateTime");
					base.OnPropertyChanged ("UploadDateTime");
				}
			}
		}
	}
}
