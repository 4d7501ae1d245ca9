/*
 * Builds absolute map-icon URIs on the web server for vehicles, trail points, manifest points,
 * search results, manpack loads and driver events. Each URI is BasePath, then a suite folder
 * chosen from IconSuiteType, then a file name from the constants here. The unit and trail methods
 * apply the same status precedence: missing data, then temperature or input alarm, then bad GPS
 * fix, then idling, then event time and speed. The IconSuiteType overloads only turn the suite
 * into a folder string and delegate to the string overloads, which make the selection.
 */
#region using

using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.DataAccess;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Pelratia.AdvancedServices.Tracking
{
	public static class ServerSideIconHelper
	{
		#region " Private Fields "

		/// <summary>
		/// Every URI here starts with this path. System.Uri is built from the whole string, so
		/// UriHelper.WebServer must yield an absolute address or the constructor throws
		/// UriFormatException.
		/// </summary>
		private static string BasePath = UriHelper.WebServer + "/Map24/";
		private const string BaseTruck = "Truck";
		/// <summary>
		/// The heading bearing replaces {0}, so a bearing that formats as 90 gives Truck90.png, and
		/// Trailer90.png with the trailer format.
		/// </summary>
		private const string BaseTruckDirectionFormat = "Truck{0}.png";
		private const string BaseTrailer = "Trailer";
		private const string BaseTrailerDirectionFormat = "Trailer{0}.png";
		public const string Centre = "Depot.png";
		public const string Truck = "Truck.png";
		public const string Cluster = "cluster.png";
		public const string Layer = "depot.png";
		public const string Trail = "Trail";

		public const string Idling = "Idling.png";
		public const string NotResponding = "NotResponding.png";
		public const string Trailer = "Trailer.png";
		public const string Stopped = "Stopped.png";
		public const string Stationary = "Stationary.png";
		public const string TemperatureAlarm = "TemperatureAlarm.png";
		public const string BadGPS = "BadGPS.png";

		public const string TruckIdling = "TruckIdling.png";
		public const string TruckStopped = "TruckStopped.png";
		public const string TruckNotResponding = "TruckNotResponding.png";
		public const string TruckTemperatureAlarm = "TruckTemperatureAlarm.png";
		public const string TruckStationary = "TruckStationary.png";
		public const string TruckBadGPS = "TruckBadGPS.png";

		public const string TrailerIdling = "TrailerIdling.png";
		public const string TrailerStopped = "TrailerStopped.png";
		public const string TrailerNotResponding = "TrailerNotResponding.png";
		public const string TrailerTemperatureAlarm = "TrailerTemperatureAlarm.png";
		public const string TrailerStationary = "TrailerStationary.png";
		public const string TrailerBadGPS = "TrailerBadGPS.png";

		public const string GreyImage = "wGrey.png";
		public const string GreyPriority = "wPriorityGrey.png";

		/// <summary>
		/// These trail pin files mark snail-trail points, and GetDriverEventIconUri also uses
		/// SnailIdling as its fallback.
		/// </summary>
		private const string SnailIdling = "TrailPinRed.png";
		private const string SnailMoving = "TrailPinGreen.png";
		private const string SnailStationary = "TrailPinOrange.png";
		private const string SnailNotResponding = "TrailPinBue.png";
		private const string SnailTemperatureAlarm = "TrailPinYellow.png";
		private const string SnailBadGps = "TrailPinGrey.png";

		private const string CollectionPoint = "CollectionPoint.png";
		private const string DeliveryPoint = "DeliveryPoint.png";
		private const string CollectionPointHighLight = "CollectionPointHighLight.png";
		private const string DeliveryPointHighlight = "DeliveryPointHighLight.png";

		private const string DriverWork = "DriverWork.png";
		private const string DriverPoA = "DriverPoA.png";
		private const string DriverRest = "DriverRest.png";
		private const string DriverDrive = "DriverDrive.png";

		#endregion		// Private Fields

		#region " Static Methods "

		/// <summary>
		/// Uses the default icon suite.
		/// </summary>
		public static System.Uri GetUnitIconUri(ILocationHistory locationHistory, Vehicle vehicle)
		{
			return GetUnitIconUri(locationHistory, vehicle, IconSuiteType.Default);
		}

		/// <summary>
		/// Returns the same URI as the two-argument GetUnitIconUri.
		/// </summary>
		public static System.Uri GetUnitIconUrL(ILocationHistory locationHistory, Vehicle vehicle)
		{
			return GetUnitIconUri(locationHistory, vehicle, IconSuiteType.Default);
		}

		/// <summary>
		/// Default maps to defaultIcons/ and Custom maps to customIcons/. Any other value leaves
		/// the folder empty, so the file sits directly under BasePath.
		/// </summary>
		public static System.Uri GetUnitIconUri(ILocationHistory locationHistory, Vehicle vehicle, IconSuiteType suiteType)
		{
			string suitePath = "";
			switch (suiteType)
			{
				case IconSuiteType.Default:
					suitePath = "defaultIcons/";
					break;
				case IconSuiteType.Custom:
					suitePath = "customIcons/";
					break;
				default:
					break;
			}
			return GetUnitIconUri(locationHistory, vehicle, suitePath);
		}

		/// <summary>
		/// Every branch reads vehicle.IsTrailer, so vehicle must not be null. A null
		/// locationHistory is treated as a unit that is not responding. The branches are tested in
		/// order and the first match wins, so a unit with both an alarm and an idling status gets
		/// the alarm icon.
		/// </summary>
		public static System.Uri GetUnitIconUri(ILocationHistory locationHistory, Vehicle vehicle, string suitePath)
		{
			string path = "";
			if (locationHistory == null)
			{
				if (vehicle.IsTrailer)
				{
					path = BasePath + suitePath + TrailerNotResponding;
				}
				else
				{
					path = BasePath + suitePath + TruckNotResponding;
				}
			}
			else if (locationHistory.UnitStatuses.Where(o => o.Status == UnitStatusType.HasTemperatureAlarms || o.Status == UnitStatusType.HasInputAlarms).Count() > 0)
			{
				if (vehicle.IsTrailer)
				{
					path = BasePath + suitePath + TrailerTemperatureAlarm;
				}
				else
				{
					path = BasePath + suitePath + TruckTemperatureAlarm;
				}
			}
			else if (locationHistory.UnitStatuses.Where(o => o.Status == UnitStatusType.HadBadGPSFix).Count() > 0)
			{
				if (vehicle.IsTrailer)
				{
					path = BasePath + suitePath + TrailerBadGPS;
				}
				else
				{
					path = BasePath + suitePath + TruckBadGPS;
				}
			}
			else if (locationHistory.UnitStatuses.Where(o => o.Status == UnitStatusType.IsExcessivelyIdling || o.Status == UnitStatusType.IsIdling).Count() > 0)
			{
				if (vehicle.IsTrailer)
				{
					path = BasePath + suitePath + TrailerIdling;
				}
				else
				{
					path = BasePath + suitePath + TruckIdling;
				}
			}
			else if (locationHistory.EventTime > System.DateTime.Now.AddDays(-1))
			{
				// A moving unit gets an icon for its heading. For example, a truck with a bearing
				// of 45 in the default suite yields BasePath + defaultIcons/Truck45.png.
				if(locationHistory.Speed > 0)
				{
					if (vehicle.IsTrailer)
					{
						path = string.Format(BasePath + suitePath + BaseTrailerDirectionFormat, locationHistory.Heading.Bearing);
					}
					else
					{
						path = string.Format(BasePath + suitePath + BaseTruckDirectionFormat, locationHistory.Heading.Bearing);
					}
				}
				else
				{
					if (vehicle.IsTrailer)
					{
						path = BasePath + suitePath + TrailerStationary;
					}
					else
					{
						path = BasePath + suitePath + TruckStationary;
					}
				}
			}
			else
			{
				if (vehicle.IsTrailer)
				{
					path = BasePath + suitePath + TrailerNotResponding;
				}
				else
				{
					path = BasePath + suitePath + TruckNotResponding;
				}
			}

			return new System.Uri(path);
		}

		/// <summary>
		/// Ignores any suite and always builds under defaultIcons/Numbers, with the index as the
		/// file name. It removes the first 21 and the last 4 characters of dataPath, so a non-empty
		/// dataPath shorter than 25 characters makes string.Remove throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static System.Uri GetManifestPointIconUri(string dataPath, int index, bool viewFull)
		{
			string path = "";
			if (string.IsNullOrEmpty(dataPath) == false)
			{
				string file = dataPath.Remove(0, 21);
				string filename = file.Remove(file.Length - 4, 4); ;
				string uri;
				if (viewFull == true)
				{
					// If the remaining name is PriorityRed, Replace gives Diamonds/Red, and index
					// 3 yields defaultIcons/Numbers/Diamonds/Red/3.png. A name of Red without
					// Priority yields defaultIcons/Numbers/Circles/Red/3.png.
					if (filename.Contains("Priority"))
					{
						uri = filename.Replace("Priority", "Diamonds/");
					}
					else
					{
						uri = "Circles/" + filename;
					}

					path = string.Format("{0}defaultIcons/Numbers/{1}/{2}.png", BasePath, uri, index.ToString());
				}
				else
				{
					// Outside the full view, the grey diamond for the index is used whatever
					// dataPath holds.
					path = string.Format("{0}defaultIcons/Numbers/Diamonds/Grey/{1}.png", BasePath, index.ToString());
	    		}
			}
			else
			{
				// A null or empty dataPath also gets the grey diamond.
				path = string.Format("{0}defaultIcons/Numbers/Diamonds/Grey/{1}.png", BasePath, index.ToString());
			}

			return new System.Uri(path);
		}



		/// <summary>
		/// Uses the same suite-to-folder mapping as GetUnitIconUri, then delegates to the
		/// history-based trail overload.
		/// </summary>
		public static System.Uri GetTrailIconUri(ILocationHistory locationHistory, Vehicle vehicle, IconSuiteType suiteType)
		{
			string suitePath = "";
			switch (suiteType)
			{
				case IconSuiteType.Default:
					suitePath = "defaultIcons/";
					break;
				case IconSuiteType.Custom:
					suitePath = "customIcons/";
					break;
				default:
					break;
			}
			return GetTrailIconUri(locationHistory, vehicle, suitePath);
		}


		/// <summary>
		/// Sensor-item version of the suite overload above, with the same folder mapping.
		/// </summary>
		public static System.Uri GetTrailIconUri(LocationHistorySensorItem sensorItem, IconSuiteType suiteType)
		{
			string suitePath = "";
			switch (suiteType)
			{
				case IconSuiteType.Default:
					suitePath = "defaultIcons/";
					break;
				case IconSuiteType.Custom:
					suitePath = "customIcons/";
					break;
				default:
					break;
			}
			return GetTrailIconUri(sensorItem, suitePath);
		}
		
		/// <summary>
		/// Picks a trail pin using the same alarm, bad GPS and idling precedence as the unit icons.
		/// A null sensorItem gets the SnailNotResponding pin.
		/// </summary>
		public static System.Uri GetTrailIconUri(LocationHistorySensorItem sensorItem, string suitePath)
		{
			string path = "";
			if (sensorItem == null)
			{
				path = BasePath + suitePath + SnailNotResponding;
			}
			else if (sensorItem.UnitStatuses.Where(o => o.Status == UnitStatusType.HasTemperatureAlarms || o.Status == UnitStatusType.HasInputAlarms).Count() > 0)
			{
				path = BasePath + suitePath + SnailTemperatureAlarm;
			}
			else if (sensorItem.UnitStatuses.Where(o => o.Status == UnitStatusType.HadBadGPSFix).Count() > 0)
			{
				path = BasePath + suitePath + SnailBadGps;
			}
			else if (sensorItem.UnitStatuses.Where(o => o.Status == UnitStatusType.IsExcessivelyIdling || o.Status == UnitStatusType.IsIdling).Count() > 0)
			{
				path = BasePath + suitePath + SnailIdling;
			}
			else
			{
				System.DateTime notRespondingDateTime = new System.DateTime(2009, 1, 1);
				if (sensorItem.EventTime > notRespondingDateTime.AddDays(-1))
				{
					// A speed above zero selects SnailMoving; otherwise SnailStationary is used.
					if(sensorItem.Speed > 0)
					{
						path = BasePath + suitePath + SnailMoving;
					}
					else 
					{
						path = BasePath + suitePath + SnailStationary;
					}
				}
				else
				{
					path = BasePath + suitePath + SnailStationary;
				}
			}

			return new System.Uri(path);
		}

		/// <summary>
		/// Returns the last segment of the absolute URI, which is the bare file name. For example,
		/// a pin at .../Map24/defaultIcons/TrailPinGreen.png gives TrailPinGreen.png.
		/// </summary>
		public static string GetTrailFileName(ILocationHistory locationHistory, Vehicle vehicle, IconSuiteType suiteType)
		{
			string[] splitFilename = GetTrailIconUri(locationHistory, vehicle, suiteType).AbsoluteUri.Split('/');
			if (splitFilename.Length == 0)
			{
				return "";
			}
			else
			{
				return splitFilename[splitFilename.Length - 1];
			}
		}


		/// <summary>
		/// vehicle is not read here. Unlike GetUnitIconUri, a position older than 24 hours keeps
		/// the stationary pin instead of switching to not responding, so only a null
		/// locationHistory yields SnailNotResponding.
		/// </summary>
		public static System.Uri GetTrailIconUri(ILocationHistory locationHistory, Vehicle vehicle, string suitePath)
		{
			string path = "";

			if (locationHistory == null)
			{
				path = BasePath + suitePath + SnailNotResponding;
			}
			else if (locationHistory.UnitStatuses.Where(o => o.Status == UnitStatusType.HasTemperatureAlarms || o.Status == UnitStatusType.HasInputAlarms).Count() > 0)
			{
				path = BasePath + suitePath + SnailTemperatureAlarm;
			}
			else if (locationHistory.UnitStatuses.Where(o => o.Status == UnitStatusType.HadBadGPSFix).Count() > 0)
			{
				path = BasePath + suitePath + SnailBadGps;
			}
			else if (locationHistory.UnitStatuses.Where(o => o.Status == UnitStatusType.IsExcessivelyIdling || o.Status == UnitStatusType.IsIdling).Count() > 0)
			{
				path = BasePath + suitePath + SnailIdling;
			}
			else if (locationHistory.EventTime > System.DateTime.Now.AddDays(-1))
			{
				if (locationHistory.Speed > 0)
				{
					path = BasePath + suitePath + SnailMoving;
				}
				else
				{
					path = BasePath + suitePath + SnailStationary;
				}
			}
			else
			{
				path = BasePath + suitePath + SnailStationary;
			}

			return new System.Uri(path);
		}

		/// <summary>
		/// suitePath is followed directly by /Numbers. Passing defaultIcons and index 5 gives
		/// BasePath + defaultIcons/Numbers/Squares/Orange/5.png.
		/// </summary>
		public static System.Uri GetSearchAddressMapIcon(int index, 
			string suitePath)
		{
			return new System.Uri(
				string.Format(BasePath + suitePath + "/Numbers/Squares/Orange/{0}.png", 
				index));
		}

		/// <summary>
		/// Each call returns a new list of four URIs directly under BasePath with no suite folder.
		/// They come in a fixed order: collection, collection highlight, delivery, delivery
		/// highlight.
		/// </summary>
		public static List<System.Uri> GetManpackLoadIcons()
		{
			List<System.Uri> manpackIcons = new List<System.Uri>();
			manpackIcons.Add(new System.Uri(BasePath + CollectionPoint));
            manpackIcons.Add(new System.Uri(BasePath + CollectionPointHighLight));
            manpackIcons.Add(new System.Uri(BasePath + DeliveryPoint));
            manpackIcons.Add(new System.Uri(BasePath + DeliveryPointHighlight));
			return manpackIcons;
		}

		/// <summary>
		/// Only the four Driver1 statuses map to driver icons. Every other status falls back to the
		/// SnailIdling pin under the chosen suite folder.
		/// </summary>
		public static System.Uri GetDriverEventIconUri(UnitStatusType status, IconSuiteType suiteType)
		{
			string suitePath = "";
			switch (suiteType)
			{
				case IconSuiteType.Default:
					suitePath = "defaultIcons/";
					break;
				case IconSuiteType.Custom:
					suitePath = "customIcons/";
					break;
				default:
					break;
			}

			string iconFilename = SnailIdling;
			
			switch (status)
			{
				case UnitStatusType.Driver1Rest:
					iconFilename = DriverRest;
					break;
				case UnitStatusType.Driver1PoA:
					iconFilename = DriverPoA;
					break;
				case UnitStatusType.Driver1Work:
					iconFilename = DriverWork;
					break;
				case UnitStatusType.Driver1Drive:
					iconFilename = DriverDrive;
					break;
				default:
					iconFilename = SnailIdling;
					break;
			}


			return new System.Uri(BasePath + suitePath + iconFilename);
		}

		#endregion		// Static Methods
				

	} // end ServerSideIconHelper
}
