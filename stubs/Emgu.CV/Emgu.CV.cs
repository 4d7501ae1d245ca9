// Stand-in for Emgu.CV (Mat, CvInvoke, vectors, structures and enums): the members the document scanner calls,
// each handing on to OpenCvSharp (OpenCV 4); a Mat converts to and from the device stand-in's Android bitmaps.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using Cv = OpenCvSharp;

namespace Emgu.CV.CvEnum
{
    public enum AdaptiveThresholdType { MeanC = 0, GaussianC = 1 }
    public enum BorderType { Constant = 0, Replicate = 1, Reflect = 2, Wrap = 3, Reflect101 = 4, Default = 4, Isolated = 16 }
    public enum ChainApproxMethod { ChainCode = 0, ChainApproxNone = 1, ChainApproxSimple = 2, ChainApproxTc89L1 = 3, ChainApproxTc89Kcos = 4 }
    public enum ColorConversion { Bgr2Gray = 6, Bgr2Rgb = 4, Bgr2Hsv = 40, Gray2Bgr = 8, Hsv2Bgr = 54, Rgb2Bgr = 4, Bgra2Bgr = 1, Bgr2Bgra = 0 }
    public enum DepthType { Default = -1, Cv8U = 0, Cv8S = 1, Cv16U = 2, Cv16S = 3, Cv32S = 4, Cv32F = 5, Cv64F = 6 }
    public enum FlipType { Vertical = 0, Horizontal = 1, Both = -1 }
    public enum Inter { Nearest = 0, Linear = 1, Cubic = 2, Area = 3, Lanczos4 = 4 }
    public enum LineType { Filled = -1, FourConnected = 4, EightConnected = 8, AntiAlias = 16 }
    public enum NormType { Inf = 1, L1 = 2, L2 = 4, MinMax = 32 }
    public enum RetrType { External = 0, List = 1, Ccomp = 2, Tree = 3 }
    public enum ThresholdType { Binary = 0, BinaryInv = 1, Trunc = 2, ToZero = 3, ToZeroInv = 4, Otsu = 8 }
    public enum Warp { Default = 0, FillOutliers = 8, InverseMap = 16 }
}

namespace Emgu.CV.Structure
{
    public struct MCvScalar
    {
        public double V0, V1, V2, V3;
        public MCvScalar(double v0) : this(v0, 0, 0, 0) { }
        public MCvScalar(double v0, double v1) : this(v0, v1, 0, 0) { }
        public MCvScalar(double v0, double v1, double v2) : this(v0, v1, v2, 0) { }
        public MCvScalar(double v0, double v1, double v2, double v3) { V0 = v0; V1 = v1; V2 = v2; V3 = v3; }
        internal Cv.Scalar ToCv() => new Cv.Scalar(V0, V1, V2, V3);
        internal static MCvScalar From(Cv.Scalar s) => new MCvScalar(s.Val0, s.Val1, s.Val2, s.Val3);
    }
}

namespace Emgu.CV.Features2D { internal static class Placeholder { } }
namespace Emgu.CV.XFeatures2D { internal static class Placeholder { } }
namespace Emgu.CV.OCR { internal static class Placeholder { } }

namespace Emgu.CV.Util
{
    public class VectorOfMat : IDisposable
    {
        internal readonly List<Mat> Items = new List<Mat>();
        public VectorOfMat() { }
        public VectorOfMat(params Mat[] values) { Items.AddRange(values); }
        public int Size => Items.Count;
        public Mat this[int index] => Items[index];
        public void Push(Mat value) => Items.Add(value);
        public void Clear() => Items.Clear();
        /// <summary>
        /// Dispose frees nothing in this stub, unlike Emgu CV, where disposing a vector releases
        /// its native memory.
        /// </summary>
        public void Dispose() { }
    }

    public class VectorOfPoint : IDisposable
    {
        internal readonly List<Point> Items = new List<Point>();
        public VectorOfPoint() { }
        public VectorOfPoint(int size) { Items.AddRange(new Point[size]); }
        public VectorOfPoint(Point[] values) { Items.AddRange(values); }
        public int Size => Items.Count;
        public Point this[int index] => Items[index];
        public void Push(Point[] value) => Items.AddRange(value);
        public void Push(Point value) => Items.Add(value);
        public void Clear() => Items.Clear();
        public Point[] ToArray() => Items.ToArray();
        public void Dispose() { }
        internal Cv.Point[] ToCv() => Items.Select(p => new Cv.Point(p.X, p.Y)).ToArray();
        internal void Set(IEnumerable<Cv.Point> points) { Items.Clear(); Items.AddRange(points.Select(p => new Point(p.X, p.Y))); }
    }

