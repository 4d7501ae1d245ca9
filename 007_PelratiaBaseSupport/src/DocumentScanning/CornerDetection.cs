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
        public static Mat HarrisCornerDetection(Mat raw, int blockSize, int kSize, double k)
        {
            Mat corners = new Mat();
            CvInvoke.CornerHarris(raw, corners, blockSize, kSize, k);
            // Scales the Harris response into 0..25 before conversion to 8-bit.
            CvInvoke.Normalize(corners, corners, 0, 25, normType: NormType.MinMax, Emgu.CV.CvEnum.DepthType.Cv32F);
            // ConvertScaleAbs adds 1 and saturates to a byte, so values end up in 1..26.
            CvInvoke.ConvertScaleAbs(corners, corners, 1, 1);
            return corners;
        }


        public static Mat DrawHarrisCorners(Mat raw, Mat corners)
        {
            Mat rawClone = raw.Clone();
            for (int i = 0; i < corners.Rows; i++)
            {
                byte[] cornerData = corners.GetData(i, 0);
                // With values capped at 26 after HarrisCornerDetection, this 200 threshold is only
                // reached by input scaled differently.
                if (cornerData[0] > 200)
                {
                    CvInvoke.Circle(rawClone, new Point(i, 0), 6, new MCvScalar(255, 0, 0), 1);
                }
            }
            return rawClone;
        }

        public static Mat GoodFeaturesToTrack(Mat raw, double qualityLevel, double minDistance, int blockSize, bool useHarrisDetector, double k, int maxCorners)
        {
            Mat corners = raw.Clone();
            return corners;
        }

        public static Mat DrawGoodFeaturesToTrack(Mat raw, Mat corners)
        {
            Mat rawClone = raw.Clone();
            for (int row = 0; row < corners.Rows; row++)
            {
                for (int col = 0; col < corners.Cols; col++)
                {
                    CvInvoke.Circle(rawClone, new Point(col, row),
                        5, new MCvScalar(0), 2, LineType.AntiAlias);

                }
            }
            return rawClone;
        }

        /// <summary>
        /// Reads each row's first two bytes as x and y, so coordinates are limited to 0..255.
        /// </summary>
        public static VectorOfPoint GetCornersFromGoodFeaturesToTrack(Mat points)
        {
            // Reading column 1 of row 0 requires a Mat with at least two columns.
            byte columnCheck = points.GetData(0, 1)[0];

            // With three or fewer rows the result is a four-point vector of default points.
            if (points.Rows > 3)
            {
                // The four candidates follow the same order and extreme-sum rules as
                // ContourDetection.GetCornersFromContour.
                Point topLeft = new Point((int)points.GetData(0, 0)[0], (int)points.GetData(0, 0)[1]);
                Point topRight = new Point((int)points.GetData(1, 0)[0], (int)points.GetData(1, 0)[1]);
                Point bottomLeft = new Point((int)points.GetData(2, 0)[0], (int)points.GetData(2, 0)[1]);
                Point bottomRight = new Point((int)points.GetData(3, 0)[0], (int)points.GetData(3, 0)[1]);
                Point point = new Point();

                for (int i = 0; i < points.Rows; i++)
                {
                    byte[] data = points.GetData(i, 0);
                    if (data != null)
                    {
                        point.X = (int)data[0];
                        point.Y = (int)data[1];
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
                return new VectorOfPoint(new Point[] { topLeft, topRight, bottomLeft, bottomRight });
            }
            return new VectorOfPoint(4);
        }
    }
}
