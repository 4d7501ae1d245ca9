/*
 * Converts between Android Bitmaps and Emgu Mats, with each call allocating a new object, and
 * reads or writes single Mat elements by raw pointer arithmetic.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Android.Graphics;
using System.Runtime.InteropServices;

namespace Pelratia.Base.Support.DocumentScanning
{
    public static class OpenCVUtils
    {
        public static Mat MatFromBitmap(Bitmap image)
        {
            return new Mat(image);
        }

        public static Mat MatGrayFromBitmap(Bitmap image)
        {
            return ColourManipulation.ToGray(new Mat(image));
        }

        public static Bitmap BitmapFromMat(Mat cvMat)
        {
            return cvMat.ToBitmap(null);
        }

        /// <summary>
        /// The offset is (row * Cols + col) * ElementSize bytes from DataPointer, which assumes
        /// rows packed with no padding: row 2, col 3 of a 10-column Mat with 8-byte elements starts
        /// at byte 184. Eight bytes are copied out as one double.
        /// </summary>
        public static double GetDoubleValue(this Mat mat, int row, int col)
        {
            double[] doubleArray = new double[1];
            Marshal.Copy(mat.DataPointer + (row * mat.Cols + col) * mat.ElementSize, doubleArray, 0, 1);
            return doubleArray[0];
        }

        public static void SetDoubleValue(this Mat mat, int row, int col, double value)
        {
            Marshal.Copy(new double[] { value }, 0, mat.DataPointer + (row * mat.Cols + col) * mat.ElementSize, 1);
        }

        /// <summary>
        /// Maps an OpenCV depth to a one-element array of the matching CLR type; unlisted depths
        /// fall back to float.
        /// </summary>
        private static object CreateElement(DepthType depthType)
        {
            if (depthType == DepthType.Cv8S)
            {
                return new sbyte[1];
            }
            if (depthType == DepthType.Cv8U)
            {
                return new byte[1];
            }
            if (depthType == DepthType.Cv16S)
            {
                return new short[1];
            }
            if (depthType == DepthType.Cv16U)
            {
                return new ushort[1];
            }
            if (depthType == DepthType.Cv32S)
            {
                return new int[1];
            }
            if (depthType == DepthType.Cv32F)
            {
                return new float[1];
            }
            if (depthType == DepthType.Cv64F)
            {
                return new double[1];
            }
            return new float[1];
        }
    }
}