    public class VectorOfPointF : IDisposable
    {
        internal readonly List<PointF> Items = new List<PointF>();
        public VectorOfPointF() { }
        public VectorOfPointF(PointF[] values) { Items.AddRange(values); }
        public int Size => Items.Count;
        public PointF this[int index] => Items[index];
        public PointF[] ToArray() => Items.ToArray();
        public void Dispose() { }
        internal Cv.Point2f[] ToCv() => Items.Select(p => new Cv.Point2f(p.X, p.Y)).ToArray();
    }

    public class VectorOfVectorOfPoint : IDisposable
    {
        internal readonly List<VectorOfPoint> Items = new List<VectorOfPoint>();
        public int Size => Items.Count;
        public VectorOfPoint this[int index] => Items[index];
        public void Push(VectorOfPoint value) => Items.Add(value);
        public void Clear() => Items.Clear();
        public void Dispose() { }
        internal Cv.Point[][] ToCv() => Items.Select(v => v.ToCv()).ToArray();
        internal void Set(Cv.Point[][] contours)
        {
            Items.Clear();
            foreach (var c in contours) { var v = new VectorOfPoint(); v.Set(c); Items.Add(v); }
        }
    }

    public class VectorOfVectorOfInt : IDisposable
    {
        internal readonly List<int[]> Items = new List<int[]>();
        public int Size => Items.Count;
        public int[] this[int index] => Items[index];
        public void Dispose() { }
    }
}

namespace Emgu.CV
{
    public class Mat : IDisposable
    {
        internal Cv.Mat Inner;

        public Mat() { Inner = new Cv.Mat(); }
        internal Mat(Cv.Mat inner) { Inner = inner; }
        public Mat(Mat mat, Rectangle roi) { Inner = new Cv.Mat(mat.Inner, new Cv.Rect(roi.X, roi.Y, roi.Width, roi.Height)); }
        public Mat(Size size, DepthType type, int channels) { Inner = new Cv.Mat(size.Height, size.Width, Cv.MatType.MakeType((int)type, channels)); }
        public Mat(int rows, int cols, DepthType type, int channels) { Inner = new Cv.Mat(rows, cols, Cv.MatType.MakeType((int)type, channels)); }

        /// <summary>A 3-channel BGR image of the bitmap's pixels.</summary>
        public Mat(Android.Graphics.Bitmap bitmap)
        {
            int w = bitmap.Width, h = bitmap.Height;
            var pixels = new int[w * h];
            bitmap.GetPixels(pixels, 0, w, 0, 0, w, h);
            var bytes = new byte[w * h * 3];
            for (int i = 0; i < pixels.Length; i++)
            {
                int p = pixels[i];
                bytes[i * 3] = (byte)p;
                bytes[i * 3 + 1] = (byte)(p >> 8);
                bytes[i * 3 + 2] = (byte)(p >> 16);
            }
            Inner = new Cv.Mat(h, w, Cv.MatType.CV_8UC3);
            System.Runtime.InteropServices.Marshal.Copy(bytes, 0, Inner.Data, bytes.Length);
        }

        public int Rows => Inner.Rows;
        public int Cols => Inner.Cols;
        public Size Size => new Size(Inner.Cols, Inner.Rows);
        public DepthType Depth => (DepthType)Inner.Depth();
        public int NumberOfChannels => Inner.Channels();
        public int ElementSize => Inner.ElemSize();
        public IntPtr DataPointer => Inner.Data;
        public bool IsEmpty => Inner.Empty();

        public Mat Clone() => new Mat(Inner.Clone());
        public void CopyTo(Mat other) => Inner.CopyTo(other.Inner);
        public void ConvertTo(Mat other, DepthType rtype, double alpha = 1, double beta = 0) => Inner.ConvertTo(other.Inner, Cv.MatType.MakeType((int)rtype, NumberOfChannels), alpha, beta);
        public void SetTo(MCvScalar value) => Inner.SetTo(value.ToCv());

