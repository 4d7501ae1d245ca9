/*
 * Bitmap-level entry points for document detection. The shared contour pipeline runs grayscale
 * conversion, a median blur of size 11, a binary threshold at 125 to 200 and an 11x11 Gaussian
 * blur, then takes the largest contour; corner lookup and outline drawing both start from it. The
 * crop and rotate wrappers catch every exception and hand back the input, or a fresh Mat of it, so
 * callers get an image rather than an error.
 */
using Android.Graphics;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using System;
using System.Collections.Generic;

namespace Pelratia.Base.Support.DocumentScanning
{
    public static class OpenCVHelper
    {
        private static VectorOfPoint CompleteGetDocumentContour(Bitmap bitmap)
        {
            using (Mat mat = OpenCVUtils.MatFromBitmap(bitmap))
            {
                return CompleteGetDocumentContour(mat);
            }
        }

        /// <summary>
        /// The intermediate Mats are disposed on the way out; only the contour is returned, and the
        /// caller owns it. It is whatever GetLargestContour returns, null included.
        /// </summary>
        private static VectorOfPoint CompleteGetDocumentContour(Mat raw)
        {
            VectorOfPoint returnContour = null;

            Mat copy;
            using (Mat gray = ColourManipulation.ToGray(raw))
            {
                using (Mat blur = ImageManipulation.MedianBlur(gray, 11))
                {
                    using (Mat thresh = ImageManipulation.Threshold(blur, 125.0, 200.0))
                    {
                        using (copy = ImageManipulation.GaussianBlur(thresh, 11, 11, 0, 0))
                        {
                            returnContour = ContourDetection.GetLargestContour(copy);
                        }
                    }
                }
            }

            return returnContour;
        }

        /// <summary>
        /// Keys 0 to 3 keep the order of GetCornersFromContour; with no contour the dictionary
        /// comes back empty rather than null.
        /// </summary>
        public static Dictionary<int, PointF> CompleteGetCornerPoints(Bitmap bitmap)
        {
            Dictionary<int, PointF> returnPoints = new Dictionary<int, PointF>();
            VectorOfPoint contour = CompleteGetDocumentContour(bitmap);
            if (contour != null)
            {
                VectorOfPoint corners = ContourDetection.GetCornersFromContour(contour);
                returnPoints.Add(0, new PointF { X = corners[0].X, Y = corners[0].Y });
                returnPoints.Add(1, new PointF { X = corners[1].X, Y = corners[1].Y });
                returnPoints.Add(2, new PointF { X = corners[2].X, Y = corners[2].Y });
                returnPoints.Add(3, new PointF { X = corners[3].X, Y = corners[3].Y });
            }
            return returnPoints;
        }

        public static Bitmap DrawDocumentOutline(Bitmap bitmap)
        {
            Bitmap ret = null;
            using (Mat raw = OpenCVUtils.MatFromBitmap(bitmap))
            {
                VectorOfPoint vectorOfPoints = CompleteGetDocumentContour(raw);

                if (vectorOfPoints != null)
                {
                    VectorOfPoint corners = ContourDetection.GetCornersFromContour(vectorOfPoints);
                    vectorOfPoints.Dispose();

                    Mat mat = raw.Clone();
                    mat.SetTo(new MCvScalar(0, 0, 0, 0));
                    CvInvoke.Circle(mat, corners[0], 30, new MCvScalar(233, 172, 0), 3);
                    CvInvoke.Circle(mat, corners[1], 30, new MCvScalar(233, 172, 0), 3);
                    CvInvoke.Circle(mat, corners[2], 30, new MCvScalar(233, 172, 0), 3);
                    CvInvoke.Circle(mat, corners[3], 30, new MCvScalar(233, 172, 0), 3);
                    CvInvoke.Line(mat, corners[0], corners[1], new MCvScalar(233, 172, 0), 5);
                    CvInvoke.Line(mat, corners[1], corners[3], new MCvScalar(233, 172, 0), 5);
                    CvInvoke.Line(mat, corners[2], corners[0], new MCvScalar(233, 172, 0), 5);
                    CvInvoke.Line(mat, corners[3], corners[2], new MCvScalar(233, 172, 0), 5);
                    ret = OpenCVUtils.BitmapFromMat(mat);
                    mat.Dispose();
                    corners.Dispose();
                }
            }
            return ret;
        }

        /// <summary>
        /// Any exception returns the same Bitmap, so callers see the uncropped input rather than an
        /// error.
        /// </summary>
        public static Bitmap CompleteAutoCrop(Bitmap image)
        {
            try
            {
                return DocumentDetection.CompleteAutoCrop(image);
            }
            catch (Exception)
            {
                return image;
            }
        }

        public static Mat CompleteAutoCropAsMat(Bitmap image)
        {
            try
            {
                return DocumentDetection.CompleteAutoCropWithMat(OpenCVUtils.MatFromBitmap(image), 125.0, 200.0, 7, 7, 2, 2);
            }
            catch (Exception)
            {
                return OpenCVUtils.MatFromBitmap(image);
            }
        }

        /// <summary>
        /// On failure the very same Mat instance comes back, so a caller that disposes both the
        /// input and the result disposes it twice.
        /// </summary>
        public static Mat Rotate(Mat raw, int angle)
        {
            try
            {
                return ImageManipulation.RotateWithMat(raw, angle);
            }
            catch (Exception)
            {
                return raw;
            }
        }

        /// <summary>
        /// Stretches to exactly width by height with linear interpolation; keeping the aspect ratio
        /// is left to the caller, as DocumentScanner.Resize does.
        /// </summary>
        public static Mat Resize(Mat raw, int width, int height)
        {
            Mat resized = new Mat();
            CvInvoke.Resize(raw, resized, new System.Drawing.Size(width, height), 0, 0, Inter.Linear);
            return resized;
        }
    }
}
