/*
 * Converts BGR images into gray, HSV or RGB copies, pulls single HSV planes, samples brightness
 * near the image centre and equalises contrast. Each public method allocates a new Mat that the
 * caller must dispose, while the intermediate HSV or gray image is disposed inside the method.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using System.Drawing;

namespace Pelratia.Base.Support.DocumentScanning
{
    public static class ColourManipulation
    {
        public static Mat ToGray(Mat raw)
        {
            Mat gray = new Mat();
            // The conversion codes used throughout this class treat the source as three-channel
            // BGR, the usual OpenCV order.
            CvInvoke.CvtColor(raw, gray, Emgu.CV.CvEnum.ColorConversion.Bgr2Gray);
            return gray;
        }

        public static Mat ToHsv(Mat raw)
        {
            Mat hsv = new Mat();
            CvInvoke.CvtColor(raw, hsv, Emgu.CV.CvEnum.ColorConversion.Bgr2Hsv);
            return hsv;
        }

        public static Mat ToRgb(Mat raw)
        {
            Mat rgb = new Mat();
            CvInvoke.CvtColor(raw, rgb, Emgu.CV.CvEnum.ColorConversion.Bgr2Rgb);
            return rgb;
        }

        public static Mat GetHueChannel(Mat raw)
        {
            return GetChannel(raw, 0);
        }

        public static Mat GetSaturationChannel(Mat raw)
        {
            return GetChannel(raw, 1);
        }

        public static Mat GetValueChannel(Mat raw)
        {
            return GetChannel(raw, 2);
        }
        /// <summary>
        /// Converts to HSV, splits it and keeps the plane at the given index: 0 is hue, 1
        /// saturation, 2 value. An index outside 0 to 2 returns the empty Mat created here.
        /// </summary>
        private static Mat GetChannel(Mat raw, int index)
        {
            Mat channel = new Mat();
            using (Mat hsv = ToHsv(raw))
            {
                VectorOfMat channels = new VectorOfMat();
                CvInvoke.Split(hsv, channels);
                for (int i = 0; i < channels.Size; i++)
                {
                    if (i == index) { channel = channels[i]; }
                }
            }
            return channel;
        }

        public static double GetMeanValueFromCenter(Mat raw)
        {
            int rawWidthCenter = raw.Cols / 2;
            int rawHeightCenter = raw.Rows / 2;
            // The patch side is one twentieth of the shorter half-dimension. For a 1000x800 image
            // the centre is (500, 400) and size is 400/20 = 20, giving the rectangle (480, 380,
            // 20, 20), a patch whose lower-right corner touches the centre.
            int size = (rawWidthCenter < rawHeightCenter ? rawWidthCenter : rawHeightCenter) / 20;

            using (Mat center = new Mat(raw, new Rectangle(rawWidthCenter - size, rawHeightCenter - size, size, size)))
            {
                // V0 is the mean of the first channel only, which is the blue plane for a BGR
                // image.
                return CvInvoke.Mean(center).V0;
            }
        }

        public static Mat Equalise(Mat raw)
        {
            Mat equalised = new Mat();
            using (Mat gray = ToGray(raw))
            {
                CvInvoke.EqualizeHist(gray, equalised);
            }
            return equalised;
        }
    }
}
