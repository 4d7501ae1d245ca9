/*
 * Holds the live state of a navigation session: whether routing is on or awaiting start, speed and
 * speed limit, current and next road, an icon string, journey time, distances to the next maneuver
 * and to the end, the current GeoPoint, and the time of the last update. Setters store, validate
 * and notify only when OnPropertyChanging accepts the value. IsStale is the one derived value; it
 * judges freshness from LastUpdate against the current UTC clock.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Navigation
{
	public class NavigationInformation : BaseObject
	{
		public NavigationInformation ()
		{
			// This assigns the field directly rather than through Routing, so a new instance
			// starts with routing true without running validation or raising a change
			// notification.
			this.routing = true;
		}

		private bool awaitingStart;

		public bool AwaitingStart {
			get {
				return this.awaitingStart;
			}
			set {
				if (OnPropertyChanging (this.awaitingStart, value)) {
					this.awaitingStart = value;
					base.OnValidateProperty ("AwaitingStart");
					base.OnPropertyChanged ("AwaitingStart");
				}
			}
		}


		private bool routing;

		public bool Routing {
			get {
				return this.routing;
			}
			set {
				if (OnPropertyChanging (this.routing, value)) {
					this.routing = value;
					base.OnValidateProperty ("Routing");
					base.OnPropertyChanged ("Routing");
				}
			}
		}

		private double speed;

		public double Speed {
			get {
				return this.speed;
			}
			set {
				if (OnPropertyChanging (this.speed, value)) {
					this.speed = value;
					base.OnValidateProperty ("Speed");
					base.OnPropertyChanged ("Speed");
				}
			}
		}

		private double speedLimit;

		public double SpeedLimit {
			get {
				return this.speedLimit;
			}
			set {
				if (OnPropertyChanging (this.speedLimit, value)) {
					this.speedLimit = value;
					base.OnValidateProperty ("SpeedLimit");
					base.OnPropertyChanged ("SpeedLimit");
				}
			}
		}

		private string currentRoad;

		public string CurrentRoad {
			get {
				return this.currentRoad;
			}
			set {
				if (OnPropertyChanging (this.currentRoad, value)) {
					this.currentRoad = value;
					base.OnValidateProperty ("CurrentRoad");
					base.OnPropertyChanged ("CurrentRoad");
				}
			}
		}

		private string nextRoadName;

		public string NextRoadName {
			get {
				return this.nextRoadName;
			}
			set {
				if (OnPropertyChanging (this.nextRoadName, value)) {
					this.nextRoadName = value;
					base.OnValidateProperty ("NextRoadName");
					base.OnPropertyChanged ("NextRoadName");
				}
			}
		}

		private string nextRoadNumber;

		public string NextRoadNumber {
			get {
				return this.nextRoadNumber;
			}
			set {
				if (OnPropertyChanging (this.nextRoadNumber, value)) {
					this.nextRoadNumber = value;
					base.OnValidateProperty ("NextRoadNumber");
					base.OnPropertyChanged ("NextRoadNumber");
				}
			}
		}

		private string iconString;

		public string IconString {
			get {
				return this.iconString;
			}
			set {
				if (OnPropertyChanging (this.iconString, value)) {
					this.iconString = value;
					base.OnValidateProperty ("IconString");
					base.OnPropertyChanged ("IconString");
				}
			}
		}

		private int journeyTime;

		public int JourneyTime {
			get {
				return this.journeyTime;
			}
			set {
				if (OnPropertyChanging (this.journeyTime, value)) {
					this.journeyTime = value;
					base.OnValidateProperty ("JourneyTime");
					base.OnPropertyChanged ("JourneyTime");
				}
			}
		}

		private double distanceToManuever;

		public double DistanceToManuever {
			get {
				return this.distanceToManuever;
			}
			set {
				if (OnPropertyChanging (this.distanceToManuever, value)) {
					this.distanceToManuever = value;
					base.OnValidateProperty ("DistanceToManuever");
					base.OnPropertyChanged ("DistanceToManuever");
				}
			}
		}

		private double distanceToEnd;

		public double DistanceToEnd {
			get {
				return this.distanceToEnd;
			}
			set {
				if (OnPropertyChanging (this.distanceToEnd, value)) {
					this.distanceToEnd = value;
					base.OnValidateProperty ("DistanceToEnd");
					base.OnPropertyChanged ("DistanceToEnd");
				}
			}
		}

		/// <summary>
		/// IsStale depends only on this field, so it must be refreshed whenever the other live
		/// values are updated, or the data will read as stale.
		/// </summary>
		private DateTime lastUpdate;

		public DateTime LastUpdate {
			get {
				return this.lastUpdate;
			}
			set {
				if (OnPropertyChanging (this.lastUpdate, value)) {
					this.lastUpdate = value;
					base.OnValidateProperty ("LastUpdate");
					base.OnPropertyChanged ("LastUpdate");
				}
			}
		}

		/// <summary>
		/// This is recomputed on each read and never announced by a change notification, so bound
		/// views must re-read it themselves. It is true once more than 30 seconds have passed since
		/// LastUpdate. With LastUpdate at 12:00:00, it is true at 12:00:31 UTC and false at exactly
		/// 12:00:30. An unset LastUpdate is DateTime.MinValue, so a fresh instance is stale.
		/// </summary>
		public bool IsStale {
			get {
				// The comparison uses DateTime.UtcNow, so LastUpdate must be stored in UTC; a
				// local time would shift the result by the UTC offset.
				return (DateTime.UtcNow.Subtract (this.lastUpdate).TotalSeconds > 30.0);
			}
		}

		private GeoPoint currentGeopoint;

		public GeoPoint CurrentGeopoint {
			get {
				return this.currentGeopoint;
			}
			set {
				if (OnPropertyChanging (this.currentGeopoint, value)) {
					this.currentGeopoint = value;
					base.OnValidateProperty ("CurrentGeopoint");
					base.OnPropertyChanged ("CurrentGeopoint");
				}
			}
		}
	}
}
