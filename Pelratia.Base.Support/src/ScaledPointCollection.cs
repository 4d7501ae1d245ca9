using System;
using System.Collections.Generic;
using Android.Graphics;

namespace Pelratia.Base.Support
{
    /// <summary>
    /// This class represents a collection of all the points in a stroke. 
    /// All the points are resized according to the screen resolution, 
    /// height and width of the view when the drawing occurs.
    /// </summary>
	internal class ScaledPointCollection
	{
        /// <summary>
        /// The collection of all touch coordinates within a stroke.
        /// </summary>
		private List<PointF> pointCollection;

        public List<PointF> PointCollection
		{
			get { return pointCollection; }
			set { pointCollection = value; }
		}

		private double height;

		public double Height
		{
			get { return height; }
			set { height = value; }
		}

		private double width;

		public double Width
		{
			get { return width; }
			set { width = value; }
		}

		private double scaleFactor;

		public double ScaleFactor
		{
			get { return scaleFactor; }
			set { scaleFactor = value; }
		}

        public ScaledPointCollection()
        {
            scaleFactor = 1;
        }

        /// <summary>
        /// Generates a 4 digit hex string of all the points on the stroke.
        /// The hex string will contain a start point for each stroke 
        /// if there are more than 1 stroke in the current collection.
        /// </summary>
        /// <returns>
        /// The 4 digit hex string of all the points on the stroke.
        /// </returns>
		public string GetHexString()
		{
            string signatureString = "";
		    // On any exception, including a null PointCollection, the error is logged and the text
		    // built so far is returned.
		    try
		    {

                // Widths above 240 shrink coordinates into a 240-wide grid. For example, width 480
                // gives factor 2. The factor is stored, so a later call with width 240 or less
                // reuses the last factor rather than 1.
                if (width > 240)
                {
                    scaleFactor = width/240;
                }
                int prevvx = -1;
                int prevvy = -1;

                bool firstPoint = true;

                foreach (PointF point in pointCollection)
                {

                    // Consecutive points that are equal after truncation are emitted once. The
                    // comparison uses raw coordinates, not scaled ones.
                    if(prevvx != (int)point.X || prevvy != (int)point.Y)
                    {
                        string hexString = "";

                        // Only the first emitted point of the whole collection gets 128 added to
                        // Y. For example, scaled (50,25) becomes "32" + "99".
                        if(firstPoint)
                        {
                            /*
                             * 0x80 is added to 0 index represent a new stroke.
                             * Any number greater than 128 (0x80) indicates the start of a new stroke.
                             */
                            hexString = ((int)(point.X / scaleFactor)).ToString("X2") + ((int)(point.Y / scaleFactor) + 1 * 128).ToString("X2");
                            firstPoint = false;
                        }
                        else
                        {
                            hexString = ((int)(point.X / scaleFactor)).ToString("X2") + ((int)(point.Y / scaleFactor)).ToString("X2");
                        }
                        // X2 pads to at least two digits, but a value above 255 yields more, so
                        // entries are not always four characters.
                        signatureString += hexString;

						prevvx = (int) point.X;
						prevvy = (int) point.Y;

					}
                }
		    }
		    catch (Exception ex)
		    {
		        ErrorLogger.WriteLog(ex);
		    }

		    return signatureString;
		}
	}
}
