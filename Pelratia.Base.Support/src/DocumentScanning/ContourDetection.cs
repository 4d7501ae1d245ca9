/*
 * Finds outlines in a processed image and picks the one most likely to be a document. It then
 * reduces that outline to four ordered corners, and can draw contours or corners onto copies of
 * the source for inspection. Detection methods run FindContours on the processed image and compare
 * candidates by ContourArea. Drawing methods clone the raw image, so the input is left unchanged.
 * GetCornersFromContour returns points as top-left, top-right, bottom-left, bottom-right, and
 * DrawCorners reads them back in that same order.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using System.Drawing;
using System.Linq;

namespace Pelratia.Base.Support.DocumentScanning
{
    public static class ContourDetection
    {
        public static Mat DrawAllContours(Mat raw, Mat processed)
        {
            Mat rawClone = raw.Clone();
            VectorOfMat contours = new VectorOfMat();
            Mat hierarchy = new Mat();
            // A fixed seed gives the same colour sequence on every call.
            System.Random random = new System.Random(12345);
            CvInvoke.FindContours(processed, contours, hierarchy, RetrType.List, ChainApproxMethod.ChainApproxSimple);
            for (int i = 0; i < contours.Size; i++)
            {
                CvInvoke.DrawContours(rawClone, contours, i, new MCvScalar(random.Next(0, 255), random.Next(0, 255), random.Next(0, 255)), 1);
            }
            return rawClone;
        }

        public static VectorOfPoint GetLargestContour(Mat raw)
        {
            VectorOfPoint largestContour = new VectorOfPoint();

            VectorOfVectorOfPoint contours = new VectorOfVectorOfPoint();
            Mat hierarchy = new Mat();
            // RetrType.List returns every outline flat without nesting, so inner contours compete
            // with outer ones on area alone.
            CvInvoke.FindContours(raw, contours, hierarchy, RetrType.List, ChainApproxMethod.ChainApproxSimple);

            if (contours != null && contours.Size > 0)
            {
                // Starts from the first contour's area and keeps a copy of any later contour with
                // strictly greater area, so on a tie the earliest one stays. With no contours the
                // method returns null.
                largestContour = new VectorOfPoint(contours[0].ToArray());
                double largestContourSize = CvInvoke.ContourArea(largestContour, false);
                double currentContourSize = CvInvoke.ContourArea(new VectorOfPoint(contours[0].ToArray()), false);
                for (int i = 0; i < contours.Size; i++)
                {
                    currentContourSize = CvInvoke.ContourArea(new VectorOfPoint(contours[i].ToArray()), false);
                    if (currentContourSize > largestContourSize)
                    {
                        largestContour = new VectorOfPoint(contours[i].ToArray());
                        largestContourSize = currentContourSize;
                    }
                }
            }
            else
            {
                largestContour = null;
            }
            return largestContour;
        }


        public static VectorOfPoint GetLargestContourAlternative(Mat raw)
        {
            VectorOfPoint largestContour = null;
            VectorOfVectorOfPoint contours = new VectorOfVectorOfPoint();
            Mat hierarchy = new Mat();
            CvInvoke.FindContours(raw, contours, hierarchy, RetrType.Tree, ChainApproxMethod.ChainApproxSimple);

            int imageHeight = raw.Size.Height;
            // Candidates must lie between half the image area and the area of the image shrunk by
            // 10 pixels on each axis. For 1000x800 that is a maximum of 990*790 = 782100 and a
            // minimum of 391050.
            double maxArea = (raw.Size.Width - 10) * (imageHeight - 10);
            double minArea = maxArea * 0.5f;

            for (int i = 0; i < contours.Size; i++)
            {
                try
                {
                    VectorOfPoint contour = new VectorOfPoint(contours[i].ToArray());
                    double arclength = CvInvoke.ArcLength(contour, true);
                    VectorOfPoint approx = new VectorOfPoint();
                    // Simplifies the outline with a tolerance of 3% of its perimeter, so a
                    // slightly bent four-sided edge collapses to four vertices.
                    CvInvoke.ApproxPolyDP(contour, approx, 0.03 * arclength, true);

                    if (approx.Size == 4 && CvInvoke.IsContourConvex(approx))
                    {
                        double contourArea = CvInvoke.ContourArea(approx, false);

                        if (minArea < contourArea && contourArea < maxArea)
                        {
                            // Raising minArea to the accepted area means each later quadrilateral
                            // must be larger, so the biggest one in range wins. The unsimplified
                            // contour is returned, not the four-point approximation, and null if
                            // nothing qualifies.
                            minArea = contourArea;
                            largestContour = contour;
                        }
                    }
                }
                catch
                {
                }
            }
            return largestContour;
        }

        public static Mat DrawLargestContours(Mat raw, Mat processed)
        {
            Mat rawClone = raw.Clone();
            VectorOfVectorOfPoint contours = new VectorOfVectorOfPoint();
            Mat hierarchy = new Mat();
            CvInvoke.FindContours(processed, contours, hierarchy, RetrType.List, ChainApproxMethod.ChainApproxSimple);


            // Reads contours[0] before looping, so the processed image must yield at least one
            // contour.
            double largestContourSize = CvInvoke.ContourArea(new VectorOfPoint(contours[0].ToArray()), false);
            int largestIndex = 0;
            double currentContourSize = CvInvoke.ContourArea(new VectorOfPoint(contours[0].ToArray()), false);
            for (int i = 0; i < contours.Size; i++)
            {
                currentContourSize = CvInvoke.ContourArea(new VectorOfPoint(contours[i].ToArray()), false);
                if (currentContourSize > largestContourSize)
                {
                    VectorOfPoint largestContour = new VectorOfPoint(contours[i].ToArray());
                    largestContourSize = currentContourSize;
                    largestIndex = i;
                }
            }

            System.Random random = new System.Random(12345);
            // Thickness -1 fills the chosen contour instead of outlining it.
            CvInvoke.DrawContours(rawClone, contours, largestIndex, new MCvScalar(random.Next(0, 255), random.Next(0, 255), random.Next(0, 255)), thickness: -1);
            return rawClone;
        }

        /// <summary>
        /// Picks extreme points by coordinate sums and differences, with Y growing downwards.
        /// Top-left has the smallest X+Y and bottom-right the largest; top-right has the largest
        /// X-Y and bottom-left the smallest. For (0,0), (10,0), (0,10), (10,10) this yields
        /// top-left (0,0), top-right (10,0), bottom-left (0,10) and bottom-right (10,10).
        /// </summary>
        public static VectorOfPoint GetCornersFromContour(VectorOfPoint points)
        {
            // Seeds the four corners from the first four points, so the input needs at least four.
            // Any point that beats a seed on its measure replaces it.
            Point topLeft = points[0];
            Point topRight = points[1];
            Point bottomLeft = points[2];
            Point bottomRight = points[3];
            Point point = new Point();

            for (int i = 0; i < points.Size; i++)
            {
                point.X = points[i].X;
                point.Y = points[i].Y;
                if ((topRight.X - topRight.Y) < (point.X - point.Y))
                {
                    topRight.X = point.X;
                    topRight.Y = point.Y;
                }

                if ((bottomRight.X + bottomRight.Y) < (point.X + point.Y))
                {
                    bottomRight.X = point.X;
                    bottomRight.Y = point.Y;
                }

                if ((bottomLeft.X - bottomLeft.Y) > (point.X - point.Y))
                {
                    bottomLeft.X = point.X;
                    bottomLeft.Y = point.Y;
                }

                if ((topLeft.X + topLeft.Y) > (point.X + point.Y))
                {
                    topLeft.X = point.X;
                    topLeft.Y = point.Y;
                }
            }
            return new VectorOfPoint(new Point[] { topLeft, topRight, bottomLeft, bottomRight });
        }

        public static Mat DrawCorners(Mat raw, VectorOfPoint corners)
        {
            Mat returnMat = raw.Clone();
            Point topLeft = corners[0];
            Point topRight = corners[1];
            Point bottomLeft = corners[2];
            Point bottomRight = corners[3];

            // Each corner gets a circle of radius 5 pixels, 2 pixels thick, coloured (255,0,0),
            // which is blue in BGR order.
            CvInvoke.Circle(returnMat, topLeft, 5, new MCvScalar(255, 0, 0), 2, LineType.AntiAlias);
            CvInvoke.Circle(returnMat, topRight, 5, new MCvScalar(255, 0, 0), 2, LineType.AntiAlias);
            CvInvoke.Circle(returnMat, bottomLeft, 5, new MCvScalar(255, 0, 0), 2, LineType.AntiAlias);
            CvInvoke.Circle(returnMat, bottomRight, 5, new MCvScalar(255, 0, 0), 2, LineType.AntiAlias);

            return returnMat;
        }
    }
}
