/*
 * Static Emgu CV helpers for document images: filters, thresholds, padding, HSV channel edits,
 * right-angle rotation and a four-corner perspective crop. None of them changes its input; each
 * returns a new Mat (a new Bitmap for Rotate) that the caller owns. OpenCVHelper chains
 * MedianBlur, Threshold and GaussianBlur to find a document outline, and uses RotateWithMat for
 * rotation.
 */
using Android.Graphics;
using Android.Runtime;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using System;
using Point = System.Drawing.Point;
using PointF = System.Drawing.PointF;

namespace Pelratia.Base.Support.DocumentScanning
{
    public static class ImageManipulation
    {
        public static Mat Sharpen(Mat raw)
        {
            Mat sharp = new Mat();
            CvInvoke.GaussianBlur(raw, sharp, new System.Drawing.Size(0, 0), 3);
            // Result is 1.5 * raw - 0.5 * blurred, so a mid-grey 100 pixel with an equal blur
            // stays 100; 8-bit output saturates at 255.
            CvInvoke.AddWeighted(raw, 1.5, sharp, -0.5, 0, sharp);
            return sharp;
        }

        /// <summary>
        /// Blends alpha * raw + (1 - alpha) * blur. An alpha of 1.5 matches the one-argument
        /// Sharpen and an alpha of 2 gives 2 * raw - blur, while an alpha between 0 and 1 softens
        /// the image instead.
        /// </summary>
        public static Mat Sharpen(Mat raw, double alpha)
        {
            Mat sharp = new Mat();
            CvInvoke.GaussianBlur(raw, sharp, new System.Drawing.Size(0, 0), 3);
            CvInvoke.AddWeighted(raw, alpha, sharp, 1 - alpha, 0, sharp);
            return sharp;
        }

        /// <summary>
        /// Adds value to every element at the original depth; on 8-bit data the results saturate,
        /// so 250 + 20 gives 255 and 10 - 20 gives 0.
        /// </summary>
        public static Mat ChangeBrightness(Mat raw, double value)
        {
            Mat brightened = new Mat();
            raw.ConvertTo(brightened, raw.Depth, 1, value);
            return brightened;
        }

        public static Mat SetHueChannel(Mat raw, int newHue)
        {
            return SetChannels(raw, newHue, -1, -1);
        }

        public static Mat SetSaturationChannel(Mat raw, int newSaturation)
        {
            return SetChannels(raw, -1, newSaturation, -1);
        }

        public static Mat SetValueChannel(Mat raw, int newValue)
        {
            return SetChannels(raw, -1, -1, newValue);
        }

        /// <summary>
        /// Converts to HSV with ColourManipulation.ToHsv, splits the result into three
        /// single-channel Mats, runs each through UpdateMatValues and merges them back, so the
        /// result stays in HSV. When all three arguments are 0 it returns a plain clone of raw in
        /// its original colour space. The single-channel wrappers pass -1 for the channels they
        /// leave alone.
        /// </summary>
        public static Mat SetChannels(Mat raw, int newHue, int newSaturation, int newValue)
        {
            if (newHue == 0 && newSaturation == 0 && newValue == 0) return raw.Clone();

            Mat hue = null;
            Mat saturation = null;
            Mat value = null;

            using (Mat hsv = ColourManipulation.ToHsv(raw))
            {
                VectorOfMat channels = new VectorOfMat();
                CvInvoke.Split(hsv, channels);
                hue = channels[0];
                saturation = channels[1];
                value = channels[2];
            }

            UpdateMatValues(hue, newHue);
            UpdateMatValues(saturation, newSaturation);
            UpdateMatValues(value, newValue);

            VectorOfMat newChannels = new VectorOfMat(hue, saturation, value);
            Mat newMat = new Mat();
            CvInvoke.Merge(newChannels, newMat);

            return newMat;
        }

        /// <summary>
        /// Visits every element column by column through the double accessors in OpenCVUtils and
        /// clamps each value it reads into 0..255; a newValue of 0 skips the walk.
        /// </summary>
        private static void UpdateMatValues(Mat mat, int newValue)
        {
            if (newValue == 0) return;
            for (int i = 0; i < mat.Cols; i++)
            {
                for (int j = 0; j < mat.Rows; j++)
                {
                    double val = OpenCVUtils.GetDoubleValue(mat, j, i);
                    if (val > 255)
                    {
                        val = 255;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }
                    OpenCVUtils.SetDoubleValue(mat, j, i, val);
                }
            }
        }

