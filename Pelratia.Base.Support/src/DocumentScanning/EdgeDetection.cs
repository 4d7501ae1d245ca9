/*
 * Wraps OpenCV edge and line detection: Canny edges, probabilistic and standard Hough transforms,
 * and drawing the detected lines onto clones of the source image. The Hough methods expect an edge
 * image, such as Canny output, and their results feed the matching Draw method.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using System.Drawing;

namespace Pelratia.Base.Support.DocumentScanning
{
    public static class EdgeDetection
    {

        public static Mat Canny(Mat raw, int thresholdOne, int thresholdTwo, int apertureSize)
        {
            Mat result = new Mat();
            CvInvoke.Canny(raw, result, thresholdOne, thresholdTwo, 3);
            return result;
        }

        public static VectorOfVectorOfInt HoughLineP(Mat raw, int threshold, int minLineLength, int maxLineGap)
        {
            VectorOfVectorOfInt lines = new VectorOfVectorOfInt();
            // Uses a 1-pixel distance step and a 1-degree angle step. Each result holds one
            // segment's end points as x1, y1, x2, y2.
            CvInvoke.HoughLinesP(raw, lines, 1, System.Math.PI / 180, threshold, minLineLength, maxLineGap);
            return lines;
        }

        public static Mat DrawHoughPLines(Mat raw, VectorOfVectorOfInt lines)
        {
            Mat rawClone = raw.Clone();
            for (int i = 0; i < lines.Size; i++)
            {
                // Reads indices 0, 1, 2 and 3, so each line entry must hold at least four values.
                CvInvoke.Line(rawClone, new Point(lines[i][0], lines[i][1]), new Point(lines[i][2], lines[i][3]), new MCvScalar(255, 0, 0), 3);
            }
            return rawClone;
        }

        public static VectorOfVectorOfInt HoughLine(Mat raw, int threshold)
        {
            VectorOfVectorOfInt lines = new VectorOfVectorOfInt();
            // Runs the standard Hough transform with the same 1-pixel and 1-degree resolution.
            // Each result is a line in polar form, distance first, then angle.
            CvInvoke.HoughLines(raw, lines, 1, System.Math.PI / 180, threshold, 0, 0);
            return lines;
        }

        public static Mat DrawHoughLines(Mat raw, VectorOfVectorOfInt lines)
        {
            Mat rawClone = raw.Clone();
            for (int i = 0; i < lines.Size; i++)
            {
                float rho = lines[i][0], theta = lines[i][1];
                double a = System.Math.Cos(theta), b = System.Math.Sin(theta);
                // (x0, y0) is the point on the line closest to the origin, and the drawn segment
                // runs 1000 pixels each way along the direction (-sin theta, cos theta). For rho
                // 100 and theta 0 the ends are (100, 1000) and (100, -1000), a vertical line at x
                // = 100.
                double x0 = a * rho, y0 = b * rho;
                Point pt1 = new Point((int)System.Math.Round(x0 + 1000 * (-b)), (int)System.Math.Round(y0 + 1000 * (a)));
                Point pt2 = new Point((int)System.Math.Round(x0 - 1000 * (-b)), (int)System.Math.Round(y0 - 1000 * (a)));

                /*draw*/
                CvInvoke.Line(rawClone, pt1, pt2, new MCvScalar(0, 0, 255), 3, LineType.EightConnected, 0);
            }

            return rawClone;
        }
    }
}
