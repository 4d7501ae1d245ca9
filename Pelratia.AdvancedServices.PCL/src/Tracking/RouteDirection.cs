/*
 * One step of route directions: a type code, distance, estimated time, instruction text and
 * position index. Though it derives from BaseObject, its properties are plain fields with no
 * change or validation calls.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Define the RouteDirection class.
	/// </summary>
	public class RouteDirection : BaseObject
	{
		private int routeType;
		private string distance;
		private string estimatedTime;
		private string directions;
		private int index;

		public int RouteType
		{
			get { return routeType; }
			set { routeType = value; }
		}

		/// <summary>
		/// Distance and time are strings, holding text as formatted by the caller.
		/// </summary>
		public string Distance
		{
			get { return distance; }
			set { distance = value; }
		}

		public string EstimatedTime
		{
			get { return estimatedTime; }
			set { estimatedTime = value; }
		}

		public string Directions
		{
			get { return directions; }
			set { directions = value; }
		}

		public int Index
		{
			get { return index; }
			set { index = value; }
		}
	}
}
