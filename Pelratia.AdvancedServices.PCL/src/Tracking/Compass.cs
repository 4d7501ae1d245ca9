/*
 * Maps headings in degrees to compass point names and turns a direction name into pan offsets. Pan
 * sets two fields, which PanHorizontal and PanVertical read back, while the static members share
 * two parallel arrays.
 */
using System;

namespace Pelratia.AdvancedServices.Tracking
{
	public class Compass
	{
		/// <summary>
		/// Each entry is the upper bound of a band whose lower bound is the next entry, matching
		/// CompassPointArray by index.
		/// </summary>
		private static int[] CompassDegreeArray = { 360, 349, 326, 304, 281, 259, 236, 214, 191, 169, 146, 124, 101, 79, 56, 34, 11 };
		private static string[] CompassPointArray = { "N", "NNW", "NW", "WNW", "W", "WSW", "SW", "SSW", "S", "SSE", "SE", "ESE", "E", "ENE", "NE", "NNE", "N" };

		private double horizontalPan = 0;
		private double verticalPan = 0;

		public void Pan(string direction, double panDistance)
		{
			horizontalPan = 0;
			verticalPan = 0;

			// Distances below 1 become 1 and are then divided by ten, so 0.5 gives 0.1.
			if (panDistance < 1) panDistance = 1;
			panDistance = panDistance / 10;

			// The first letter sets the vertical sign and the last letter the horizontal one, so
			// "NE" sets both.
			if (direction.StartsWith("N"))
			{
				verticalPan = panDistance;
			}
			if (direction.StartsWith("S"))
			{
				verticalPan = -panDistance;
			}
			if (direction.EndsWith("W"))
			{
				horizontalPan = -panDistance;
			}
			if (direction.EndsWith("E"))
			{
				horizontalPan = panDistance;
			}
		}

		public static string ConvertDegreesToCardinality(double degrees)
		{
			for (int i = 0; i < CompassDegreeArray.GetLength(0); i++)
			{
				// The last band runs down to 0, so 5 matches "N"; 0, negatives and values over 360
				// match no band and fall through to "N".
				int smaller = i >= (CompassDegreeArray.GetLength(0) - 1) ? 0 : CompassDegreeArray[i + 1];

				if (degrees <= CompassDegreeArray[i] && degrees > smaller)
				{
					return CompassPointArray[i];
				}
			}

			return "N";
		}

		public static double DegreesToRadians(double degrees)
		{
			return (degrees * Math.PI / 180.0);
		}

		public double PanHorizontal
		{
			get
			{
				return horizontalPan;
			}
		}

		public double PanVertical 
		{
			get
			{
				return verticalPan;
			}
		}

		public static System.Collections.ObjectModel.Collection<string> CompassPoints
		{
			get
			{
				System.Collections.ObjectModel.Collection<string> Retval = new System.Collections.ObjectModel.Collection<string>();

				// Stops one short, leaving out the trailing repeated "N".
				for (int i = 0; i < CompassPointArray.GetLength(0) - 1; i++)
				{
					Retval.Add(CompassPointArray[i]);
				}

				return Retval;
			}
		}

		public static string Bearing(double degrees)
		{
			if (degrees < 0 || degrees > 360)
			{
				throw new ArgumentException("The degrees parameter must be in the range of 0-360");
			}

			if (degrees >= 348.75 || degrees < 11.25)
			{
				return "N";
			}

			string[] CompassPoints = { "NNE", "NE", "NEE", "E", "SEE", "SE", "SSE", "S", "SSW", "SW", "SWW", "W", "NWW", "NW", "NNW" };

			// The sectors are 22.5 degrees wide and start at 11.25, so 100 gives floor(88.75 /
			// 22.5) = 3, which is "E".
			return degrees.ToString() + "° " + CompassPoints[(int)Math.Floor((degrees - 11.25) / 22.5)];
		}
	}
}
