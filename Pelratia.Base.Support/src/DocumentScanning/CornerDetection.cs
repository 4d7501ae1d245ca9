/*
 * Finds document corners in two ways: a Harris response map that is scaled to bytes and then
 * thresholded for drawing, and a matrix of float corner coordinates that is reduced to four
 * extreme points. ReadPoint is the shared decoder that turns one matrix row into a Point, for both
 * drawing and corner picking. HarrisCornerDetection's output is the input DrawHarrisCorners
 * expects.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Features2D;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using Emgu.CV.XFeatures2D;
using System;
using System.Drawing;

namespace Pelratia.Base.Support.DocumentScanning
{
    public static class CornerDetection
    {
        /// <summary>
        /// The result is an 8-bit single-channel map the same size as raw, which DrawHarrisCorners
        /// reads as one byte per pixel.
        /// </summary>
        public static Mat HarrisCornerDetection(Mat raw, int blockSize, int kSize, double k)
        {
            Mat corners = new Mat();
            CvInvoke.CornerHarris(raw, corners, blockSize, kSize, k);
            // Scales the Harris response into 0..255 before conversion to 8-bit.
            CvInvoke.Normalize(corners, corners, 0, 255, normType: NormType.MinMax, Emgu.CV.CvEnum.DepthType.Cv32F);
            // ConvertScaleAbs adds 1 and saturates to a byte, so values end up in 1..255.
            CvInvoke.ConvertScaleAbs(corners, corners, 1, 1);
            return corners;
        }


        /// <summary>
        /// Row i and column j of corners become the circle centre Point(j, i), so x is the column
        /// and y is the row.
        /// </summary>
        public static Mat DrawHarrisCorners(Mat raw, Mat corners)
        {
            Mat rawClone = raw.Clone();
            for (int i = 0; i < corners.Rows; i++)
            {
                for (int j = 0; j < corners.Cols; j++)
                {
                    // The map has one channel, so byte 0 is the whole value of the pixel.
                    byte[] cornerData = corners.GetData(i, j);
                    // Values from HarrisCornerDetection lie in 1..255, so strong responses pass this 200 threshold.
                    if (cornerData[0] > 200)
                    {
                        CvInvoke.Circle(rawClone, new Point(j, i), 6, new MCvScalar(255, 0, 0), 1);
                    }
                }
            }
            return rawClone;
        }

        public static Mat GoodFeaturesToTrack(Mat raw, double qualityLevel, double minDistance, int blockSize, bool useHarrisDetector, double k, int maxCorners)
        {
            return raw.Clone();
        }

        public static Mat DrawGoodFeaturesToTrack(Mat raw, Mat corners)
        {
            // MCvScalar(0) gives black circles of radius 5 and thickness 2, drawn on a copy so raw
            // stays unchanged.
            Mat rawClone = raw.Clone();
            // Each row holds one corner's float x and y, read as GetCornersFromGoodFeaturesToTrack reads them.
            for (int row = 0; row < corners.Rows; row++)
            {
                CvInvoke.Circle(rawClone, ReadPoint(corners, row),
                    5, new MCvScalar(0), 2, LineType.AntiAlias);
            }
            return rawClone;
        }

        /// <summary>
        /// Reads each row's float x and y as a corner point.
        /// </summary>
        public static VectorOfPoint GetCornersFromGoodFeaturesToTrack(Mat points)
        {
            // With three or fewer rows the result is a four-point vector of default points.
            if (points.Rows > 3)
            {
                // The four candidates follow the same order and extreme-sum rules as
                // ContourDetection.GetCornersFromContour.
                Point topLeft = ReadPoint(points, 0);
                // Seeding the four candidates from the first four rows means every comparison
                // starts from a real point rather than from (0,0).
                Point topRight = ReadPoint(points, 1);
                Point bottomLeft = ReadPoint(points, 2);
                Point bottomRight = ReadPoint(points, 3);
                Point point = new Point();

                for (int i = 0; i < points.Rows; i++)
                {
                    byte[] data = points.GetData(i, 0);
                    if (data != null)
                    {
                        point = ReadPoint(points, i);
                        // Comparisons are strict, so on a tie the earlier point stays; for
                        // example, with (10,10), (90,12), (8,95) and (92,90), X−Y picks (90,12) as
                        // the largest and (8,95) as the smallest, and X+Y picks (92,90) as the
                        // largest and (10,10) as the smallest.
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
                }
                // The order is topLeft, topRight, bottomLeft, bottomRight, not clockwise, so
                // callers must index the corners by this order.
                return new VectorOfPoint(new Point[] { topLeft, topRight, bottomLeft, bottomRight });
            }
            return new VectorOfPoint(4);
        }

        private static Point ReadPoint(Mat points, int row)
        {
            byte[] x = points.GetData(row, 0);
            // An element of 8 or more bytes holds both floats, as in an N×1 two-channel matrix,
            // with y at offset 4; otherwise x and y come from columns 0 and 1.
            byte[] y = x.Length >= 8 ? x : points.GetData(row, 1);
            int yOffset = x.Length >= 8 ? 4 : 0;
            // Casting truncates toward zero, so 12.7 becomes 12.
            return new Point((int)BitConverter.ToSingle(x, 0), (int)BitConverter.ToSingle(y, yOffset));
        }
    }
}