        /// <summary>The raw bytes of the element at the indices (or of the whole Mat when none are given).</summary>
        public byte[] GetData(params int[] indices)
        {
            int size = ElementSize;
            IntPtr at;
            if (indices == null || indices.Length == 0)
            {
                size = (int)(Inner.Total() * ElementSize);
                at = Inner.Data;
            }
            else
            {
                at = Inner.Ptr(indices);
            }
            var data = new byte[size];
            System.Runtime.InteropServices.Marshal.Copy(at, data, 0, size);
            return data;
        }

        /// <summary>An Android bitmap of the image (1, 3 or 4 channels of bytes, BGR order as OpenCV keeps it).</summary>
        public Android.Graphics.Bitmap ToBitmap(Android.Graphics.Bitmap.Config config)
        {
            using (var bytes8 = new Cv.Mat())
            {
                if (Inner.Depth() != Cv.MatType.CV_8U)
                    Inner.ConvertTo(bytes8, Cv.MatType.MakeType(Cv.MatType.CV_8U, Inner.Channels()));
                else
                    Inner.CopyTo(bytes8);
                using (var bgra = new Cv.Mat())
                {
                    int channels = bytes8.Channels();
                    if (channels == 1) Cv.Cv2.CvtColor(bytes8, bgra, Cv.ColorConversionCodes.GRAY2BGRA);
                    else if (channels == 3) Cv.Cv2.CvtColor(bytes8, bgra, Cv.ColorConversionCodes.BGR2BGRA);
                    else bytes8.CopyTo(bgra);
                    int w = bgra.Cols, h = bgra.Rows;
                    var pixels = new int[w * h];
                    var continuous = bgra.IsContinuous() ? bgra : bgra.Clone();
                    System.Runtime.InteropServices.Marshal.Copy(continuous.Data, pixels, 0, pixels.Length);
                    return Android.Graphics.Bitmap.CreateBitmap(pixels, w, h, config ?? Android.Graphics.Bitmap.Config.Argb8888);
                }
            }
        }

        public void Dispose() => Inner?.Dispose();
    }

    public static class CvInvoke
    {
        private static Cv.Point P(Point p) => new Cv.Point(p.X, p.Y);
        private static Cv.Size S(Size s) => new Cv.Size(s.Width, s.Height);

        public static void CvtColor(Mat src, Mat dst, ColorConversion code) => Cv.Cv2.CvtColor(src.Inner, dst.Inner, (Cv.ColorConversionCodes)(int)code);

        public static void Split(Mat src, VectorOfMat mv)
        {
            mv.Clear();
            foreach (var channel in Cv.Cv2.Split(src.Inner))
                mv.Push(new Mat(channel));
        }

        public static void Merge(VectorOfMat mv, Mat dst) => Cv.Cv2.Merge(mv.Items.Select(m => m.Inner).ToArray(), dst.Inner);

        public static MCvScalar Mean(Mat src) => MCvScalar.From(Cv.Cv2.Mean(src.Inner));

        public static void EqualizeHist(Mat src, Mat dst) => Cv.Cv2.EqualizeHist(src.Inner, dst.Inner);

        public static void FindContours(Mat image, VectorOfVectorOfPoint contours, Mat hierarchy, RetrType mode, ChainApproxMethod method)
        {
            Cv.Cv2.FindContours(image.Inner, out Cv.Point[][] found, out Cv.HierarchyIndex[] h, (Cv.RetrievalModes)(int)mode, (Cv.ContourApproximationModes)(int)method);
            contours.Set(found);
            WriteHierarchy(hierarchy, h);
        }

        public static void FindContours(Mat image, VectorOfMat contours, Mat hierarchy, RetrType mode, ChainApproxMethod method)
        {
            Cv.Cv2.FindContours(image.Inner, out Cv.Point[][] found, out Cv.HierarchyIndex[] h, (Cv.RetrievalModes)(int)mode, (Cv.ContourApproximationModes)(int)method);
            contours.Clear();
            foreach (var c in found)
            {
                var m = new Cv.Mat(c.Length, 1, Cv.MatType.CV_32SC2);
                for (int i = 0; i < c.Length; i++) m.Set(i, 0, c[i]);
                contours.Push(new Mat(m));
            }
            WriteHierarchy(hierarchy, h);
        }

