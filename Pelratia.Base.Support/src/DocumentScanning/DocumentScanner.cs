/*
 * Serves as the IDocumentScanner implementation registered with Xamarin.Forms' DependencyService,
 * and works on Android Bitmaps passed around as plain objects. CropImage runs OpenCVHelper's
 * auto-crop, shrinks the result with Resize and turns landscape output into portrait with Rotate;
 * both helpers convert to and from Emgu Mats through OpenCVUtils. Save writes a Bitmap out as a
 * JPEG, and the obsolete TakeImage takes a camera picture on the UI dispatcher and decodes it.
 * Errors are swallowed rather than thrown, so callers get back the input, an empty string or a
 * null image.
 */
using Android.Graphics;
using Android.Runtime;
using Emgu.CV;
using System;
using System.Threading;
using System.Threading.Tasks;
using Pelratia.Common.UI;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.DocumentScanning.DocumentScanner))]
namespace Pelratia.Base.Support.DocumentScanning
{
    public class DocumentScanner : IDocumentScanner
    {
        public DocumentScanner()
        {
        }

        /// <summary>
        /// Converts to a Mat, rotates it with OpenCVHelper.Rotate and converts back, giving a new
        /// Bitmap. If any step throws, the input cast to Bitmap is returned instead, which is null
        /// when the object was not a Bitmap.
        /// </summary>
        public object Rotate(object nativeImage, int degrees)
        {
            Bitmap image = nativeImage as Bitmap;

            try
            {
                return OpenCVUtils.BitmapFromMat(OpenCVHelper.Rotate(OpenCVUtils.MatFromBitmap(image), degrees));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on success and failure alike, forcing a blocking collection and waiting for
                // finalizers before the method returns.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }

            return nativeImage as Bitmap;
        }

        /// <summary>
        /// Builds the path from the public Pictures directory, the second dot-separated segment of
        /// the package name and the current time to the second: a package a.b.c gives
        /// &lt;Pictures&gt;/b_yyyy-MM-dd_HH-mm-ss.jpg. Any failure, such as a null image or a
        /// package name without a dot, yields an empty string.
        /// </summary>
        public string Save(object nativeImage)
        {
            Bitmap image = nativeImage as Bitmap;

            try
            {
                string filename = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures)?.ToString() +
                        "/" + PelratiaEnvironment.Context.PackageName.Split('.')[1] + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".jpg";
                // FileMode.Create overwrites, so two saves within the same second write to the
                // same file.
                using (var os = new System.IO.FileStream(filename, System.IO.FileMode.Create))
                {
                    image.Compress(Bitmap.CompressFormat.Jpeg, 75, os);
                    os.Close();
                    // The caller's Bitmap is disposed once it is written, so it cannot be used
                    // after a successful Save.
                    image.Dispose();
                }
                return filename;
            }
            catch (Exception)
            {
            }

            return "";
        }

        /// <summary>
        /// Blocks a pool thread on the event until the dispatcher callback ends; a cancelled
        /// capture returns a ScanResult with nothing set.
        /// </summary>
        [Obsolete("Use Pelratia.Common.UI.CameraManager")]
        public Task<ScanResult> TakeImage()
        {
            return Task.Factory.StartNew(() =>
            {
                ManualResetEvent resetEvent = new ManualResetEvent(false);
                ScanResult returnResult = new ScanResult();

                // The callback returns at its first await, but the finally runs only when the
                // whole lambda completes, so the event is set after the decode, after a cancelled
                // capture or after an exception.
                CurrentDispatcher.BeginInvoke(async () =>
                {
                    try
                    {
                    Camera camera = new Camera();
                    string filename = await camera.GetPicture(false);
                    if (string.IsNullOrEmpty(filename))
                    {
                        return;
                    }

                    Common.UI.WindowManager.ShowWaitDialog();

                    bool gotImage = false;
                    Bitmap imageTemp = null;
                    long sampleSize = 1;
                    BitmapFactory.Options op = null;
                    // Retries the decode at sampleSize 1, 2, 4 and so on, halving each dimension
                    // per retry, but only when DecodeFile throws; a null result ends the loop as
                    // it is. Because sampleSize is a long, it reaches 2^31 after 31 failed
                    // attempts, which exceeds Int32.MaxValue and stops the loop with a toast and a
                    // null image.
                    while (!gotImage)
                    {
                        try
                        {
                            op = new BitmapFactory.Options { InJustDecodeBounds = false, InSampleSize = Convert.ToInt32(sampleSize) };
                            imageTemp = BitmapFactory.DecodeFile(filename, op);
                            gotImage = true;
                        }
                        catch (Exception)
                        {
                            gotImage = false;

                            if (imageTemp != null)
                            {
                                imageTemp.Dispose();
                                imageTemp = null;
                            }

                            if (op != null)
                            {
                                op.Dispose();
                                op = null;
                            }

                            sampleSize *= 2;
                            if (sampleSize > System.Int32.MaxValue)
                            {
                                gotImage = true;
                                Common.UI.WindowManager.ShowToast("Unable to load native image");
                            }
                        }

                        System.GC.Collect();
                        System.GC.WaitForPendingFinalizers();

                        if (!gotImage)
                            System.Threading.Thread.Sleep(100);
                    }

                    Common.UI.WindowManager.HideWaitDialog();

                    returnResult.Filename = filename;
                    returnResult.NativeImage = imageTemp;
                    }
                    finally
                    {
                        resetEvent.Set();
                    }
                });

                resetEvent.WaitOne();

                return returnResult;
            });
        }