        /// <summary>
        /// Binary thresholding: elements strictly above thresholdValue become maxValue and the rest
        /// become 0. With 125 and 200, a value of 130 becomes 200 and a value of 125 becomes 0.
        /// </summary>
        public static Mat Threshold(Mat raw, double thresholdValue, double maxValue)
        {
            Mat thresh = new Mat();
            CvInvoke.Threshold(raw, thresh, thresholdValue, maxValue, ThresholdType.Binary);
            return thresh;
        }

        public static Mat ThresholdInvert(Mat raw, double thresholdValue, double maxValue)
        {
            Mat thresh = new Mat();
            CvInvoke.Threshold(raw, thresh, thresholdValue, maxValue, ThresholdType.BinaryInv);
            return thresh;
        }

        /// <summary>
        /// Kernel width and height are truncated to int, so 11.9 becomes 11; OpenCV needs them odd
        /// and positive, or both 0 so the size is derived from the sigmas.
        /// </summary>
        public static Mat GaussianBlur(Mat raw, double width, double height, double sigmaX, double sigmaY)
        {
            Mat blurred = new Mat();
            CvInvoke.GaussianBlur(raw, blurred, new System.Drawing.Size((int)width, (int)height), sigmaX, sigmaY);
            return blurred;
        }

        public static Mat BilateralFilter(Mat raw, int d, double sigmaColour, double sigmaSpace)
        {
            Mat filtered = new Mat();
            CvInvoke.BilateralFilter(raw, filtered, d, sigmaColour, sigmaSpace);
            return filtered;
        }

        /// <summary>
        /// Each pixel is compared with the Gaussian-weighted mean of its 115x115 neighbourhood
        /// minus 4, so the cut-off follows uneven lighting across the page; OpenCV needs an 8-bit
        /// single-channel input.
        /// </summary>
        public static Mat AdaptiveThreshold(Mat raw, double maxValue)
        {
            Mat thresh = new Mat();
            CvInvoke.AdaptiveThreshold(
                raw, //Input Image
                thresh, //Output image
                maxValue, //Max Value
                AdaptiveThresholdType.GaussianC, //Adaptive Method
                ThresholdType.Binary, //Threshold
                115, //BlockSize
                4 //C
                );
            return thresh;
        }

        public static Mat MedianBlur(Mat raw, int kSize)
        {
            Mat blurred = new Mat();
            CvInvoke.MedianBlur(raw, blurred, kSize);
            return blurred;
        }

        /// <summary>
        /// Pads with constant zero-valued pixels; a 100x50 Mat with 10 on every side becomes
        /// 120x70.
        /// </summary>
        public static Mat CopyMakeBorder(Mat raw, int top, int bottom, int left, int right)
        {
            Mat border = new Mat();
            CvInvoke.CopyMakeBorder(raw, border, top, bottom, left, right, BorderType.Constant);
            return border;
        }

        /// <summary>
        /// Marks each point on a clone with a circle of radius 20 and thickness 5. Points 0 to 3
        /// get distinct colours in the Mat's channel order, and a fifth or later point reuses the
        /// colour of point 0.
        /// </summary>
        public static Mat DrawPoints(Mat raw, Emgu.CV.Util.VectorOfPoint points)
        {
            Mat pointImage = raw.Clone();
            for (int i = 0; i < points.Size; i++)
            {
                MCvScalar colour = new MCvScalar(255, 0, 0);
                if (i == 0) colour = new MCvScalar(255, 0, 0);
                if (i == 1) colour = new MCvScalar(0, 255, 0);
                if (i == 2) colour = new MCvScalar(0, 0, 255);
                if (i == 3) colour = new MCvScalar(255, 255, 0);
                CvInvoke.Circle(pointImage, points[i], 20, colour, 5);
            }
            return pointImage;
        }