        private static void WriteHierarchy(Mat hierarchy, Cv.HierarchyIndex[] h)
        {
            if (hierarchy == null) return;
            var m = new Cv.Mat(1, h.Length, Cv.MatType.CV_32SC4);
            for (int i = 0; i < h.Length; i++) m.Set(0, i, new Cv.Vec4i(h[i].Next, h[i].Previous, h[i].Child, h[i].Parent));
            hierarchy.Inner.Dispose();
            hierarchy.Inner = m;
        }

        public static void DrawContours(Mat image, VectorOfVectorOfPoint contours, int contourIdx, MCvScalar color, int thickness = 1, LineType lineType = LineType.EightConnected)
            => Cv.Cv2.DrawContours(image.Inner, contours.ToCv(), contourIdx, color.ToCv(), thickness, (Cv.LineTypes)(int)lineType);

        public static void DrawContours(Mat image, VectorOfMat contours, int contourIdx, MCvScalar color, int thickness = 1, LineType lineType = LineType.EightConnected)
            => Cv.Cv2.DrawContours(image.Inner, contours.Items.Select(m => m.Inner), contourIdx, color.ToCv(), thickness, (Cv.LineTypes)(int)lineType);

        public static double ContourArea(VectorOfPoint contour, bool oriented = false) => Cv.Cv2.ContourArea(contour.ToCv(), oriented);

        public static double ArcLength(VectorOfPoint curve, bool isClosed) => Cv.Cv2.ArcLength(curve.ToCv(), isClosed);

        public static void ApproxPolyDP(VectorOfPoint curve, VectorOfPoint approxCurve, double epsilon, bool closed)
            => approxCurve.Set(Cv.Cv2.ApproxPolyDP(curve.ToCv(), epsilon, closed));

        public static bool IsContourConvex(VectorOfPoint contour) => Cv.Cv2.IsContourConvex(contour.ToCv());

        public static void Circle(Mat img, Point center, int radius, MCvScalar color, int thickness = 1, LineType lineType = LineType.EightConnected, int shift = 0)
            => Cv.Cv2.Circle(img.Inner, P(center), radius, color.ToCv(), thickness, (Cv.LineTypes)(int)lineType, shift);

        public static void Line(Mat img, Point pt1, Point pt2, MCvScalar color, int thickness = 1, LineType lineType = LineType.EightConnected, int shift = 0)
            => Cv.Cv2.Line(img.Inner, P(pt1), P(pt2), color.ToCv(), thickness, (Cv.LineTypes)(int)lineType, shift);

        public static void CornerHarris(Mat image, Mat harrisResponse, int blockSize, int apertureSize = 3, double k = 0.04, BorderType borderType = BorderType.Default)
            => Cv.Cv2.CornerHarris(image.Inner, harrisResponse.Inner, blockSize, apertureSize, k, (Cv.BorderTypes)(int)borderType);

        public static void Normalize(Mat src, Mat dst, double alpha = 1, double beta = 0, NormType normType = NormType.L2, DepthType dType = DepthType.Default, Mat mask = null)
            => Cv.Cv2.Normalize(src.Inner, dst.Inner, alpha, beta, (Cv.NormTypes)(int)normType, (int)dType, mask?.Inner);

        public static void ConvertScaleAbs(Mat src, Mat dst, double scale, double shift) => Cv.Cv2.ConvertScaleAbs(src.Inner, dst.Inner, scale, shift);

        public static void Canny(Mat image, Mat edges, double threshold1, double threshold2, int apertureSize = 3, bool l2Gradient = false)
            => Cv.Cv2.Canny(image.Inner, edges.Inner, threshold1, threshold2, apertureSize, l2Gradient);

        /// <summary>Standard Hough transform; each line is given as its rho and theta (in degrees), rounded.</summary>
        public static void HoughLines(Mat image, VectorOfVectorOfInt lines, double rho, double theta, int threshold, double srn = 0, double stn = 0)
        {
            lines.Items.Clear();
            // This stub rounds rho to a whole number and turns theta into whole degrees. OpenCV
            // gives both as floats, with theta in radians.
            foreach (var l in Cv.Cv2.HoughLines(image.Inner, rho, theta, threshold, srn, stn))
                lines.Items.Add(new[] { (int)Math.Round(l.Rho), (int)Math.Round(l.Theta * 180 / Math.PI) });
        }

