/*
 * Runs the full document auto-crop by chaining the other DocumentScanning helpers. The steps are
 * gray conversion, threshold, blur, largest-contour search, corner ordering, crop, sharpening and
 * a final gray conversion. The Bitmap overloads convert to a Mat, run the Mat pipeline and convert
 * the result back, disposing both Mats. The Save overloads write JPEG files to the public Pictures
 * folder and can also dump each pipeline stage.
 */
using Android.Graphics;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.OCR;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Pelratia.Base.Support.DocumentScanning
{
    public static class DocumentDetection
    {
        public static Mat CompleteAutoCropWithMat(Mat raw, double threshold, double maxValue, double width, double height, double sigmaX, double sigmaY)
        {
            // Left false, so the numbered intermediate images are not written. Setting it true
            // saves stages 1 to 7 through Save.
            bool saveImages = false;
            Mat croppedDocument = new Mat();
            Mat thresholdMat = null;
            using (Mat rawGray = ColourManipulation.ToGray(raw))
            {
                if (saveImages) { Save(rawGray, "1_gray"); }

                // A centre-patch mean above 140 selects the plain threshold on the gray image;
                // otherwise the inverted threshold is used.
                if (ColourManipulation.GetMeanValueFromCenter(raw) > 140)
                {
                    thresholdMat = ImageManipulation.Threshold(rawGray, threshold, maxValue);
                }
                else
                {
                    thresholdMat = ImageManipulation.ThresholdInvert(rawGray, threshold, maxValue);
                }

            }
            if (saveImages) { Save(thresholdMat, "2_threshold"); }
            Mat blurred = ImageManipulation.GaussianBlur(thresholdMat, width, height, sigmaX, sigmaY);//ksize Width, Height , Sigma X, Y
            // Each intermediate is disposed once the next stage has been produced from it, so only
            // a few large Mats are alive at a time. The returned Mat belongs to the caller.
            thresholdMat.Dispose();
            if (saveImages)
            {
                Save(blurred, "3_blurred");
                using (Mat contourMat = ContourDetection.DrawLargestContours(raw, blurred))
                {
                    Save(contourMat, "4_largest-contour");
                }
            }

            var largestContour = ContourDetection.GetLargestContour(blurred);

            blurred.Dispose();
            var corners = ContourDetection.GetCornersFromContour(largestContour);
            largestContour.Dispose();
            if (saveImages)
            {
                using (Mat cornersMat = ContourDetection.DrawCorners(raw, corners))
                {
                    Save(cornersMat, "5_corners");
                }
            }

            var cropped = ImageManipulation.CropWithCorners(raw, corners);
            corners.Clear();
            if (saveImages) { Save(cropped, "6_cropped"); }

            var sharpened = ImageManipulation.Sharpen(cropped);
            cropped.Dispose();
            if (saveImages) { Save(sharpened, "7_sharpened"); }

            croppedDocument = ColourManipulation.ToGray(sharpened);

            sharpened.Dispose();

            return croppedDocument;
        }

        public static Android.Graphics.Bitmap CompleteAutoCrop(Android.Graphics.Bitmap raw)
        {
            // Default tuning is threshold 125, maximum value 200, a 7x7 Gaussian kernel and sigma
            // 2 on both axes.
            return CompleteAutoCrop(raw, 125, 200, 7, 7, 2, 2);
        }

        public static Android.Graphics.Bitmap CompleteAutoCrop(Android.Graphics.Bitmap raw, double threshold, double maxValue, double width, double height, double sigmaX, double sigmaY)
        {
            using (var rawMat = OpenCVUtils.MatFromBitmap(raw))
            {
                using (var croppedMat = DocumentDetection.CompleteAutoCropWithMat(rawMat, threshold, maxValue, width, height, sigmaX, sigmaY))
                {
                    return OpenCVUtils.BitmapFromMat(croppedMat);
                }
            }
        }

        public static string Save(Mat mat)
        {
            return Save(mat, "");
        }

        public static string Save(Mat mat, string addedFilename)
        {
            return Save(OpenCVUtils.BitmapFromMat(mat), addedFilename);
        }

        public static string Save(Android.Graphics.Bitmap nativeImage)
        {
            return Save(nativeImage, "");
        }

        public static string Save(Android.Graphics.Bitmap image, string addedFilename)
        {
            try
            {
#pragma warning disable CS0612 // Type or member is obsolete
                var documentsPath = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures)?.ToString();
#pragma warning restore CS0612 // Type or member is obsolete
                // The file prefix is the second dot-separated part of the package name, so a
                // package named a.b.c gives b.
                string applicationName = PelratiaEnvironment.Context.PackageName.Split('.')[1];

                // Names combine the prefix, a timestamp to the second and an optional -suffix. Two
                // saves with the same suffix in the same second map to the same path, and
                // FileMode.Create overwrites the earlier file.
                string localFilename = $"{documentsPath}/{applicationName}_{DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")}{(!String.IsNullOrEmpty(addedFilename) ? $"-{addedFilename}" : "")}.jpg";

                using (FileStream outStream = new FileStream(localFilename, FileMode.Create))
                {
                    // Writes a JPEG at quality 75 and then disposes the bitmap, so a Bitmap handed
                    // to this overload cannot be used by the caller afterwards.
                    image.Compress(Bitmap.CompressFormat.Jpeg, 75, outStream);
                    outStream.Close();
                    image.Dispose();
                }

                return localFilename;
            }
            catch (Exception)
            {
                // Any exception yields an empty string instead of a path.
                return "";
            }
        }
    }
}