        /// <summary>
        /// Handles only right angles. An angle of 90 or -270 is a transpose plus a vertical flip, a
        /// counterclockwise quarter turn, while 270 or -90 is a transpose plus a horizontal flip, a
        /// clockwise quarter turn. An angle of 180 flips both ways, and 0 or 360 copies. A
        /// 4000x3000 image becomes 3000x4000 after a quarter turn, and any other angle returns the
        /// empty Mat.
        /// </summary>
        public static Mat RotateWithMat(Mat raw, int angle)
        {
            Mat rotatedMat = new Mat();
            if (angle == 270 || angle == -90)
            {
                CvInvoke.Transpose(raw, rotatedMat);
                CvInvoke.Flip(rotatedMat, rotatedMat, FlipType.Horizontal);
            }
            else if (angle == 180 || angle == -180)
            {
                CvInvoke.Flip(raw, rotatedMat, FlipType.Horizontal);
                CvInvoke.Flip(rotatedMat, rotatedMat, FlipType.Vertical);
            }
            else if (angle == 90 || angle == -270)
            {
                CvInvoke.Transpose(raw, rotatedMat);
                CvInvoke.Flip(rotatedMat, rotatedMat, FlipType.Vertical);
            }
            else if (angle == 360 || angle == 0)
            {
                raw.CopyTo(rotatedMat);
            }

            return rotatedMat;
        }

        /// <summary>
        /// Expects corners in the order top-left, top-right, bottom-left, bottom-right. The output
        /// width is the larger horizontal span of the top and bottom edges, and the height the
        /// larger vertical span of the left and right edges. For tl(10,20), tr(510,30), bl(0,720)
        /// and br(520,700), widths of 500 and 520 and heights of 700 and 670 give 520x700. The
        /// perspective warp then maps the four corners onto that rectangle's corners with linear
        /// interpolation.
        /// </summary>
        public static Mat CropWithCorners(Mat raw, Emgu.CV.Util.VectorOfPoint cornerPoints)
        {            
            Point tl = cornerPoints[0];
            Point tr = cornerPoints[1];
            Point bl = cornerPoints[2];
            Point br = cornerPoints[3];

            int maxWidth = tr.X - tl.X;
            int maxWidth2 = br.X - bl.X;
            if(maxWidth2 > maxWidth)
            {
                maxWidth = maxWidth2;
            }

            int maxHeight = bl.Y - tl.Y;
            int maxHeight2 = br.Y - tr.Y;
            if(maxHeight2 > maxHeight)
            {
                maxHeight = maxHeight2;
            }

            // Create source points
            PointF[] pntF = new PointF[4];
            pntF[0].X = tl.X;
            pntF[0].Y = tl.Y;
            pntF[1].X = tr.X;
            pntF[1].Y = tr.Y;
            pntF[2].X = bl.X;
            pntF[2].Y = bl.Y;
            pntF[3].X = br.X;
            pntF[3].Y = br.Y;
            Emgu.CV.Util.VectorOfPointF srcPoints = new Emgu.CV.Util.VectorOfPointF(pntF);

            PointF[] destPointsF = new PointF[4];
            destPointsF[0].X = 0;
            destPointsF[0].Y = 0;
            destPointsF[1].X = maxWidth;
            destPointsF[1].Y = 0;
            destPointsF[2].X = 0;
            destPointsF[2].Y = maxHeight;
            destPointsF[3].X = maxWidth;
            destPointsF[3].Y = maxHeight;
            Emgu.CV.Util.VectorOfPointF destPoints = new Emgu.CV.Util.VectorOfPointF(destPointsF);

            Mat transmtx = CvInvoke.GetPerspectiveTransform(srcPoints, destPoints);

            Mat cropMat = new Mat(new System.Drawing.Size(maxWidth, maxHeight), raw.Depth, raw.NumberOfChannels);
            CvInvoke.WarpPerspective(raw, cropMat, transmtx, new System.Drawing.Size(maxWidth, maxHeight), Inter.Linear, Warp.Default, BorderType.Constant);

            return cropMat;
        }

        /// <summary>
        /// Both intermediate Mats are disposed by the using blocks after the new Bitmap has been
        /// produced from them.
        /// </summary>
        public static Bitmap Rotate(Bitmap raw, int angle)
        {
            using (Mat mat = OpenCVUtils.MatFromBitmap(raw))
            {
                using (Mat rotatedMat = RotateWithMat(mat, angle))
                {
                    return OpenCVUtils.BitmapFromMat(rotatedMat);
                }
            }
        }
    }
}