        /// <summary>Probabilistic Hough transform; each line is given as its end points x1, y1, x2, y2.</summary>
        public static void HoughLinesP(Mat image, VectorOfVectorOfInt lines, double rho, double theta, int threshold, double minLineLength = 0, double maxGap = 0)
        {
            lines.Items.Clear();
            foreach (var l in Cv.Cv2.HoughLinesP(image.Inner, rho, theta, threshold, minLineLength, maxGap))
                lines.Items.Add(new[] { l.P1.X, l.P1.Y, l.P2.X, l.P2.Y });
        }

        public static void GaussianBlur(Mat src, Mat dst, Size ksize, double sigmaX, double sigmaY = 0, BorderType borderType = BorderType.Reflect101)
            => Cv.Cv2.GaussianBlur(src.Inner, dst.Inner, S(ksize), sigmaX, sigmaY, (Cv.BorderTypes)(int)borderType);

        public static void AddWeighted(Mat src1, double alpha, Mat src2, double beta, double gamma, Mat dst, DepthType dtype = DepthType.Default)
            => Cv.Cv2.AddWeighted(src1.Inner, alpha, src2.Inner, beta, gamma, dst.Inner, (int)dtype);

        public static double Threshold(Mat src, Mat dst, double threshold, double maxValue, ThresholdType thresholdType)
            => Cv.Cv2.Threshold(src.Inner, dst.Inner, threshold, maxValue, (Cv.ThresholdTypes)(int)thresholdType);

        public static void AdaptiveThreshold(Mat src, Mat dst, double maxValue, AdaptiveThresholdType adaptiveType, ThresholdType thresholdType, int blockSize, double param1)
            => Cv.Cv2.AdaptiveThreshold(src.Inner, dst.Inner, maxValue, (Cv.AdaptiveThresholdTypes)(int)adaptiveType, (Cv.ThresholdTypes)(int)thresholdType, blockSize, param1);

        public static void BilateralFilter(Mat src, Mat dst, int d, double sigmaColor, double sigmaSpace, BorderType borderType = BorderType.Reflect101)
            => Cv.Cv2.BilateralFilter(src.Inner, dst.Inner, d, sigmaColor, sigmaSpace, (Cv.BorderTypes)(int)borderType);

        public static void MedianBlur(Mat src, Mat dst, int ksize) => Cv.Cv2.MedianBlur(src.Inner, dst.Inner, ksize);

        public static void CopyMakeBorder(Mat src, Mat dst, int top, int bottom, int left, int right, BorderType bordertype, MCvScalar value = default(MCvScalar))
            => Cv.Cv2.CopyMakeBorder(src.Inner, dst.Inner, top, bottom, left, right, (Cv.BorderTypes)(int)bordertype, value.ToCv());

        public static void Transpose(Mat src, Mat dst) => Cv.Cv2.Transpose(src.Inner, dst.Inner);

        public static void Flip(Mat src, Mat dst, FlipType flipType) => Cv.Cv2.Flip(src.Inner, dst.Inner, (Cv.FlipMode)(int)flipType);

        public static Mat GetPerspectiveTransform(VectorOfPointF src, VectorOfPointF dest) => new Mat(Cv.Cv2.GetPerspectiveTransform(src.ToCv(), dest.ToCv()));

        public static Mat GetPerspectiveTransform(PointF[] src, PointF[] dest) => GetPerspectiveTransform(new VectorOfPointF(src), new VectorOfPointF(dest));

        public static void WarpPerspective(Mat src, Mat dst, Mat mapMatrix, Size dsize, Inter interpolationType = Inter.Linear, Warp warpType = Warp.Default, BorderType borderMode = BorderType.Constant, MCvScalar borderValue = default(MCvScalar))
            => Cv.Cv2.WarpPerspective(src.Inner, dst.Inner, mapMatrix.Inner, S(dsize), (Cv.InterpolationFlags)((int)interpolationType | (int)warpType), (Cv.BorderTypes)(int)borderMode, borderValue.ToCv());

        public static void Resize(Mat src, Mat dst, Size dsize, double fx = 0, double fy = 0, Inter interpolation = Inter.Linear)
            => Cv.Cv2.Resize(src.Inner, dst.Inner, S(dsize), fx, fy, (Cv.InterpolationFlags)(int)interpolation);
    }
}