        /// <summary>
        /// Shows the wait dialog on the calling thread, then crops on a pool thread and hides the
        /// dialog from there. A null image gives a null result. An exception, including a failed
        /// cast for a non-Bitmap, is logged and also gives a null NativeImage.
        /// </summary>
        public Task<ScanResult> CropImage(object image)
        {
            Common.UI.WindowManager.ShowWaitDialog();

            return Task.Factory.StartNew(() =>
            {
                ManualResetEvent resetEvent = new ManualResetEvent(false);
                ScanResult returnResult = new ScanResult();

                Bitmap nativeImage = null;

                try
                {

                    nativeImage = (Bitmap)image;
                    if (nativeImage != null)
                    {
                        nativeImage = OpenCVHelper.CompleteAutoCrop(nativeImage);
                        nativeImage = Resize(nativeImage);
                        // Landscape output is turned a quarter turn counterclockwise (see
                        // ImageManipulation.RotateWithMat) so the result is portrait.
                        if (nativeImage.Width > nativeImage.Height)
                        {
                            nativeImage = Rotate(nativeImage, 90) as Bitmap;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog("Error Cropping Image: " + ex.Message);

                    bool gotImage = false;
                    if (nativeImage != null)
                    {
                        // Only bitmaps made inside the pipeline are disposed; the caller's own
                        // image is left alive.
                        if (!ReferenceEquals(nativeImage, image))
                            nativeImage.Dispose();
                        nativeImage = null;
                    }

                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();

                    if (!gotImage)
                        System.Threading.Thread.Sleep(100);
                }
                returnResult.NativeImage = nativeImage;

                Common.UI.WindowManager.HideWaitDialog();

                resetEvent.Set();

                resetEvent.WaitOne();

                return returnResult;
            });
        }

        /// <summary>
        /// Scales down to fit within 1450x1850, keeping the aspect ratio by using the smaller of
        /// the two scale factors. For 3000x4000, widthScale is 0.483 and heightScale 0.4625, so the
        /// height becomes 1850 and the width Convert.ToInt32(1387.5), which rounds to even, giving
        /// 1388. For 1600x1000 only the width is over, giving 1450x906.
        /// </summary>
        private Bitmap Resize(Bitmap image)
        {
            int maxWidth = 1450;
            int maxHeight = 1850;

            // An image at exactly a limit, such as 1450 wide, skips this return and goes through a
            // resize to its own size, coming back as a new Bitmap.
            if (image.Width < maxWidth && image.Height < maxHeight)
                return image;

            double heightScale;
            double widthScale;

            double scale = 1;
            int targetHeight;
            int targetWidth;

            if (image.Height > maxHeight)
            {
                heightScale = ((double)maxHeight / (double)image.Height);
                targetHeight = maxHeight;
            }
            else
            {
                heightScale = 1;
                targetHeight = image.Height;
            }

            if (image.Width > maxWidth)
            {
                widthScale = (double)maxWidth / (double)image.Width;
                targetWidth = maxWidth;
            }
            else
            {
                widthScale = 1;
                targetWidth = image.Width;
            }

            if (widthScale < heightScale)
            {
                scale = widthScale;
                targetHeight = Convert.ToInt32(image.Height * scale);
            }
            else if (heightScale != 1)
            {
                scale = heightScale;
                targetWidth = Convert.ToInt32(image.Width * scale);
            }

            return OpenCVUtils.BitmapFromMat(OpenCVHelper.Resize(OpenCVUtils.MatFromBitmap(image), targetWidth, targetHeight));
        }
    }
}
