/*
 * Plain container pairing a collection of trail records with a command string; both start null and
 * setters do no checks.
 */
namespace Pelratia.AdvancedServices.Tracking
{
	public class Map24TrailResponse
	{
		LocationHistorySnailTrailCollection locationHistories;
		string mapCommands;

		public LocationHistorySnailTrailCollection LocationHistories
		{
			get { return locationHistories; }
			set { locationHistories = value; }
		}

		public string MapCommands
		{
			get { return mapCommands; }
			set { mapCommands = value; }
		}
	}
}
