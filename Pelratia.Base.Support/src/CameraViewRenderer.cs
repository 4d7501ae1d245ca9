/*
 * Runs a three-screen camera page on Android: a live Camera2 preview that can outline a detected
 * document on throttled frames, a crop screen with four draggable corner handles, and an
 * adjustment screen for grayscale, sharpness, brightness and rotation. A capture goes from
 * SurfaceTextureListener.Lock through StateCallback to SessionStateCallback.Lock, which waits for
 * focus and exposure and then sends a still request into the JPEG ImageReader. The path comes back
 * once OnJpegImageAvailableListener, CaptureCallback, ImageSaverBuilder and ImageSaver have
 * handled the image. The renderer passes the picture along CapturedImage, CroppedImage and
 * FinalImage, and Finished writes a resized JPEG and stores its path on the element.
 * Element.CurrentScreenIndex holds the shared screen state, and ChangeScreen only works after
 * OnElementChanged has inflated the three layouts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Java.Util;
using Android.Hardware.Camera2;
using Android.OS;
using Android.Media;
using Android.Hardware.Camera2.Params;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.Support.DocumentScanning;
using Orientation = Android.Content.Res.Orientation;
using Path = System.IO.Path;
using Point = System.Drawing.Point;
using Emgu.CV.Util;
using Pelratia.Common.UI;
using Xamarin.Forms.Platform.Android;
using CameraManager = Android.Hardware.Camera2.CameraManager;
using Activity = Android.App.Activity;

namespace Pelratia.Base.Support
{
    /// <summary>
    /// Holds the views of all three screens at once and shows one of them at a time through
    /// SetNativeControl. The nested types below form the camera pipeline, and each of them reaches
    /// back to this renderer for its views.
    /// </summary>
    public class CameraViewRenderer : ViewRenderer<Common.UI.CameraView, RelativeLayout>
    {
        #region Constructor
        public CameraViewRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Created once in OnElementChanged. Event handlers reach the capture session through
        /// SurfaceListener.StateCallback.SessionStateCallback, and that chain stays null until the
        /// camera has opened and the session is configured.
        /// </summary>
        public SurfaceTextureListener SurfaceListener { get; set; }
        /// <summary>
        /// Holds the touch listener set on TextureView, which drives tap-to-focus. Dispose releases
        /// it before the surface listener.
        /// </summary>
        public CameraViewTouchListener CameraCaptureCallback { get; set; }
        /// <summary>
        /// Root of screen 0 (live preview). It and the two roots below are inflated without a
        /// parent, so a root appears only once ChangeScreen hands it to SetNativeControl.
        /// </summary>
        public RelativeLayout CameraView { get; set; }
        public AutoFitTextureView TextureView { get; set; }
        public Button TakePicture { get; set; }
        public RadioGroup RadioGroupModes { get; set; }
        public RadioButton RadioCamera { get; set; }
        public RadioButton RadioDocument { get; set; }
        public RadioGroup RadioGroupFlash { get; set; }
        public RadioButton RadioFlashAuto { get; set; }
        public RadioButton RadioFlashOn { get; set; }
        public RadioButton RadioFlashOff { get; set; }
        public ImageView RecognitionPreview { get; set; }
        public SeekBar ExposureBar { get; set; }

        /// <summary>
        /// Root of screen 1, where Polygon's handles sit over CropPreview and CropPreviewWindow
        /// works as a magnifier while a handle is dragged.
        /// </summary>
        public RelativeLayout CropImageView { get; set; }
        public ImageView CropPreview { get; set; }
        public PolygonView Polygon { get; set; }
        public Button Crop { get; set; }
        public FrameLayout SourceFrame { get; set; }
        public FrameLayout CropPreviewWindowFrame { get; set; }
        public ImageView CropPreviewWindow { get; set; }

        /// <summary>
        /// Root of screen 2, where the cropped image is adjusted with the sliders, the switch and
        /// the rotate buttons before Finished.
        /// </summary>
        public RelativeLayout CameraPreviewResult { get; set; }
        public ImageView ManipulationPreview { get; set; }
        public Button Finish { get; set; }
        public SeekBar SharpnessSeekBar { get; set; }
        public SeekBar BrightnessSeekBar { get; set; }
        public Android.Widget.Switch GrayscaleSwitch { get; set; }
        public ImageView RotateRight { get; set; }
        public ImageView RotateLeft { get; set; }

        /// <summary>
        /// Captured photo with the drawn black border. CropPreview shows it, Polygon gets it, and
        /// OnCrop crops it. ChangeScreen(0) disposes it.
        /// </summary>
        public Bitmap CapturedImage { get; set; }
        /// <summary>
        /// Result of the perspective crop. UpdateImage always starts from this bitmap, so edits are
        /// computed again from the crop each time instead of piling up on earlier output.
        /// </summary>
        public Bitmap CroppedImage { get; set; }
        /// <summary>
        /// The bitmap that Finished writes to disk. OnCrop and UpdateImage replace it, and
        /// ChangeScreen disposes it on screens 0 and 1.
        /// </summary>
        public Bitmap FinalImage { get; set; }

        /// <summary>
        /// The two 4096 limits cap the preview size picked in SetUpCamera, and
        /// GenerateBitmapFactoryOptions uses them as the threshold for halving large photos.
        /// </summary>
        private static readonly int MaxPreviewWidth = 4096;
        private static readonly int MaxPreviewHeight = 4096;

        /// <summary>
        /// Rotation in degrees that UpdateImage applies. The rotate handlers move it in steps of 90
        /// and reset it to 0 at ±360, so it stays between -270 and 270.
        /// </summary>
        private int angle;
        /// <summary>
        /// The bitmap whose corners were detected last. OnCropLayoutChanged compares references
        /// against it, so detection runs once per new CapturedImage.
        /// </summary>
        private Bitmap cornerPointsImage;
        /// <summary>
        /// Lock shared by the mode and flash handlers, so their queued updates to SurfaceListener
        /// run one at a time.
        /// </summary>
        private Object modeKey = new Object();
        /// <summary>
        /// Debounce timer with a 200 ms duration and a tick interval of the same length.
        /// StartUpdateImage restarts it, so UpdateImage runs only after 200 ms pass with no new
        /// change.
        /// </summary>
        private WorkDelayTimer imageManipulationTimer = new WorkDelayTimer(200, 200);
        #endregion

        #region CameraViewRenderer Overrides

        /// <summary>
        /// Builds the whole view tree only when no earlier element was attached. Handlers and
        /// listeners are attached only here, so they are wired once per renderer.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Common.UI.CameraView> e)
        {
            base.OnElementChanged(e);
            
            if (e.OldElement == null)
            {
                // The activity's inflater is taken from the environment's shared context, and that
                // context must be an Activity or the cast throws.
                LayoutInflater inflater = ((Activity)PelratiaEnvironment.Context).LayoutInflater;

                // FindViewById returns null for a missing id, and the event wiring below would
                // then throw, so the layout ids must match these lookups.
                CameraView = inflater.Inflate(Resource.Layout.CameraView, null) as RelativeLayout;
                TextureView = CameraView.FindViewById<AutoFitTextureView>(Resource.Id.cameraview_texture);
                TakePicture = CameraView.FindViewById<Button>(Resource.Id.cameraview_capture);
                RadioGroupModes = CameraView.FindViewById<RadioGroup>(Resource.Id.cameraview_radiogroupmodes);
                RadioCamera = CameraView.FindViewById<RadioButton>(Resource.Id.cameraview_radiocamera);
                RadioDocument = CameraView.FindViewById<RadioButton>(Resource.Id.cameraview_radiodocument);
                RadioGroupFlash = CameraView.FindViewById<RadioGroup>(Resource.Id.cameraview_radiogroupflash);
                RadioFlashAuto = CameraView.FindViewById<RadioButton>(Resource.Id.cameraview_radioflashauto);
                RadioFlashOn = CameraView.FindViewById<RadioButton>(Resource.Id.cameraview_radioflashon);
                RadioFlashOff = CameraView.FindViewById<RadioButton>(Resource.Id.cameraview_radioflashoff);
                RecognitionPreview = CameraView.FindViewById<ImageView>(Resource.Id.cameraview_imageView);
                ExposureBar = CameraView.FindViewById<SeekBar>(Resource.Id.cameraview_exposurebar);

                // Crop screen views. SourceFrame is looked up but not used anywhere else in this
                // class.
                CropImageView = inflater.Inflate(Resource.Layout.CropImageView, null) as RelativeLayout;
                CropPreview = CropImageView.FindViewById<ImageView>(Resource.Id.cropimageview_preview);
                Polygon = CropImageView.FindViewById<PolygonView>(Resource.Id.cropimageview_polygon);
                Crop = CropImageView.FindViewById<Button>(Resource.Id.cropimageview_crop);
                SourceFrame = CropImageView.FindViewById<FrameLayout>(Resource.Id.cropimageview_sourceFrame);
                CropPreviewWindowFrame = CropImageView.FindViewById<FrameLayout>(Resource.Id.cropimageview_croppreviewframe);
                CropPreviewWindow = CropImageView.FindViewById<ImageView>(Resource.Id.cropimageview_croppreview);
                // PolygonView's touch listeners read CropPreview, CropPreviewWindow and
                // CropPreviewWindowFrame through this back reference, so it must be set before the
                // first drag.
                Polygon.Renderer = this;

                // Adjustment screen views. UpdateImage reads the slider and switch values directly
                // each time it runs.
                CameraPreviewResult = inflater.Inflate(Resource.Layout.CameraPreviewResult, null) as RelativeLayout;
                ManipulationPreview = CameraPreviewResult.FindViewById<ImageView>(Resource.Id.camerapreviewresult_image);
                Finish = CameraPreviewResult.FindViewById<Button>(Resource.Id.camerapreviewresult_finish);
                SharpnessSeekBar = CameraPreviewResult.FindViewById<SeekBar>(Resource.Id.camerapreviewresult_sharpnessseekbar);
                BrightnessSeekBar = CameraPreviewResult.FindViewById<SeekBar>(Resource.Id.camerapreviewresult_brightnessbar);
                GrayscaleSwitch = CameraPreviewResult.FindViewById<Android.Widget.Switch>(Resource.Id.camerapreviewresult_grayscale);
                RotateRight = CameraPreviewResult.FindViewById<ImageView>(Resource.Id.camerapreviewresult_rotateright);
                RotateLeft = CameraPreviewResult.FindViewById<ImageView>(Resource.Id.camerapreviewresult_rotateleft);

                // IncrementProgressBy raises the current progress by 10. UpdateImage divides
                // sharpness by 100, so a starting value of 0 becomes a sharpen amount of 0.1.
                SharpnessSeekBar.IncrementProgressBy(10);

                // The slider and switch handlers go through StartUpdateImage, while the rotate
                // buttons call UpdateImage at once.
                ExposureBar.ProgressChanged += ExposureBar_ProgressChanged;
                TakePicture.Click += OnTakePhotoButtonClicked;
                RadioGroupModes.CheckedChange += OnRadioGroupModesDocumentRecognitionChanged;
                RadioGroupFlash.CheckedChange += OnRadioGroupFlashCheckedChange;
                Crop.Click += OnCrop;
                CropImageView.LayoutChange += OnCropLayoutChanged;
                Finish.Click += OnFinishClicked;
                SharpnessSeekBar.ProgressChanged += OnSeekbarProgressChanged;
                BrightnessSeekBar.ProgressChanged += OnSeekbarProgressChanged;
                GrayscaleSwitch.CheckedChange += OnGrayscaleSwitchCheckedChange;
                RotateRight.Click += RotateRight_Click;
                RotateLeft.Click += RotateLeft_Click;

                // The constructor of SurfaceTextureListener starts the camera background thread.
                // The camera itself opens only when the texture reports an available surface.
                SurfaceListener = new SurfaceTextureListener(this);
                TextureView.SurfaceTextureListener = SurfaceListener;
                // The touch listener gets the surface listener because it has to reach the live
                // session and builder at touch time, not at construction.
                CameraCaptureCallback = new CameraViewTouchListener(SurfaceListener);
                // After this line the activity is locked to portrait. The fixed 90 degree rotation
                // in OnTakePhotoButtonClicked and the aspect choice in SetUpCamera both work with
                // that orientation.
                TextureView.SetOnTouchListener(CameraCaptureCallback);

                ((Activity) PelratiaEnvironment.Context).RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;

                // When the plain camera option is disabled, document recognition is forced on and
                // the camera radio is hidden, so every capture goes through the crop screen.
                if (Element.DisableCameraOption)
                {
                    RadioCamera.Checked = false;
                    RadioCamera.Visibility = ViewStates.Invisible;
                    RadioDocument.Checked = true;
                    SurfaceListener.DocumentRecognitionEnabled = true;
                }
                // With DisableLivePreview set, ChangeScreen turns this 0 into 1, and the crop
                // screen shows first with no image until OnLoadImage supplies one.
                ChangeScreen(0);

                // Removing before adding keeps a single subscription even if this block runs again
                // with the same element.
                Element.Previous -= OnRunPrevious;
                Element.Previous += OnRunPrevious;

                Element.LoadImage -= OnLoadImage;
                Element.LoadImage += OnLoadImage;
            }
        }

        /// <summary>
        /// Handles an image path pushed by the element. It acts only in no-live-preview mode with a
        /// non-empty path, and it builds CapturedImage the same way a document capture does.
        /// </summary>
        void OnLoadImage(object sender, string e)
        {
            try
            {
                if (Element != null && Element.DisableLivePreview && !String.IsNullOrEmpty(e))
                {
                    // The wait dialog is hidden in the finally block of the dispatched UI work or
                    // in the outer catch, so every path that gets this far closes it.
                    WindowManager.ShowWaitDialog();

                    // Sizes the decode from the file bounds first, so a photo larger than 4096 on
                    // one side is decoded at reduced resolution.
                    BitmapFactory.Options options = GenerateBitmapFactoryOptions(e);
                    
                    var bitmap = BitmapFactory.DecodeFile(e, options);

                    // Turns recognition on so OnCropLayoutChanged will detect corners for this
                    // image; that handler skips detection while recognition is off.
                    SurfaceListener.DocumentRecognitionEnabled = true;
                    
                    try
                    {
                        Emgu.CV.Mat mat = null;
                        // Only the EXIF values for 90, 180 and 270 degrees lead to a rotation.
                        // Normal, Undefined and every other value leave mat null and the bitmap
                        // unchanged.
                        var exif = new ExifInterface(e);
                        var orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, (int)Android.Media.Orientation.Undefined);
                        switch (orientation)
                        {
                            case (int)Android.Media.Orientation.Rotate90:
                                mat = OpenCVHelper.Rotate(OpenCVUtils.MatFromBitmap(bitmap), 90);
                                break;
                            case (int)Android.Media.Orientation.Rotate180:
                                mat = OpenCVHelper.Rotate(OpenCVUtils.MatFromBitmap(bitmap), 180);
                                break;
                            case (int)Android.Media.Orientation.Rotate270:
                                mat = OpenCVHelper.Rotate(OpenCVUtils.MatFromBitmap(bitmap), 270);
                                break;
                            case (int)Android.Media.Orientation.Normal:
                                break;
                        }
                        // mat is non-null only when one of the three rotation cases ran.
                        if (mat != null)
                        {
                            bitmap = OpenCVUtils.BitmapFromMat(mat);
                        }
                    }
                    catch (Exception ex)
                    {
                        // An EXIF read or rotation failure is logged and processing goes on with
                        // the unrotated bitmap.
                        ErrorLogger.WriteLog(ex);
                    }
                    

                    // Draws the image into a larger canvas with a 75dp border around it.
                    // OnTakePhotoButtonClicked uses the same steps for document captures.
                    using (var rotatedBitmap = Bitmap.CreateBitmap(bitmap))
                    {
                        // 75dp in pixels for the current density; for example, density 2.0 gives
                        // 150 px, so the canvas grows by 300 px in each dimension.
                        int borderSize = Convert.ToInt32(TypedValue.ApplyDimension(ComplexUnitType.Dip, 75, Resources.DisplayMetrics)); //75dp
                        var bitmapWithBorder = Bitmap.CreateBitmap(rotatedBitmap.Width + borderSize * 2, rotatedBitmap.Height + borderSize * 2, rotatedBitmap.GetConfig());
                        using (Canvas canvas = new Canvas(bitmapWithBorder))
                        {
                            // The target rect is inset by only half the border on each side, so
                            // the image is stretched by one border width. Example: width 1000 and
                            // border 150 give a canvas 1300 wide and a rect from 75 to 1225, which
                            // is 1150 px.
                            Rect rect = new Rect(borderSize / 2, borderSize / 2, canvas.Width - borderSize / 2, canvas.Height - borderSize / 2);
                            Android.Graphics.Paint paint = new Android.Graphics.Paint();
                            paint.Color = Android.Graphics.Color.Black;
                            paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
                            // The stroke width equals CropPreviewWindow's current pixel width. A
                            // stroke is centred on the rect edge, so half of it paints the outer
                            // margin black. A width of 0 before layout draws a hairline.
                            paint.StrokeWidth = CropPreviewWindow.Width;
                            paint.AntiAlias = true;
                            canvas.DrawRect(rect, paint);
                            // The bitmap is drawn after the frame, so it covers the inner half of
                            // the stroke.
                            canvas.DrawBitmap(rotatedBitmap, null, rect, null);
                        }    
                        CapturedImage = bitmapWithBorder;
                        // Polygon keeps the same reference, so both point to this bitmap until
                        // ChangeScreen(0) disposes it.
                        Polygon.CapturedImage = CapturedImage;
                    }
                    // Disposes the decoded or rotated source. Only the bordered copy is kept.
                    if(bitmap != null)
                    {
                        bitmap.Dispose();
                        bitmap = null;
                    }
                    // ImageView and screen changes must happen on the UI thread, while this
                    // handler may have been raised elsewhere.
                    CurrentDispatcher.BeginInvoke(() => 
                    {
                        try
                        {
                            CropPreview.SetImageBitmap(CapturedImage);
                            // Goes straight to screen 1 instead of calling NextScreen, because in
                            // this mode screen 0 is never shown.
                            ChangeScreen(1);
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                        finally 
                        {
                            WindowManager.HideWaitDialog();
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                // Any failure before the dispatch is logged here and the dialog is hidden, and the
                // crop screen is not shown.
                ErrorLogger.WriteLog(ex);
                WindowManager.HideWaitDialog();
            }
        }

        /// <summary>
        /// Uses the OS to apply constraint to decreases the size of the bitmap before its been loaded in the memory
        /// to prevent OutOfMemoryExceptions.
        /// </summary>
        /// <param name="filepath">Can only read local or network path and cannot read from url.</param>
        protected BitmapFactory.Options GenerateBitmapFactoryOptions(String filepath)
        {
            // Two passes: the first decode reads only the bounds and allocates no pixels, and the
            // options returned here are a fresh instance for the real decode.
            BitmapFactory.Options options = new BitmapFactory.Options();
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(filepath, options);
            BitmapFactory.Options newOptions = new BitmapFactory.Options();
            // ARGB_8888 gives four bytes per pixel. The Emgu conversions used later on these
            // bitmaps run on this format.
            newOptions.InPreferredConfig = Android.Graphics.Bitmap.Config.Argb8888;

            // A positive setting value overrides the automatic choice. Per the inline default, 0
            // means the automatic rule below is used.
            int cameraCropImageSampleSize = ClientDataCache.GetCompanySettingToType<int>("SimpleCameraCropImageSampleSize", 0); // Default: 0 - Auto set SampleSize

            // BitmapFactory rounds InSampleSize down to a power of two, so a setting of 3 behaves
            // like 2.
            if (cameraCropImageSampleSize > 0)
            {
                newOptions.InSampleSize = cameraCropImageSampleSize;
            }
            else if (options.OutHeight > MaxPreviewHeight || options.OutWidth > MaxPreviewWidth) // 4096 max preview size
            {
                //Set to 2 - Quater the size of the original morespecifically 1/(2x2), only sample the pixels we need.
                newOptions.InSampleSize = 2;
            }

            // Example: a 6000x4000 file has a width over 4096, so InSampleSize is 2 and the decode
            // is 3000x2000, a quarter of the pixels. A 4000x3000 file decodes at full size.
            return newOptions;
        }

        /// <summary>
        /// Sets the activity to landscape when the view leaves the window, replacing the portrait
        /// lock set in OnElementChanged.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            ((Activity)PelratiaEnvironment.Context).RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
        }

        /// <summary>
        /// Releases the tap listener, then the surface listener, which closes the camera device
        /// through StateCallback and quits the background thread, then the texture view. Each
        /// release has its own try, so one failure does not skip the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            try
            {
                if (CameraCaptureCallback != null)
                {
                    CameraCaptureCallback.Dispose();
                    CameraCaptureCallback = null;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            try
            {
                if (SurfaceListener != null)
                {
                    SurfaceListener.Dispose();
                    SurfaceListener = null;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            try
            {
                if (TextureView != null)
                {
                    TextureView.Dispose();
                    TextureView = null;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion

        #region Screens
        /// <summary>
        /// Maps 0 to the camera, 1 to crop and 2 to adjustments. An index outside 0 to 2 is stored
        /// on the element, but no view is swapped.
        /// </summary>
        private void ChangeScreen(int index)
        {
            // In no-live-preview mode screen 0 is never shown, so PreviousScreen from the crop
            // screen comes back here and stays on screen 1.
            if (Element.DisableLivePreview && index == 0)
            {
                index = 1;
            }

            Element.CurrentScreenIndex = index;

            if (Element.CurrentScreenIndex == 0)
            {
                // The views stop referencing the bitmaps before they are disposed, so no ImageView
                // is left holding a disposed bitmap.
                ManipulationPreview.SetImageBitmap(null);
                CropPreview.SetImageBitmap(null);

                if (FinalImage != null)
                {
                    try
                    {
                        FinalImage.Dispose();
                        FinalImage = null;
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }

                if (CapturedImage != null)
                {
                    try
                    {
                        CapturedImage.Dispose();
                        CapturedImage = null;
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }

                // Collects straight after disposal so the large bitmap wrappers are reclaimed
                // before the camera preview starts again.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // Showing CameraView again lets the TextureView report its surface, which triggers
                // SetUpCamera and OpenCamera.
                SetNativeControl(CameraView);
            }
            else if (Element.CurrentScreenIndex == 1)
            {
                // On the crop screen CapturedImage is kept for another crop, while FinalImage is
                // dropped because OnCrop rebuilds it.
                ManipulationPreview.SetImageBitmap(null);

                if (FinalImage != null)
                {
                    try
                    {
                        FinalImage.Dispose();
                        FinalImage = null;
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();

                SetNativeControl(CropImageView);
            }
            else if (Element.CurrentScreenIndex == 2)
            {
                // Screen 2 keeps all bitmaps, since UpdateImage and Finished still need
                // CroppedImage and FinalImage.
                SetNativeControl(CameraPreviewResult);
            }
        }

        /// <summary>
        /// Advances by one and clamps at 2. Example: from 1 the index becomes 2, and from 2 it
        /// stays at 2.
        /// </summary>
        private void NextScreen()
        {
            Element.CurrentScreenIndex++;
            if (Element.CurrentScreenIndex > 2)
            {
                Element.CurrentScreenIndex = 2;
            }
            ChangeScreen(Element.CurrentScreenIndex);
        }

        /// <summary>
        /// Steps back and clamps at 0. With DisableLivePreview, 1 becomes 0, which ChangeScreen
        /// turns back into 1.
        /// </summary>
        private void PreviousScreen()
        {
            Element.CurrentScreenIndex--;
            if (Element.CurrentScreenIndex < 0)
            {
                Element.CurrentScreenIndex = 0;
            }
            ChangeScreen(Element.CurrentScreenIndex);
        }

        /// <summary>
        /// Raised by the element's Previous event.
        /// </summary>
        private void OnRunPrevious(object sender, EventArgs e)
        {
            PreviousScreen();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs on the dispatcher under modeKey. Recognition is on whenever the camera radio is
        /// unchecked, so document mode is the default for any other selection.
        /// </summary>
        private void OnRadioGroupModesDocumentRecognitionChanged(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    lock (modeKey)
                    {
                        SurfaceListener.DocumentRecognitionEnabled = !RadioCamera.Checked;

                        // Clears the outline overlay when leaving document mode, so the last
                        // detected outline does not stay over the preview.
                        if (!SurfaceListener.DocumentRecognitionEnabled)
                        {
                            RecognitionPreview.SetImageBitmap(null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// Reads the session callback at run time. Before the session is configured it is null, and
        /// the exception is caught and logged, so the choice is not applied.
        /// </summary>
        private void OnRadioGroupFlashCheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    lock (modeKey)
                    {
                        var sessionStateCallback = SurfaceListener.StateCallback.SessionStateCallback;
                        // If no radio is checked, nothing is sent and the session keeps its
                        // current flash settings.
                        if (RadioFlashAuto.Checked)
                        {
                            sessionStateCallback.SetFlashMode(Flash.Auto);
                        }
                        else if (RadioFlashOn.Checked)
                        {
                            sessionStateCallback.SetFlashMode(Flash.On);
                        }
                        else if (RadioFlashOff.Checked)
                        {
                            sessionStateCallback.SetFlashMode(Flash.Off);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// The whole capture runs on a pool thread so the UI can show the wait dialog while
        /// SessionStateCallback.Lock blocks for up to about 13 seconds.
        /// </summary>
        public void OnTakePhotoButtonClicked(object sender, EventArgs e)
        {
            Task.Run(async () =>
            {
                try
                {
                    WindowManager.ShowWaitDialog();

                    // Lock returns the saved file path, or an empty string when no session exists
                    // or the capture did not finish. It also suspends live recognition.
                    string imagePath = await SurfaceListener.Lock();
                    if (String.IsNullOrEmpty(imagePath))
                    {
                        WindowManager.HideWaitDialog();
                        return;
                    }

                    // Fixed half-second pause after the path is reported, before the file is
                    // decoded.
                    Thread.Sleep(500);

                    // A fixed quarter turn clockwise for every capture, whatever the display
                    // rotation or the sensor orientation.
                    Matrix matrix = new Matrix();
                    matrix.PostRotate(90);
                    BitmapFactory.Options options = GenerateBitmapFactoryOptions(imagePath);

                    // In plain camera mode the crop and adjustment screens are skipped, and the
                    // rotated photo goes straight to Finished.
                    if (!SurfaceListener.DocumentRecognitionEnabled)
                    {
                        using (var bitmap = BitmapFactory.DecodeFile(imagePath, options))
                        {
                            // Rotating with the matrix swaps the dimensions; for example,
                            // 4000x3000 becomes 3000x4000. The true flag turns on bilinear
                            // filtering.
                            FinalImage = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
                            // Finished shows its own wait dialog and hides it in its worker, so
                            // the hide on the next line does not end Finished's dialog.
                            Finished();
                            WindowManager.HideWaitDialog();
                        }
                    }
                    else
                    {
                        // Document mode: rotates, then adds the same border as OnLoadImage, so the
                        // stretched image and the black margin match for both sources.
                        using (var bitmap = BitmapFactory.DecodeFile(imagePath, options))
                        using (var rotatedBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true))
                        {
                            int borderSize = Convert.ToInt32(TypedValue.ApplyDimension(ComplexUnitType.Dip, 75, Resources.DisplayMetrics)); //75dp
                            var bitmapWithBorder = Bitmap.CreateBitmap(rotatedBitmap.Width + borderSize * 2, rotatedBitmap.Height + borderSize * 2, rotatedBitmap.GetConfig());
                            using (Canvas canvas = new Canvas(bitmapWithBorder))
                            {
                                Rect rect = new Rect(borderSize / 2, borderSize / 2, canvas.Width - borderSize / 2, canvas.Height - borderSize / 2);
                                Android.Graphics.Paint paint = new Android.Graphics.Paint();
                                paint.Color = Android.Graphics.Color.Black;
                                paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
                                paint.StrokeWidth = CropPreviewWindow.Width;
                                paint.AntiAlias = true;
                                canvas.DrawRect(rect, paint);
                                canvas.DrawBitmap(rotatedBitmap, null, rect, null);
                            }
                            CapturedImage = bitmapWithBorder;
                            Polygon.CapturedImage = CapturedImage;
                        }

                        // The screen change and the dialog hide run on the UI thread. NextScreen
                        // moves from 0 to 1.
                        CurrentDispatcher.BeginInvoke(() =>
                        {
                            try
                            {
                                CropPreview.SetImageBitmap(CapturedImage);
                                NextScreen();
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                            finally
                            {
                                WindowManager.HideWaitDialog();
                            }
                        });
                    }

                    // Reclaims the decoded bitmaps disposed above before the crop screen starts
                    // its corner detection.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    WindowManager.HideWaitDialog();
                }
            });
        }

        /// <summary>
        /// The bar's maximum is set in SessionStateCallback.OnConfigured to twice the upper AE
        /// compensation bound. Halving with integer division maps progress 0 to 24 onto 0 to 12 for
        /// an upper bound of 12; for example, 7 sends 3.
        /// </summary>
        private void ExposureBar_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            try
            {
                if (ExposureBar != null)
                {
                    SurfaceListener.StateCallback.SessionStateCallback.SetExposure(ExposureBar.Progress / 2);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Runs on every layout change of the crop screen. Corners are detected on the full
        /// captured image once per image and the handles moved there; later layout changes keep
        /// the positions the user dragged.
        /// </summary>
        private void OnCropLayoutChanged(object sender, View.LayoutChangeEventArgs e)
        {
            // Needs CropPreview to be laid out (non-zero size) and recognition on. Comparing the
            // reference with cornerPointsImage stops repeat detection when the user's drags set
            // off another layout pass.
            if (CapturedImage != null && CapturedImage != cornerPointsImage && SurfaceListener.DocumentRecognitionEnabled && CropPreview.Width > 0 && CropPreview.Height > 0)
            {
                cornerPointsImage = CapturedImage;
                // The ratios map image pixels to view pixels, treating the preview as stretched
                // over the whole view. Example: a 1300x1700 image in a 650x850 view gives 0.5, so
                // a corner at (200, 300) becomes (100, 150).
                float xRatio = (float)CropPreview.Width / CapturedImage.Width;
                float yRatio = (float)CropPreview.Height / CapturedImage.Height;

                Dictionary<int, PointF> points = new Dictionary<int, PointF>();
                // The helper returns corners keyed by index. SetPoints applies them only when
                // there are exactly four, and otherwise the handles stay where they were.
                foreach (var cornerPair in OpenCVHelper.CompleteGetCornerPoints(CapturedImage))
                {
                    points.Add(cornerPair.Key, new PointF() { X = cornerPair.Value.X * xRatio, Y = cornerPair.Value.Y * yRatio });
                }
                Polygon.SetPoints(points);
            }
        }

        /// <summary>
        /// Takes the handle positions from the view, scales them back to image pixels, applies a
        /// perspective crop, and moves on to the adjustment screen.
        /// </summary>
        private void OnCrop(object sender, EventArgs e)
        {
            try
            {
                using (Emgu.CV.Mat source = OpenCVUtils.MatFromBitmap(CapturedImage))
                {
                    // The inverse of the ratios in OnCropLayoutChanged. Example: 1300/650 = 2, so
                    // a handle at (100, 150) maps back to (200, 300). The positions are the
                    // handles' top-left corners, not their centres.
                    float xRatio = (float)CapturedImage.Width / CropPreview.Width;
                    float yRatio = (float)CapturedImage.Height / CropPreview.Height;

                    // GetCornersFromPoints reads keys 0 to 3. If the handle order gave fewer than
                    // four quadrants, the lookup throws, the error is logged, and the crop screen
                    // stays.
                    VectorOfPoint corners = SurfaceListener.GetCornersFromPoints(Polygon.GetPoints(), xRatio, yRatio);
                    Emgu.CV.Mat cropped = ImageManipulation.CropWithCorners(source, corners);
                    corners.Clear();

                    CroppedImage = OpenCVUtils.BitmapFromMat(cropped);
                    // FinalImage is a copy, so CroppedImage stays untouched as the source for
                    // every later UpdateImage.
                    FinalImage = Bitmap.CreateBitmap(CroppedImage);
                }

                // UpdateImage runs on a worker and replaces FinalImage later, while NextScreen
                // shows screen 2 right away with the preview filled in once the worker finishes.
                UpdateImage();
                NextScreen();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The switch goes through the debounce timer like the sliders.
        /// </summary>
        private void OnGrayscaleSwitchCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            StartUpdateImage();
        }

        private void OnSeekbarProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            StartUpdateImage();
        }

        /// <summary>
        /// Counter-clockwise step: the angle runs 0, -90, -180, -270, then 0 again. The pipeline
        /// reruns at once, without the timer.
        /// </summary>
        private void RotateLeft_Click(object sender, EventArgs e)
        {
            try
            {
                angle -= 90;
                if (angle <= -360)
                {
                    angle = 0;
                }
                UpdateImage();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Clockwise step: the angle runs 0, 90, 180, 270, then 0 again, and the image is rebuilt
        /// at once.
        /// </summary>
        private void RotateRight_Click(object sender, EventArgs e)
        {
            try
            {
                angle += 90;
                if (angle >= 360)
                {
                    angle = 0;
                }
                UpdateImage();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Writes and leaves only after the user confirms. Any other answer leaves the adjustment
        /// screen as it is.
        /// </summary>
        private async void OnFinishClicked(object sender, EventArgs e)
        {
            var result = await MessageWindow.ShowAsync("Confirm completion", "Are you finished editing?", MessageWindowButtonEnum.YesNo);
            if (result == MessageWindow.ResultYes)
            {
                Finished();
            }
        }
        #endregion

        #region Image Processing
        /// <summary>
        /// Sets the action, then cancels and restarts the countdown. Example: changes at 0, 100 and
        /// 250 ms give one UpdateImage at about 450 ms.
        /// </summary>
        private void StartUpdateImage()
        {
            imageManipulationTimer.Action = UpdateImage;
            imageManipulationTimer.Cancel();
            imageManipulationTimer.Start();
        }

        /// <summary>
        /// Rebuilds FinalImage from CroppedImage in a fixed order: grayscale, sharpen, brightness,
        /// rotation. Each intermediate Mat is disposed once the next one exists.
        /// </summary>
        private void UpdateImage()
        {
            WindowManager.ShowWaitDialog();

            // The work runs on a pool thread and reads the control values directly, so it uses
            // whatever the controls show when it starts.
            Task.Run(() =>
            {
                try
                {
                    using (Emgu.CV.Mat source = OpenCVUtils.MatFromBitmap(CroppedImage))
                    {
                        // With grayscale off, coloured is the same Mat as source, not a copy.
                        Emgu.CV.Mat coloured = GrayscaleSwitch.Checked ? ColourManipulation.ToGray(source) : source;

                        // Sharpness is progress divided by 100; for example, progress 50 gives
                        // 0.5.
                        Emgu.CV.Mat sharpened = ImageManipulation.Sharpen(coloured, SharpnessSeekBar.Progress / 100d);
                        coloured.Dispose();

                        // Brightness is centred on progress 255: progress 255 gives no change, 300
                        // gives +45 and 200 gives -55.
                        Emgu.CV.Mat brightened = ImageManipulation.ChangeBrightness(sharpened, BrightnessSeekBar.Progress - 255);
                        sharpened.Dispose();

                        // The angle may be negative. Example: -90 from RotateLeft is passed on
                        // unchanged to the helper.
                        Emgu.CV.Mat rotated = OpenCVHelper.Rotate(brightened, angle);
                        brightened.Dispose();

                        FinalImage = OpenCVUtils.BitmapFromMat(rotated);
                    }

                    // The preview swap and the dialog hide go through the UI dispatcher. The
                    // finally block closes the dialog even if SetImageBitmap throws.
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        try
                        {
                            ManipulationPreview.SetImageBitmap(FinalImage);
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                        finally
                        {
                            WindowManager.HideWaitDialog();
                        }
                    });

                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    WindowManager.HideWaitDialog();
                }
            });
        }

        /// <summary>
        /// Scales down to fit within 1450x1850 and keeps the aspect ratio. Example: 3000x2000 gives
        /// ratios of 0.483 for width and 0.925 for height. The smaller one is used, so the result
        /// is 1450x967.
        /// </summary>
        private Bitmap Resize(Bitmap image)
        {
            int maxWidth = 1450;
            int maxHeight = 1850;

            // The check is strict, so an image exactly 1450 wide still goes through the resize
            // path, with both ratios 1 and the same size.
            if (image.Width < maxWidth && image.Height < maxHeight)
            {
                return image;
            }

            double widthRatio;
            double heightRatio;
            int newWidth;
            int newHeight;

            // Each axis gets its own ratio, or 1 when it already fits. Example: 1000x3700 gives a
            // height ratio of 0.5 and a width ratio of 1, so the result is 500x1850.
            if (image.Height > maxHeight)
            {
                heightRatio = (double)maxHeight / image.Height;
                newHeight = maxHeight;
            }
            else
            {
                heightRatio = 1d;
                newHeight = image.Height;
            }

            if (image.Width > maxWidth)
            {
                widthRatio = (double)maxWidth / image.Width;
                newWidth = maxWidth;
            }
            else
            {
                widthRatio = 1d;
                newWidth = image.Width;
            }

            // The axis that needs the most shrinking decides the factor, and the other dimension
            // is scaled by the same ratio.
            if (widthRatio < heightRatio)
            {
                newHeight = Convert.ToInt32(image.Height * widthRatio);
            }
            else if (heightRatio != 1d)
            {
                newWidth = Convert.ToInt32(image.Width * heightRatio);
            }

            // The resize goes through an Emgu Mat and back to a new Bitmap, leaving the input
            // bitmap as it was.
            return OpenCVUtils.BitmapFromMat(OpenCVHelper.Resize(OpenCVUtils.MatFromBitmap(image), newWidth, newHeight));
        }

        /// <summary>
        /// Writes FinalImage, resized and JPEG-encoded at quality 80, into the public Pictures
        /// directory, stores the path on the element, and closes the page.
        /// </summary>
        private void Finished()
        {
            WindowManager.ShowWaitDialog();

            Task.Run(() =>
            {
                try
                {
                    // Makes the app-named folder under Pictures. The file below is written in the
                    // Pictures directory itself, not in that folder.
                    CreateImageGallery();

                    string imagePath = Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath, CreateImageFile());
                    // FileMode.Create overwrites, and names are timestamped to the second, so two
                    // saves within one second end up in the same file.
                    FileStream stream = new FileStream(imagePath, FileMode.Create);
                    Resize(FinalImage).Compress(Bitmap.CompressFormat.Jpeg, 80, stream);
                    stream.Close();

                    // The path is set before the page closes, so the consumer can read it when
                    // navigation returns.
                    Element.ImagePath = imagePath;

                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        WindowManager.HideWaitDialog();
                        // Popping happens on the UI thread after the dialog is hidden. On error
                        // the page stays open with only a logged message.
                        WindowManager.PopAsync();
                    });
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    WindowManager.HideWaitDialog();
                }
            });
        }

        /// <summary>
        /// Creates the folder only if it is missing. If creation fails, this is only logged and
        /// saving goes on.
        /// </summary>
        private void CreateImageGallery()
        {
            Java.IO.File gallery = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures), Resources.GetString(Resource.String.ApplicationName));
            if (!gallery.Exists() && !gallery.Mkdirs())
            {
                ErrorLogger.WriteLog("Failed to create directory");
            }
        }

        private string CreateImageFile()
        {
            // The local time, formatted year-month-day_hour-minute-second, makes the file name
            // unique only to the second.
            return String.Format("pelratia_{0}.jpg", DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
        }
        #endregion

        #region SurfaceTextureListener
        /// <summary>
        /// Owns the camera choice, the background handler thread and the JPEG ImageReader. The
        /// texture's availability starts SetUpCamera and OpenCamera, and each frame update may
        /// start a throttled document-outline pass.
        /// </summary>
        public class SurfaceTextureListener : Java.Lang.Object, TextureView.ISurfaceTextureListener
        {
            #region Properties
            public CameraViewRenderer Renderer { get; set; }
            public CameraManager CameraManager { get { return cameraManager; } }
            public CameraCharacteristics CameraCharacteristics { get { return cameraCharacteristics; } }
            public String CameraId { get { return cameraId; } }
            public Size PreviewSize { get { return previewSize; } }
            public Handler BackgroundHandler { get { return backgroundHandler; } }
            public StateCallback StateCallback { get { return stateCallback; } }
            /// <summary>
            /// Read by the frame callback and the capture handler, and written from the UI. Only
            /// the mode handler sets it under modeKey.
            /// </summary>
            public bool DocumentRecognitionEnabled
            {
                get { return documentRecognitionEnabled; }
                set { documentRecognitionEnabled = value; }
            }
            /// <summary>
            /// Set by Lock and cleared by Unlock and OpenCamera, so frames are not analysed while a
            /// still capture is running.
            /// </summary>
            public bool RecognitionSuspended
            {
                get { return recognitionSuspended; }
                set { recognitionSuspended = value; }
            }
            /// <summary>
            /// Created once per listener in SetUpCamera with the chosen capture size. The still
            /// request targets its surface.
            /// </summary>
            public RefCountedAutoCloseable<ImageReader> JpegImageReader { get { return jpegImageReader; } }
            /// <summary>
            /// Shared by all captures. Each Lock points its CaptureCallback at the new capture, so
            /// a new image reaches the capture that asked for it.
            /// </summary>
            public OnJpegImageAvailableListener OnJpegImageAvailableListener { get { return onJpegImageAvailableListener; } }

            private CameraManager cameraManager;
            private CameraCharacteristics cameraCharacteristics;
            private CameraCharacteristics.Key cameraFacing;
            private string cameraId;
            private Size previewSize;
            private HandlerThread backgroundThread;
            private Handler backgroundHandler;
            private StateCallback stateCallback;
            /// <summary>
            /// Filled only by GeneratePoints. GetPoints throws while it is still null.
            /// </summary>
            private Dictionary<int, PointF> Points;
            private bool documentRecognitionEnabled;
            private bool recognitionSuspended;
            private RefCountedAutoCloseable<ImageReader> jpegImageReader;
            private OnJpegImageAvailableListener onJpegImageAvailableListener;
            private bool isFlashSupported;
            #endregion

            #region Constructor
            public SurfaceTextureListener(CameraViewRenderer renderer)
            {
                this.Renderer = renderer;
                // The camera service comes from the environment's shared context. CloseCamera
                // disposes it, and later camera calls through this listener then fail.
                cameraManager = (CameraManager)PelratiaEnvironment.Context.GetSystemService(Context.CameraService);
                cameraFacing = CameraCharacteristics.LensFacing;
                // The thread starts before any camera call, so the handler exists when callbacks
                // and ImageReader events are first sent to it.
                OpenBackgroundThread();
            }
            #endregion

            #region Public
            public bool IsFlashSupported
            {
                get { return isFlashSupported; }
            }

            /// <summary>
            /// Returns "" when the camera never opened. Recognition is suspended in every case,
            /// even when nothing was captured.
            /// </summary>
            public async Task<string> Lock()
            {
                string result = "";
                if (stateCallback != null)
                {
                    result = await stateCallback.Lock();
                }
                recognitionSuspended = true;
                return result;
            }

            /// <summary>
            /// Restarts the repeating preview through the session and lets frame analysis start
            /// again.
            /// </summary>
            public void Unlock()
            {
                if (stateCallback != null)
                {
                    stateCallback.Unlock();
                }
                recognitionSuspended = false;
            }
            #endregion

            #region TextureView.ISurfaceTextureListener
            /// <summary>
            /// Uses the texture's size to choose the preview size. If setup threw, OpenCamera gets
            /// a null id and its failure is only logged.
            /// </summary>
            public void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height)
            {
                SetUpCamera(width, height);
                OpenCamera();
            }

            /// <summary>
            /// Returning true lets the TextureView release the SurfaceTexture itself.
            /// </summary>
            public bool OnSurfaceTextureDestroyed(SurfaceTexture surface)
            {
                return true;
            }

            public void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height)
            {
            }

            /// <summary>
            /// Needs at least four entries in corners. They are kept in input order under keys 0 to
            /// 3.
            /// </summary>
            void GeneratePoints(VectorOfPoint corners)
            {
                Points = new Dictionary<int, PointF>
                {
                    { 0, new PointF() {X = (float)corners[0].X, Y = (float)corners[0].Y} },
                    { 1, new PointF() {X = (float)corners[1].X, Y = (float)corners[1].Y} },
                    { 2, new PointF() {X = (float)corners[2].X, Y = (float)corners[2].Y} },
                    { 3, new PointF() {X = (float)corners[3].X, Y = (float)corners[3].Y} },
                };
            }

            /// <summary>
            /// Scales each stored point separately on each axis; for example, ratios 2 and 3 turn
            /// (10, 10) into (20, 30).
            /// </summary>
            public Dictionary<int, PointF> GetPoints(float xRatio, float yRatio)
            {
                Dictionary<int, PointF> resultPoints = new Dictionary<int, PointF>();
                foreach (var pointFPair in Points)
                {
                    resultPoints.Add(pointFPair.Key, new PointF() { X = pointFPair.Value.X * xRatio, Y = pointFPair.Value.Y * yRatio });
                }
                return resultPoints;
            }

            /// <summary>
            /// Builds a four-point vector from keys 0 to 3. Convert.ToInt32 rounds to nearest with
            /// ties to even, so a scaled 2.5 becomes 2 and 3.5 becomes 4.
            /// </summary>
            public VectorOfPoint GetCornersFromPoints(Dictionary<int, PointF> points, float xRatio, float yRatio)
            {
                VectorOfPoint resultPoints = new VectorOfPoint();
                Point[] pts = new Point[4];
                pts[0] = new Point(Convert.ToInt32(points[0].X * xRatio), Convert.ToInt32(points[0].Y * yRatio));
                pts[1] = new Point(Convert.ToInt32(points[1].X * xRatio), Convert.ToInt32(points[1].Y * yRatio));
                pts[2] = new Point(Convert.ToInt32(points[2].X * xRatio), Convert.ToInt32(points[2].Y * yRatio));
                pts[3] = new Point(Convert.ToInt32(points[3].X * xRatio), Convert.ToInt32(points[3].Y * yRatio));
                resultPoints.Push(pts);
                return resultPoints;
            }
            #endregion

            #region Overrides
            /// <summary>
            /// Throttle state: one analysis may start per delay window, and the window widens when
            /// an analysis runs longer than it.
            /// </summary>
            DateTime lastTime = DateTime.Now;
            double delayInMiliseconds = 1000;
            /// <summary>
            /// Serialises analysis runs if a new window opens while an earlier one is still
            /// running.
            /// </summary>
            private object key = new object();
            /// <summary>
            /// Called on every preview frame. Only in document mode, with no capture in progress,
            /// does it start a background outline pass.
            /// </summary>
            public void OnSurfaceTextureUpdated(SurfaceTexture surface)
            {
                if (recognitionSuspended == false && documentRecognitionEnabled == true)
                {
                    // Example: with the 1000 ms window, frames at 30 fps start about one analysis
                    // per second, and the rest return without any work.
                    if (lastTime.AddMilliseconds(delayInMiliseconds) < DateTime.Now)
                    {
                        lastTime = DateTime.Now;

                        Task.Run(() =>
                        {
                            lock (key)
                            {
                                Stopwatch stopwatch = new Stopwatch();
                                stopwatch.Start();
                                try
                                {
                                    // TextureView.Bitmap copies the current frame, and the helper
                                    // returns a bitmap with the outline drawn on it.
                                    var document = OpenCVHelper.DrawDocumentOutline(Renderer.TextureView.Bitmap);

                                    // The overlay is set on the UI thread. Failures here and in
                                    // the detection are discarded without logging.
                                    CurrentDispatcher.BeginInvoke(() =>
                                    {
                                        try
                                        {
                                            Renderer.RecognitionPreview.SetImageBitmap(document);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    });
                                }

                                catch (Exception)
                                {
                                }
                                finally
                                {
                                    // Forces collection after each frame copy so the repeated
                                    // large bitmaps do not build up.
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                }

                                stopwatch.Stop();
                                // Example: an analysis taking 1500 ms raises the window to 1600
                                // ms. The window only grows and never drops back.
                                if (stopwatch.Elapsed.TotalMilliseconds > delayInMiliseconds)
                                {
                                    delayInMiliseconds = stopwatch.Elapsed.TotalMilliseconds + 100;
                                }
                            }
                        });
                    }
                }
            }
            #endregion

            #region Private
            /// <summary>
            /// Uses the first back-facing camera that reports. If none does, cameraId stays null
            /// and the image reader is not created.
            /// </summary>
            void SetUpCamera(int width, int height)
            {
                try
                {
                    foreach (string id in cameraManager.GetCameraIdList())
                    {
                        CameraCharacteristics characteristics = cameraManager.GetCameraCharacteristics(id);
                        // The lens-facing value is unboxed and compared as an integer with
                        // LensFacing.Back.
                        int direction = (int)characteristics.Get(CameraCharacteristics.LensFacing);
                        if (direction == (int)LensFacing.Back)
                        {
                            cameraCharacteristics = characteristics;
                            var map = characteristics.Get(CameraCharacteristics.ScalerStreamConfigurationMap) as StreamConfigurationMap;
                            Size largest = null;
                            // A missing flash-availability entry counts as no flash. SetFlashMode
                            // then forces every request to Off.
                            isFlashSupported = (bool?)characteristics.Get(CameraCharacteristics.FlashInfoAvailable) ?? false;

                            // Both width and height settings must be positive to fix the JPEG
                            // size. Otherwise the largest JPEG output by area is used.
                            int jpegImageReaderWidth = ClientDataCache.GetCompanySettingToType<int>("SimpleCameraJpegReaderWidth"); // Default: 0 - Auto detect optimal size
                            int jpegImageReaderHeight = ClientDataCache.GetCompanySettingToType<int>("SimpleCameraJpegReaderHeight"); // Default: 0
                            if (jpegImageReaderWidth > 0 && jpegImageReaderHeight > 0)
                            {
                                largest = new Size(jpegImageReaderWidth, jpegImageReaderHeight);
                            }
                            else
                            {
                                var s = map.GetOutputSizes((int)ImageFormatType.Jpeg);
                                // Picks the largest size using CompareSizesByArea; for example,
                                // 4000x3000 beats 4032x2268 because 12,000,000 is more than
                                // 9,144,576.
                                largest = (Size)Java.Util.Collections.Max(Java.Util.Arrays.AsList(s), new CompareSizesByArea());
                            }
                            // The existing reader is kept unless it has already been released, in
                            // which case GetAndRetain gives null. Each check also raises its
                            // reference count.
                            if(jpegImageReader == null || jpegImageReader.GetAndRetain() == null)
                            {
                                // The reader holds at most two images, and a newer one cannot be
                                // acquired while two are still open.
                                jpegImageReader = new RefCountedAutoCloseable<ImageReader>(ImageReader.NewInstance(largest.Width, largest.Height, ImageFormatType.Jpeg, 2));
                            }
                            if(onJpegImageAvailableListener == null)
                            {
                                // The listener is tied to the reader that exists at that moment,
                                // and later calls reuse it.
                                onJpegImageAvailableListener = new OnJpegImageAvailableListener(jpegImageReader);
                            }
                            // Image-available callbacks run on the camera background thread, where
                            // DequeueAndSaveImage then runs.
                            jpegImageReader.Instance.SetOnImageAvailableListener(onJpegImageAvailableListener, BackgroundHandler);


                            // you should always choose smaller than device resolution
                            int widthPreviewSize = ClientDataCache.GetCompanySettingToType<int>("SimpleCameraPreviewSizeWidth"); // Default: 0 - Auto detect optimal size
                            int heightPreviewSize = ClientDataCache.GetCompanySettingToType<int>("SimpleCameraPreviewSizeHeight"); // Default: 0
                            // Both preview settings must be positive to skip the automatic size
                            // choice below.
                            if(widthPreviewSize > 0 && heightPreviewSize > 0)
                            {
                                previewSize = new Size(widthPreviewSize, heightPreviewSize);
                                Renderer.TextureView.SetAspectRatio(previewSize.Width, previewSize.Height);
                            }
                            else
                            {
                                // The rest decides whether the sensor axes are turned against the
                                // display, then picks a preview size that matches the JPEG aspect
                                // ratio.
                                var displayRotation = ((Activity)PelratiaEnvironment.Context).WindowManager.DefaultDisplay.Rotation;

                                /* Orientation of the camera sensor */
                                int mSensorOrientation = (int)CameraCharacteristics.Get(CameraCharacteristics.SensorOrientation);

                                // Example: display rotation 0 with a sensor orientation of 90
                                // gives swapped, so texture width and height trade places and so
                                // do the display limits.
                                bool swappedDimensions = false;
                                switch (displayRotation)
                                {
                                    case SurfaceOrientation.Rotation0:
                                    case SurfaceOrientation.Rotation180:

                                        if (mSensorOrientation == 90 || mSensorOrientation == 270)
                                        {
                                            swappedDimensions = true;
                                        }
                                        break;
                                    case SurfaceOrientation.Rotation90:
                                    case SurfaceOrientation.Rotation270:
                                        if (mSensorOrientation == 0 || mSensorOrientation == 180)
                                        {
                                            swappedDimensions = true;
                                        }
                                        break;
                                    // An unexpected rotation is only logged, and the dimensions
                                    // are left unswapped.
                                    default:
                                        ErrorLogger.WriteLog("Display rotation is invalid: " + displayRotation);
                                        break;
                                }

                                // The display size sets the upper limit for the preview, with the
                                // 4096 caps applied after any swap.
                                Android.Graphics.Point displaySize = new Android.Graphics.Point();
                                ((Activity)PelratiaEnvironment.Context).WindowManager.DefaultDisplay.GetSize(displaySize);
                                int rotatedPreviewWidth = width;
                                int rotatedPreviewHeight = height;
                                int maxPreviewWidth = displaySize.X;
                                int maxPreviewHeight = displaySize.Y;

                                if (swappedDimensions)
                                {
                                    rotatedPreviewWidth = height;
                                    rotatedPreviewHeight = width;
                                    maxPreviewWidth = displaySize.Y;
                                    maxPreviewHeight = displaySize.X;
                                }

                                if (maxPreviewWidth > MaxPreviewWidth)
                                {
                                    maxPreviewWidth = MaxPreviewWidth;
                                }

                                if (maxPreviewHeight > MaxPreviewHeight)
                                {
                                    maxPreviewHeight = MaxPreviewHeight;
                                }
                                // The six-argument overload needs the aspect of largest, at least
                                // the texture size, and no more than the display and cap limits.
                                previewSize = ChooseOptimalSize(map.GetOutputSizes(Java.Lang.Class.FromType(typeof(SurfaceTexture))),
                                        rotatedPreviewWidth, rotatedPreviewHeight, maxPreviewWidth,
                                        maxPreviewHeight, largest);

                                // In portrait the ratio is given as height by width, so
                                // AutoFitTextureView measures a view taller than it is wide.
                                if (PelratiaEnvironment.Context.Resources.Configuration.Orientation == Orientation.Landscape)
                                {
                                    Renderer.TextureView.SetAspectRatio(previewSize.Width, previewSize.Height);
                                }
                                else
                                {
                                    Renderer.TextureView.SetAspectRatio(previewSize.Height, previewSize.Width);
                                }
                            }
                            // The id is set only after setup succeeded, and break stops at the
                            // first back camera.
                            cameraId = id;
                            break;
                        }
                    }

                    // The device callback is created even when no back camera was found.
                    // OpenCamera then fails with a logged error.
                    stateCallback = new StateCallback(Renderer, this);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

            }

            /// <summary>
            /// Keeps sizes whose height equals width times the aspect ratio in integer division and
            /// that are at least the requested size, then returns the smallest by area. With no
            /// match it falls back to the first choice.
            /// </summary>
            Size ChooseOptimalSize(Size[] choices, int width, int height, Size aspectRatio)
            {
                var bigEnough = new List<Size>();
                var w = aspectRatio.Width;
                var h = aspectRatio.Height;
                foreach (var option in choices)
                {
                    // Example: aspect 4000x3000 and option 1440x1080 give 1440*3000/4000 = 1080,
                    // so the option matches. The integer division can also let a near-ratio size
                    // through.
                    if (option.Height == option.Width * h / w &&
                    option.Width >= width && option.Height >= height)
                    {
                        bigEnough.Add(option);
                    }
                }

                if (bigEnough.Count > 0)
                {
                    return (Size)Java.Util.Collections.Min(bigEnough, new CompareSizesByArea());
                }
                else
                {
                    return choices[0];
                }
            }

            /// <summary>
            /// Keeps only sizes within the limits and of the right ratio. It prefers the smallest
            /// that covers the texture, then the largest that does not, then the first choice as a
            /// last fallback.
            /// </summary>
            private static Size ChooseOptimalSize(Size[] choices, int textureViewWidth,
                                                  int textureViewHeight, int maxWidth, int maxHeight, Size aspectRatio)
            {
                List<Size> bigEnough = new List<Size>();
                List<Size> notBigEnough = new List<Size>();
                int w = aspectRatio.Width;
                int h = aspectRatio.Height;
                for (int i = 0; i < choices.Length; i++)
                {
                    var option = choices[i];
                    // Example: limits 1080x1920, texture 1080x1920 and aspect 4:3 (landscape
                    // sizes) with options 1440x1080 and 960x720. 1440 is over the 1080 width
                    // limit, so 960x720 is the only match and lands in the not-big-enough list.
                    if ((option.Width <= maxWidth) && (option.Height <= maxHeight) &&
                        option.Height == option.Width * h / w)
                    {
                        if (option.Width >= textureViewWidth &&
                            option.Height >= textureViewHeight)
                        {
                            bigEnough.Add(option);
                        }
                        else
                        {
                            notBigEnough.Add(option);
                        }
                    }
                }

                if (bigEnough.Count > 0)
                {
                    return (Size)Java.Util.Collections.Min(bigEnough, new CompareSizesByArea());
                }
                else if (notBigEnough.Count > 0)
                {
                    // When no size covers the texture, the largest smaller one is chosen so the
                    // preview loses as little detail as possible within the limits.
                    return (Size)Java.Util.Collections.Max(notBigEnough, new CompareSizesByArea());
                }
                else
                {
                    // With no size matching the limits and the ratio, the first size the device
                    // lists is used, whatever its shape.
                    return choices[0];
                }
            }

            /// <summary>
            /// Camera device callbacks, session callbacks and reader events all share this one
            /// Looper thread.
            /// </summary>
            void OpenBackgroundThread()
            {
                backgroundThread = new HandlerThread("camera_background_thread");
                backgroundThread.Start();
                backgroundHandler = new Handler(backgroundThread.Looper);
            }

            /// <summary>
            /// The result arrives on the background thread through StateCallback.OnOpened, which
            /// then builds the preview session.
            /// </summary>
            void OpenCamera()
            {
                try
                {
                    cameraManager.OpenCamera(cameraId, stateCallback, backgroundHandler);
                    // Frame analysis may start again as soon as the open request has been made.
                    recognitionSuspended = false;
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            /// <summary>
            /// Marks the device closed and releases the camera service. The CameraDevice itself is
            /// closed by StateCallback.
            /// </summary>
            public void CloseCamera()
            {
                try
                {
                    StateCallback.State = CameraState.StateClosed;
                    if (cameraManager != null)
                    {
                        cameraManager.Dispose();
                        cameraManager = null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            /// <summary>
            /// Disposing the device callback closes the CameraDevice. QuitSafely lets
            /// already-queued messages finish before the looper stops.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);

                try
                {
                    if (stateCallback != null)
                    {
                        stateCallback.Dispose();
                        stateCallback = null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                
                try
                {
                    if (backgroundHandler != null)
                    {
                        backgroundThread.QuitSafely();
                        backgroundThread = null;
                        backgroundHandler = null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
            #endregion
        }
        #endregion

        #region StateCallback
        /// <summary>
        /// Receives the CameraDevice lifecycle. On open it builds the capture session, and on
        /// disconnect or error it closes the device and marks the state closed.
        /// </summary>
        public class StateCallback : CameraDevice.StateCallback
        {
            #region Properties
            /// <summary>
            /// Read by PreCameraCaptureCallback to decide whether a result should be checked for 3A
            /// convergence.
            /// </summary>
            CameraState state;

            public CameraState State
            {
                get { return state; }
                set { state = value; }
            }
            public CameraViewRenderer Renderer { get; set; }
            public SurfaceTextureListener SurfaceTextureListener { get; set; }
            /// <summary>
            /// Non-null only between OnOpened and a disconnect, error or Dispose.
            /// </summary>
            public CameraDevice CameraDevice { get; set; }
            /// <summary>
            /// Created in CreatePreviewSession. Flash, exposure and tap-to-focus go through it.
            /// </summary>
            public SessionStateCallback SessionStateCallback { get; set; }
            #endregion

            #region Constructor
            public StateCallback(CameraViewRenderer renderer, SurfaceTextureListener surfaceTextureListener)
            {
                this.Renderer = renderer;
                this.SurfaceTextureListener = surfaceTextureListener;
            }
            #endregion

            #region Public
            /// <summary>
            /// Returns "" when no session was created, so callers see the same result as a failed
            /// capture.
            /// </summary>
            public async Task<string> Lock()
            {
                string result = "";
                if (SessionStateCallback != null)
                {
                    result = await SessionStateCallback.Lock();
                }
                return result;
            }

            public void Unlock()
            {
                if (SessionStateCallback != null)
                {
                    SessionStateCallback.Unlock();
                }
            }
            #endregion

            #region CameraDevice.StateCallback
            /// <summary>
            /// Disconnect and error take the same path: the state is set to closed and the device
            /// is closed and dropped, and the session objects are left as they are.
            /// </summary>
            public override void OnDisconnected(CameraDevice camera)
            {
                try
                {
                    state = CameraState.StateClosed;
                    if (CameraDevice != null)
                    {
                        CameraDevice.Close();
                        CameraDevice.Dispose();
                        CameraDevice = null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            public override void OnError(CameraDevice camera, [GeneratedEnum] CameraError error)
            {
                try
                {
                    state = CameraState.StateClosed;
                    if (CameraDevice != null)
                    {
                        CameraDevice.Close();
                        CameraDevice.Dispose();
                        CameraDevice = null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            /// <summary>
            /// The device is stored before the session is built because CreatePreviewSession calls
            /// CreateCaptureRequest on it.
            /// </summary>
            public override void OnOpened(CameraDevice camera)
            {
                state = CameraState.StateOpened;
                this.CameraDevice = camera;

                CreatePreviewSession();
            }
            #endregion

            #region Private
            /// <summary>
            /// Builds the preview request and a session that has both the preview surface and the
            /// JPEG reader surface, so later still captures can target the reader in the same
            /// session.
            /// </summary>
            void CreatePreviewSession()
            {
                try
                {
                    SurfaceTexture texture = Renderer.TextureView.SurfaceTexture;
                    // The buffer size is set before the Surface is created, so preview frames come
                    // at the chosen previewSize.
                    texture.SetDefaultBufferSize(this.SurfaceTextureListener.PreviewSize.Width, this.SurfaceTextureListener.PreviewSize.Height);
                    Surface surface = new Surface(texture);
                    CaptureRequest.Builder builder = CameraDevice.CreateCaptureRequest(CameraTemplate.Preview);

                    // The literal 2 is checked against the listed AE modes, and on a match
                    // auto-flash AE is requested for the preview.
                    if (this.SurfaceTextureListener.CameraCharacteristics
                        .Get(CameraCharacteristics.ControlAeAvailableModes).ToArray<int>().Contains(2))
                    {
                        builder.Set(CaptureRequest.ControlAeMode, (int)ControlAEMode.OnAutoFlash);
                    }

                    builder.AddTarget(surface);
                    // The session callback gets this builder, which every later repeating and
                    // precapture request is built from.
                    this.SessionStateCallback = new SessionStateCallback(this, builder, this.SurfaceTextureListener);
                    var surfaceList = new List<Surface>
                    {
                        surface,
                        this.SurfaceTextureListener.JpegImageReader.Instance.Surface
                    };
                    // The session callbacks run on the background handler. OnConfigured then
                    // starts the repeating preview.
                    CameraDevice.CreateCaptureSession(surfaceList, this.SessionStateCallback, this.SurfaceTextureListener.BackgroundHandler);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            /// <summary>
            /// Closing the device here ends any open session. SurfaceTextureListener.Dispose calls
            /// this.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);

                try
                {
                    if (CameraDevice != null)
                    {
                        CameraDevice.Close();
                        CameraDevice.Dispose();
                        CameraDevice = null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
            #endregion
        }
        #endregion

        #region SessionStateCallback
        /// <summary>
        /// Configures 3A and starts the repeating preview when the session is ready, and runs the
        /// still-capture sequence for Lock. Flash, exposure and focus changes stop the repeating
        /// request, change the shared builder, then start it again.
        /// </summary>
        public class SessionStateCallback : CameraCaptureSession.StateCallback
        {
            #region Properties
            /// <summary>
            /// These integer states carry the same values as the CameraState enum, which is what
            /// the state checks in this file use.
            /// </summary>
            public const int StateClosed = 0;
            public const int StateOpened = 1;
            public const int StatePreview = 2;
            public const int StateWaitingFor3aConvergence = 3;
            /// <summary>
            /// Lock holds this for the whole precapture and still capture, so two capture requests
            /// cannot interleave.
            /// </summary>
            public object StateLock { get; set; }
            public SurfaceTextureListener SurfaceTextureListener { get; set; }
            public StateCallback StateCallback { get; set; }
            public CaptureRequest.Builder CaptureRequestBuilder { get; set; }
            public CameraCaptureSession CameraCaptureSession { get; set; }
            /// <summary>
            /// True for fixed-focus lenses (no or zero minimum focus distance). The AF trigger and
            /// the AF-state wait are then skipped.
            /// </summary>
            public bool NoAFRun { get; set; }
            /// <summary>
            /// True for LEGACY hardware. The AE precapture trigger and the AE/AWB convergence
            /// checks are then skipped. It starts true until OnConfigured decides.
            /// </summary>
            public bool IsLegacyLocked { get; set; }
            /// <summary>
            /// Raised once per PreLock round and brought back to 0 by PreCameraCaptureCallback when
            /// it reports readiness.
            /// </summary>
            public int PendingUserCaptures { get; set; }
            /// <summary>
            /// The 2000 ms limit on the whole precapture phase, measured from captureTimer in
            /// ElapsedRealtime milliseconds.
            /// </summary>
            private const long PreCaptureTimeoutMs = 2000;
            private long captureTimer;
            /// <summary>
            /// Starts at Flash.Auto (value 0). It is updated only after a flash change has been
            /// applied.
            /// </summary>
            private Flash lastFlashMode;
            #endregion

            #region Constructor
            public SessionStateCallback(StateCallback stateCallback, CaptureRequest.Builder captureRequestBuilder, SurfaceTextureListener surfaceTextureListener)
            {
                StateLock = new Object();
                this.StateCallback = stateCallback;
                CaptureRequestBuilder = captureRequestBuilder;
                this.SurfaceTextureListener = surfaceTextureListener;
                NoAFRun = true;
                IsLegacyLocked = true;
            }
            #endregion

            #region CameraCaptureSession.StateCallback
            public override void OnConfigured(CameraCaptureSession session)
            {
                // Does nothing if the device was closed while the session was being configured.
                if (this.StateCallback.CameraDevice == null)
                {
                    return;
                }

                // When the session is ready, we start displaying the preview
                try
                {
                    // A missing or zero minimum focus distance means a fixed-focus lens. Any read
                    // failure is treated the same way.
                    NoAFRun = this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.LensInfoMinimumFocusDistance) == null || ((float)this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.LensInfoMinimumFocusDistance)) == 0;
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    NoAFRun = true;
                }

                try
                {
                    // Any read failure counts as legacy, which keeps the capture sequence to the
                    // simplest path.
                    if ((int)this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.InfoSupportedHardwareLevel) == (int)InfoSupportedHardwareLevel.Legacy)

                    {
                        IsLegacyLocked = true;
                    }
                    else
                    {
                        IsLegacyLocked = false;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    IsLegacyLocked = true;
                }

                try
                {
                    // The bar covers twice the upper compensation bound. Example: a range of -12
                    // to 12 gives Max 24. Devices with no range hide the bar.
                    Android.Util.Range range = (Android.Util.Range)this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.ControlAeCompensationRange);
                    if (range != null)
                    {
                        int exposureRangePerSide = (int)range.Upper;
                        this.SurfaceTextureListener.Renderer.ExposureBar.Max = exposureRangePerSide * 2;
                        //Default Exposure
                        CaptureRequestBuilder.Set(CaptureRequest.ControlAeExposureCompensation, 0);
                        // Resets the bar, which matches the compensation of 0 set on the builder
                        // just above.
                        this.SurfaceTextureListener.Renderer.ExposureBar.Progress = 0;
                    }
                    else
                    {
                        this.SurfaceTextureListener.Renderer.ExposureBar.Visibility = ViewStates.Gone;
                    }
                }
                catch (System.Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    try
                    {
                        this.SurfaceTextureListener.Renderer.ExposureBar.Visibility = ViewStates.Gone;
                    }
                    catch { }
                }

                try
                {
                    // The 3A modes must be on the builder before the first repeating request is
                    // built from it.
                    Setup3AControlsLocked(CaptureRequestBuilder);
                    CaptureRequest build = CaptureRequestBuilder.Build();
                    CameraCaptureSession = session;
                    // From here on preview frames reach the texture. A null capture callback means
                    // preview results are not examined.
                    CameraCaptureSession.SetRepeatingRequest(build, null, this.SurfaceTextureListener.BackgroundHandler);
                    // Marks the preview as running. PreCameraCaptureCallback ignores results while
                    // the state is Preview.
                    this.StateCallback.State = CameraState.StatePreview;
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            /// <summary>
            /// Left empty, so on a configuration failure no preview starts and the state stays
            /// Opened.
            /// </summary>
            public override void OnConfigureFailed(CameraCaptureSession session)
            {
            }

            /// <summary>
            /// Closes and drops the stored session when the framework reports it closed.
            /// </summary>
            public override void OnClosed(CameraCaptureSession session)
            {
                base.OnClosed(session);

                try
                {
                    if (CameraCaptureSession != null)
                    {
                        CameraCaptureSession.Close();
                        CameraCaptureSession.Dispose();
                        CameraCaptureSession = null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
            #endregion

            #region AssistantCallback
            /// <summary>
            /// AF: continuous-picture if listed, otherwise auto, and skipped for fixed focus. AE:
            /// auto-flash if listed, otherwise on. AWB: auto only when listed.
            /// </summary>
            public void Setup3AControlsLocked(CaptureRequest.Builder builder)
            {
                // Enable AF
                builder.Set(CaptureRequest.ControlMode, (int)ControlMode.Auto);
                // Computes NoAFRun again the same way as OnConfigured, so this method gives a
                // consistent result when called on its own.
                NoAFRun = this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.LensInfoMinimumFocusDistance) == null || ((float)this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.LensInfoMinimumFocusDistance)) == 0;
                if (!NoAFRun)
                {
                    if (Contains(this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.ControlAfAvailableModes).ToArray<int>(), (int)ControlAFMode.ContinuousPicture))
                    {
                        builder.Set(CaptureRequest.ControlAfMode, (int)ControlAFMode.ContinuousPicture);
                    }
                    else
                    {
                        builder.Set(CaptureRequest.ControlAfMode, (int)ControlAFMode.Auto);
                    }
                }

                if (Contains(this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.ControlAeAvailableModes).ToArray<int>(), (int)ControlAEMode.OnAutoFlash))
                {
                    builder.Set(CaptureRequest.ControlAeMode, (int)ControlAEMode.OnAutoFlash);
                }
                else
                {
                    builder.Set(CaptureRequest.ControlAeMode, (int)ControlAEMode.On);
                }
                if (Contains(this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.ControlAwbAvailableModes).ToArray<int>(), (int)ControlAwbMode.Auto))
                {
                    builder.Set(CaptureRequest.ControlAwbMode, (int)ControlAwbMode.Auto);
                }
            }

            /// <summary>
            /// A null mode list counts as not supported.
            /// </summary>
            private bool Contains(int[] modes, int mode)
            {
                if (modes == null)
                {
                    return false;
                }

                foreach (int i in modes)
                {
                    if (i == mode)
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Public
            /// <summary>
            /// Applies the remembered mode again, for example after the repeating request was
            /// rebuilt.
            /// </summary>
            public void SetFlashMode()
            {
                SetFlashMode(lastFlashMode);
            }

            /// <summary>
            /// Stops the preview, changes the AE and flash mode keys on the shared builder, and
            /// restarts. A device without flash is always set to Off.
            /// </summary>
            public void SetFlashMode(Flash flash)
            {
                try
                {
                    CameraCaptureSession.StopRepeating();
                    if (!this.SurfaceTextureListener.IsFlashSupported)
                    {
                        flash = Flash.Off;
                    }
                    switch (flash)
                    {
                        // Auto: AE decides when to fire, so the torch-style flash key stays Off.
                        case Flash.Auto:
                            if (this.SurfaceTextureListener.CameraCharacteristics
                                   .Get(CameraCharacteristics.ControlAeAvailableModes).ToArray<int>().Contains(2))
                            {
                                CaptureRequestBuilder.Set(CaptureRequest.ControlAeMode, (int)ControlAEMode.OnAutoFlash);
                            }
                            CaptureRequestBuilder.Set(CaptureRequest.FlashMode, (int)FlashMode.Off);
                            break;
                        // On: always-flash AE if the literal 3 is listed, and flash set to a
                        // single fire.
                        case Flash.On:
                            if (this.SurfaceTextureListener.CameraCharacteristics
                                   .Get(CameraCharacteristics.ControlAeAvailableModes).ToArray<int>().Contains(3))
                            {
                                CaptureRequestBuilder.Set(CaptureRequest.ControlAeMode, (int)ControlAEMode.OnAlwaysFlash);
                            }
                            CaptureRequestBuilder.Set(CaptureRequest.FlashMode, (int)FlashMode.Single);
                            break;
                        // Off: plain AE on if the literal 1 is listed, with flash Off.
                        case Flash.Off:
                            if (this.SurfaceTextureListener.CameraCharacteristics
                                   .Get(CameraCharacteristics.ControlAeAvailableModes).ToArray<int>().Contains(1))
                            {
                                CaptureRequestBuilder.Set(CaptureRequest.ControlAeMode, (int)ControlAEMode.On);
                            }
                            CaptureRequestBuilder.Set(CaptureRequest.FlashMode, (int)FlashMode.Off);
                            break;
                    }
                    CameraCaptureSession.SetRepeatingRequest(CaptureRequestBuilder.Build(), null, this.SurfaceTextureListener.BackgroundHandler);
                    // The mode is recorded only after the new repeating request was accepted. A
                    // failure keeps the previous mode.
                    lastFlashMode = flash;
                }
                catch (System.Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

            }

            /// <summary>
            /// Does nothing unless the session, builder and handler all exist. The value is the
            /// compensation step count passed straight to the AE key.
            /// </summary>
            public void SetExposure(int value)
            {
                try
                {
                    if (CameraCaptureSession != null && CaptureRequestBuilder != null && this.SurfaceTextureListener != null && this.SurfaceTextureListener.BackgroundHandler != null)
                    {
                        CameraCaptureSession.StopRepeating();

                        CaptureRequestBuilder.Set(CaptureRequest.ControlAeExposureCompensation, value);
                        CameraCaptureSession.SetRepeatingRequest(CaptureRequestBuilder.Build(), null, this.SurfaceTextureListener.BackgroundHandler);
                    }
                }
                catch (System.Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
            #endregion

            #region Private
            /// <summary>
            /// One precapture round: it triggers AF and, on non-legacy devices, AE metering, sends
            /// one request, and waits up to one second for PreCameraCaptureCallback to report
            /// readiness.
            /// </summary>
            private bool PreLock()
            {

                bool preCaptureCompleted = false;
                ManualResetEvent preResetEvent = new ManualResetEvent(false);

                // The count tells the result callback how many waiting rounds to release when
                // readiness is reached.
                PendingUserCaptures++;
                if (!NoAFRun)
                {
                    // 1 is the start value for the AF trigger key. It stays set on the builder
                    // after this round.
                    CaptureRequestBuilder.Set(CaptureRequest.ControlAfTrigger, 1);
                }
                if (!IsLegacyLocked)
                {
                    // Trigger AE to start a precapture sequence.  This is required by
                    // flash on and required by most non-legacy devices for metering.

                    CaptureRequestBuilder.Set(CaptureRequest.ControlAePrecaptureTrigger, 1);
                }

                PreCameraCaptureCallback preCameraCaptureCallback = new PreCameraCaptureCallback(this);
                // The handler closes over the local flag and event, so each round observes only
                // its own callback instance.
                preCameraCaptureCallback.PreCaptureCompleted += (sender, e) =>
                {
                    try
                    {
                        preCaptureCompleted = true;
                        preResetEvent.Set();
                    }
                    catch (System.Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                };

                CameraCaptureSession.Capture(CaptureRequestBuilder.Build(), preCameraCaptureCallback, this.SurfaceTextureListener.BackgroundHandler);
                // If no ready result arrives within a second, false is returned and Lock decides
                // whether to try again.
                preResetEvent.WaitOne(1000); // Arbitrary figure (1 second)

                return preCaptureCompleted;
            }

            /// <summary>
            /// Runs the full still capture on a pool thread: precapture rounds until ready or timed
            /// out, then one still request into the JPEG reader, then a wait of up to 10 seconds
            /// for the saved path.
            /// </summary>
            public Task<string> Lock()
            {
                return Task.Run(() =>
                {
                    string result = "";
                    bool completed = false;
                    try
                    {
                        lock (StateLock)
                        {
                            int threshold = 100;
                            // This state makes PreCameraCaptureCallback check incoming results for
                            // AF/AE/AWB convergence.
                            StateCallback.State = CameraState.StateWaitingFor3aConvergence;

                            captureTimer = SystemClock.ElapsedRealtime();
                            // The loop stops on readiness or once more than 2 s have passed since
                            // captureTimer. Example: rounds that each time out at one second end
                            // after the third, when about 3 s have passed.
                            for (int i = 0; i < threshold; i++)
                            {
                                if (PreLock() || HitTimeoutLocked())
                                {
                                    break;
                                }
                            }

                            ManualResetEvent resetEvent = new ManualResetEvent(false);

                            // The still request starts from the still-capture template, and only
                            // the AE and flash modes are copied from the preview builder. The
                            // flash choice carries over, but AF and compensation come from the
                            // template.
                            CaptureRequest.Builder stillCaptureBuilder = StateCallback.CameraDevice.CreateCaptureRequest(CameraTemplate.StillCapture);

                            var ConEx = CaptureRequestBuilder.Get(CaptureRequest.ControlAeMode);
                            var FlaEx = CaptureRequestBuilder.Get(CaptureRequest.FlashMode);

                            if (ConEx != null)
                                stillCaptureBuilder.Set(CaptureRequest.ControlAeMode, (int)ConEx);
                            if (FlaEx != null)
                                stillCaptureBuilder.Set(CaptureRequest.FlashMode, (int)FlaEx);

                            // Only the reader surface is a target, so the still frame does not go
                            // to the preview.
                            stillCaptureBuilder.AddTarget(SurfaceTextureListener.JpegImageReader.Instance.Surface);

                            CaptureCallback captureCallback = new CaptureCallback(this);
                            captureCallback.CaptureCompleted += (object sender, string e) =>
                            {
                                try
                                {
                                    result = e;
                                    completed = true;
                                    resetEvent.Set();
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                            };
                            // Pointing the shared listener at this callback ties the next reader
                            // image to this capture's saver builder.
                            this.SurfaceTextureListener.OnJpegImageAvailableListener.CaptureCallback = captureCallback;
                            CameraCaptureSession.Capture(stillCaptureBuilder.Build(), captureCallback, this.SurfaceTextureListener.BackgroundHandler);

                            // Preview repeating stops after the still request is queued. Unlock
                            // restarts it.
                            CameraCaptureSession.StopRepeating();
                            // Waits up to 10 seconds for ImageSaver to report the file. If it does
                            // not arrive, completed stays false and the result stays "".
                            resetEvent.WaitOne(10000);

                            // On a timeout the user sees an error and the camera page is popped on
                            // the UI thread.
                            if (!completed)
                            {
                                MessageWindow.Show("Unable to take picture, please try again", "Error", MessageWindowIconEnum.Error);
                                CurrentDispatcher.BeginInvoke(() =>
                                {
                                    WindowManager.PopAsync();
                                });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                    return result;
                });


            }

            /// <summary>
            /// Rebuilds the preview request from the shared builder, which still holds any flash,
            /// exposure or trigger values set since.
            /// </summary>
            public void Unlock()
            {
                try
                {
                    // Go back to the preview state.
                    CameraCaptureSession.SetRepeatingRequest(CaptureRequestBuilder.Build(), null, this.SurfaceTextureListener.BackgroundHandler);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            /// <summary>
            /// Works out the JPEG orientation. Example: a back sensor at 90 with display rotation 0
            /// gives 90. A front sensor at 270 with display rotation 90 gives (270 - 90 + 360) %
            /// 360 = 180.
            /// </summary>
            private int SensorToDeviceRotation()
            {
                int deviceOrientation = 0;
                int sensorOrientation = (int)this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.SensorOrientation);

                switch ((int)((Activity)PelratiaEnvironment.Context).WindowManager.DefaultDisplay.Rotation) {
                    case (int) SurfaceOrientation.Rotation0:
                        deviceOrientation = 0;
                        break;
                    case (int) SurfaceOrientation.Rotation90:
                        deviceOrientation = 90;
                        break;
                    case (int) SurfaceOrientation.Rotation180:
                        deviceOrientation = 180;
                        break;
                    case (int) SurfaceOrientation.Rotation270:
                        deviceOrientation = 270;
                        break;
                }
                if ((int)this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.LensFacing) == (int)LensFacing.Front)
                {
                    deviceOrientation = -deviceOrientation;
                }
                // Calculate desired JPEG orientation relative to camera orientation to make
                // the image upright relative to the device orientation
                return (sensorOrientation + deviceOrientation + 360) % 360;
            }

            /// <summary>
            /// True once more than 2000 ms have passed since Lock set captureTimer.
            /// </summary>
            public bool HitTimeoutLocked()
            {
                return SystemClock.ElapsedRealtime() - captureTimer > PreCaptureTimeoutMs;
            }
            #endregion
        }

        /// <summary>
        /// Checks precapture results. While waiting for 3A it decides readiness, releases every
        /// pending PreLock round, and returns the state to Preview.
        /// </summary>
        private class PreCameraCaptureCallback : CameraCaptureSession.CaptureCallback
        {
            private SessionStateCallback SessionStateCallback { get; set; }

            public PreCameraCaptureCallback(SessionStateCallback sessionStateCallback) : base()
            {
                this.SessionStateCallback = sessionStateCallback;
            }

            public event EventHandler PreCaptureCompleted;

            private void Process(CaptureResult result)
            {
                // States other than Preview and WaitingFor3aConvergence are not handled, and such
                // results are ignored.
                switch (this.SessionStateCallback.StateCallback.State)
                {
                    case CameraState.StatePreview:
                        {
                            // We have nothing to do when the camera preview is running normally.
                            break;
                        }
                    case CameraState.StateWaitingFor3aConvergence:
                        {
                            bool readyToCapture = true;
                            if (!this.SessionStateCallback.NoAFRun)
                            {
                                Java.Lang.Integer afState = (Java.Lang.Integer)result.Get(CaptureResult.ControlAfState);
                                // A result without AF state is skipped, with no timeout check. The
                                // round then waits for a later result or its one-second limit.
                                if (afState == null)
                                {
                                    break;
                                }

                                // If auto-focus has reached locked state, we are ready to capture
                                readyToCapture = (afState.IntValue() == (int)ControlAFState.FocusedLocked) ||
                                        (afState.IntValue() == (int)ControlAFState.NotFocusedLocked);
                            }

                            // If we are running on an non-legacy device, we should also wait until
                            // auto-exposure and auto-white-balance have converged as well before
                            // taking a picture.
                            if (!this.SessionStateCallback.IsLegacyLocked)
                            {
                                Java.Lang.Integer aeState = (Java.Lang.Integer)result.Get(CaptureResult.ControlAeState);
                                Java.Lang.Integer awbState = (Java.Lang.Integer)result.Get(CaptureResult.ControlAwbState);
                                // AE or AWB state missing means the result is skipped, like a
                                // missing AF state.
                                if (aeState == null || awbState == null)
                                {
                                    break;
                                }

                                // AE counts as ready when converged, when it asks for flash, or
                                // while precapture is running. AWB must be converged.
                                readyToCapture = readyToCapture &&
                                        (aeState.IntValue() == (int)ControlAEState.Converged || aeState.IntValue() == (int)ControlAEState.FlashRequired || aeState.IntValue() == (int)ControlAEState.Precapture) &&
                                        awbState.IntValue() == (int)ControlAwbState.Converged;
                            }

                            // If we haven't finished the pre-capture sequence but have hit our maximum
                            // wait timeout, too bad! Begin capture anyway.
                            if (!readyToCapture && this.SessionStateCallback.HitTimeoutLocked())
                            {
                                // Past the 2-second limit the capture goes ahead even without
                                // convergence.
                                readyToCapture = true;
                            }

                            if (readyToCapture && this.SessionStateCallback.PendingUserCaptures > 0)
                            {
                                // Raises the event once per pending round, then clears the count.
                                // Example: after two timed-out rounds the third round's handler
                                // runs three times, and setting its flag again changes nothing.
                                while (this.SessionStateCallback.PendingUserCaptures > 0)
                                {
                                    PreCaptureCompleted?.Invoke(this, new EventArgs());
                                    this.SessionStateCallback.PendingUserCaptures--;
                                }
                                // Returning to Preview means later results of this sequence are
                                // ignored.
                                this.SessionStateCallback.StateCallback.State = CameraViewRenderer.CameraState.StatePreview;
                            }
                            break;
                        }
                }
            }

            /// <summary>
            /// Partial and total results are handled the same way, so readiness may be seen before
            /// the request fully completes.
            /// </summary>
            public override void OnCaptureProgressed(CameraCaptureSession session, CaptureRequest request, CaptureResult partialResult)
            {
                base.OnCaptureProgressed(session, request, partialResult);
                Process(partialResult);
            }

            public override void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
            {
                base.OnCaptureCompleted(session, request, result);
                Process(result);
            }
        }
        #endregion

        #region CaptureCallback
        /// <summary>
        /// Joins the two halves of a still capture in one ImageSaverBuilder: the capture result
        /// from the session and the image from the reader listener. Whichever arrives last
        /// completes the builder and starts the save.
        /// </summary>
        public class CaptureCallback : CameraCaptureSession.CaptureCallback
        {
            private SessionStateCallback sessionStateCallback;

            /// <summary>
            /// One builder per capture. The camera characteristics are set at construction, and the
            /// file is set when the capture starts.
            /// </summary>
            private ImageSaverBuilder jpegBuilder;

            /// <summary>
            /// Raised with the saved file path. Lock listens for it to end its wait.
            /// </summary>
            public event EventHandler<string> CaptureCompleted;

            public CaptureCallback(SessionStateCallback sessionStateCallback) : base()
            {
                this.sessionStateCallback = sessionStateCallback;
                // The context comes from the environment's shared context and is later used for
                // the media scan.
                jpegBuilder = new ImageSaverBuilder(PelratiaEnvironment.Context);
                jpegBuilder.SetCharacteristics(sessionStateCallback.SurfaceTextureListener.CameraCharacteristics);
            }

            public override void OnCaptureStarted(CameraCaptureSession session, CaptureRequest request, long timestamp, long frameNumber)
            {
                base.OnCaptureStarted(session, request, timestamp, frameNumber);

                try
                {
                    if (jpegBuilder != null)
                    {
                        // The file name is fixed when the sensor starts the capture.
                        jpegBuilder.SetFile(new FileInfo(GenerateFilename()));
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            public override void OnCaptureProgressed(CameraCaptureSession session, CaptureRequest request, CaptureResult partialResult)
            {
                base.OnCaptureProgressed(session, request, partialResult);
           }

            public override void OnCaptureSequenceCompleted(CameraCaptureSession session, int sequenceId, long frameNumber)
            {
                base.OnCaptureSequenceCompleted(session, sequenceId, frameNumber);
            }

            public override void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
            {
                base.OnCaptureCompleted(session, request, result);

                try
                {
                    if (jpegBuilder != null)
                    {
                        jpegBuilder.SetResult(result);
                        // If the image came first, this call completes the builder and starts the
                        // save. Otherwise it returns without saving.
                        HandleCompletionLocked();
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            public override void OnCaptureBufferLost(CameraCaptureSession session, CaptureRequest request, Surface target, long frameNumber)
            {
                base.OnCaptureBufferLost(session, request, target, frameNumber);
            }

            public override void OnCaptureFailed(CameraCaptureSession session, CaptureRequest request, CaptureFailure failure)
            {
                base.OnCaptureFailed(session, request, failure);
            }
            public override void OnCaptureSequenceAborted(CameraCaptureSession session, int sequenceId)
            {
                base.OnCaptureSequenceAborted(session, sequenceId);
            }
            private string GenerateFilename()
            {
                var dateStamp = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
                // Timestamped to the second in the public Pictures directory, separate from the
                // file Finished writes later.
                return Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath, "pelratia_full_" + dateStamp + ".jpg");
            }

            private void HandleCompletionLocked()
            {
                if (jpegBuilder == null) return;
                // Returns null until the image, file, result and characteristics are all present.
                ImageSaver saver = jpegBuilder.buildIfComplete();
                if (saver != null)
                {
                    // Removing before adding keeps one subscription on the saver.
                    saver.Finished -= Saver_Finished;
                    saver.Finished += Saver_Finished;
                    saver.Run();
                }
            }

            /// <summary>
            /// Called on the background thread by the reader listener. It acquires the newest
            /// queued image and adds it with the reader to the builder.
            /// </summary>
            public void DequeueAndSaveImage(RefCountedAutoCloseable<ImageReader> reader)
            {
                // A released reader (GetAndRetain returned null) ends the call. A successful check
                // also raises the count that ImageSaver's Close then lowers.
                if (reader == null || reader.GetAndRetain() == null)
                {
                    return;
                }
                Android.Media.Image image = null;
                try
                {
                    image = reader.Instance.AcquireNextImage();
                }
                catch
                {
                    // A failed acquire, for example with the reader already holding its maximum of
                    // images, drops this event without a save.
                    return;
                }

                jpegBuilder.SetRefCountedReader(reader);
                jpegBuilder.SetImage(image);
                HandleCompletionLocked();
            }

            /// <summary>
            /// Forwards the path given by ImageSaver, which it raises after both success and
            /// failure.
            /// </summary>
            private void Saver_Finished(object sender, string e)
            {
                CaptureCompleted?.Invoke(this, e);
            }
        }
        #endregion

        #region CameraViewCaptureCallback
        /// <summary>
        /// Follows the single tap-to-focus requests. Any completed or failed capture clears the
        /// busy flag, and the tagged request also resumes the repeating preview.
        /// </summary>
        public class CameraViewCaptureCallback : CameraCaptureSession.CaptureCallback
        {
            private CameraViewTouchListener cameraViewTouchListener;

            public CameraViewCaptureCallback(CameraViewTouchListener cameraViewTouchListener)
            {
                this.cameraViewTouchListener = cameraViewTouchListener;
            }

            public override void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
            {
                base.OnCaptureCompleted(session, request, result);
                cameraViewTouchListener.ManualFocusEngaged = false;

                // Only the request carrying the tag set in OnTouch clears the AF trigger on the
                // builder and restarts the repeating request.
                if (request.Tag != null && request.Tag.ToString() == "FOCUS_TAG")
                {
                    //the focus trigger is complete - 
                    //resume repeating (preview surface will get frames), clear AF trigger
                    cameraViewTouchListener.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Set(CaptureRequest.ControlAfTrigger, null);
                    cameraViewTouchListener.SurfaceTextureListener.StateCallback.SessionStateCallback.CameraCaptureSession.SetRepeatingRequest(cameraViewTouchListener.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Build(), null, null);
                }
            }

            public override void OnCaptureFailed(CameraCaptureSession session, CaptureRequest request, CaptureFailure failure)
            {
                base.OnCaptureFailed(session, request, failure);
                cameraViewTouchListener.ManualFocusEngaged = false;
            }
        }
        #endregion

        #region CameraViewTouchListener
        /// <summary>
        /// Turns a touch on the preview into an AF region. It cancels the current AF, then sends
        /// one tagged auto-focus trigger request.
        /// </summary>
        public class CameraViewTouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            /// <summary>
            /// True while a focus request is in flight. Touches are ignored until
            /// CameraViewCaptureCallback clears it.
            /// </summary>
            public bool ManualFocusEngaged { get; set; }
            public SurfaceTextureListener SurfaceTextureListener { get; set; }

            public CameraViewTouchListener(SurfaceTextureListener surfaceTextureListener)
            {
                this.SurfaceTextureListener = surfaceTextureListener;
            }

            /// <summary>
            /// Reacts only to the first finger going down. Other actions return false so they are
            /// not consumed.
            /// </summary>
            public bool OnTouch(View v, MotionEvent e)
            {
                if (e.ActionMasked != MotionEventActions.Down)
                {
                    return false;
                }

                // Returns true (touch consumed) while busy or while any part of the session chain
                // is missing.
                if (ManualFocusEngaged || this.SurfaceTextureListener == null || this.SurfaceTextureListener.BackgroundHandler == null || 
                    this.SurfaceTextureListener.StateCallback == null|| this.SurfaceTextureListener.StateCallback.SessionStateCallback == null || 
                    this.SurfaceTextureListener.StateCallback.SessionStateCallback.CameraCaptureSession == null || 
                    this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder == null)
                {
                    return true;
                }

                Android.Graphics.Rect sensorArraySize = (Android.Graphics.Rect)this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.SensorInfoActiveArraySize);

                // The view axes are mapped swapped onto the sensor array. Example: view 1080x1920,
                // array 4000x3000, touch (540, 960) gives x = 1500 and y = 2000.
                var x = (int)((e.GetX() / (float)v.Width) * (float)sensorArraySize.Height());
                var y = (int)((e.GetY() / (float)v.Height) * (float)sensorArraySize.Width());
                var halfTouchWidth = 150;
                var halfTouchHeight = 150;

                // A 300x300 region whose origin is clamped only at 0. Continuing the example, its
                // origin is (1850, 1350), with y used as left and x as top.
                MeteringRectangle focusAreaTouch = new MeteringRectangle(Math.Max(y - halfTouchWidth, 0),
                        Math.Max(x - halfTouchHeight, 0),
                        halfTouchWidth * 2,
                        halfTouchHeight * 2,
                        MeteringRectangle.MeteringWeightMax - 1);

                CameraCaptureSession.CaptureCallback captureCallbackHandler = new CameraViewCaptureCallback(this);

                // Cancel first: the preview stops, the AF trigger is cancelled with AF off, and
                // that request goes out once.
                this.SurfaceTextureListener.StateCallback.SessionStateCallback.CameraCaptureSession.StopRepeating();
                //cancel any existing AF trigger (repeated touches, etc.)
                this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Set(CaptureRequest.ControlAfTrigger, (int)ControlAFTrigger.Cancel);
                this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Set(CaptureRequest.ControlAfMode, (int)ControlAFMode.Off);

                this.SurfaceTextureListener.StateCallback.SessionStateCallback.CameraCaptureSession.Capture(this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Build(), captureCallbackHandler, this.SurfaceTextureListener.BackgroundHandler);

                //Now add a new AF trigger with focus region
                if (isMeteringAreaAFSupported())
                {
                    // The region is set only when the device supports at least one AF region.
                    // Otherwise the trigger uses the device's default area.
                    this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Set(CaptureRequest.ControlAfRegions, new MeteringRectangle[] { focusAreaTouch });
                }
                this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Set(CaptureRequest.ControlMode, (int)ControlMode.Auto);
                this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Set(CaptureRequest.ControlAfMode, (int)ControlAFMode.Auto);
                this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Set(CaptureRequest.ControlAfTrigger, (int)ControlAFTrigger.Start);
                // The tag marks the trigger request so CameraViewCaptureCallback can resume
                // preview after it. It stays on the builder for later builds.
                this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.SetTag("FOCUS_TAG"); //we'll capture this later for resuming the preview

                //then we ask for a single request (not repeating!)
                this.SurfaceTextureListener.StateCallback.SessionStateCallback.CameraCaptureSession.Capture(this.SurfaceTextureListener.StateCallback.SessionStateCallback.CaptureRequestBuilder.Build(), captureCallbackHandler, this.SurfaceTextureListener.BackgroundHandler);
                // The flag is set after both requests are queued. The first completed or failed
                // callback for either request clears it.
                ManualFocusEngaged = true;

                return true;
            }

            /// <summary>
            /// Reads the maximum number of AF regions. One or more means a region can be set.
            /// </summary>
            private bool isMeteringAreaAFSupported()
            {
                if ((int)this.SurfaceTextureListener.CameraCharacteristics.Get(CameraCharacteristics.ControlMaxRegionsAf) >= 1)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region PolygonView
        /// <summary>
        /// Overlay for the crop screen: four corner handles, four midpoint handles that move two
        /// corners at once, and outline lines drawn between the corners on each dispatch.
        /// </summary>
        public class PolygonView : FrameLayout
        {
            #region Properties
            public CameraViewRenderer Renderer { get; set; }
            /// <summary>
            /// Holds the same bitmap as the renderer's CapturedImage.
            /// </summary>
            public Bitmap CapturedImage { get { return capturedImage; } set { capturedImage = value; } }
            /// <summary>
            /// The outline paint. Touch listeners change its colour to show whether the handles
            /// make a valid shape.
            /// </summary>
            public Android.Graphics.Paint Paint { get { return paint;} }

            protected Context context;
            /// <summary>
            /// Corners 1 to 4 are top-left, top-right, bottom-left and bottom-right at creation,
            /// and the midpointer names give the two corners each one joins.
            /// </summary>
            private View pointer1;
            private View pointer2;
            private View pointer3;
            private View pointer4;
            private View midPointer13;
            private View midPointer12;
            private View midPointer34;
            private View midPointer24;
            private Bitmap capturedImage;
            private Android.Graphics.Paint paint;
            #endregion

            #region Constructors
            /// <summary>
            /// Every constructor keeps the context and builds the handles, so a view inflated from
            /// XML gets the same setup.
            /// </summary>
            public PolygonView(Context context) : base(context)
            {
                this.context = context;
                Init();
            }
            public PolygonView(Context context, IAttributeSet attrs) : base(context, attrs)
            {
                this.context = context;
                Init();
            }
            public PolygonView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
            {
                this.context = context;
                Init();
            }
            #endregion

            #region Private
            /// <summary>
            /// Runs at construction, when Width and Height are still 0. All handles start near the
            /// origin until SetPoints moves the corners.
            /// </summary>
            void Init()
            {
                InitPaint();

                pointer1 = GetImageView(0, 0);
                pointer2 = GetImageView(Width, 0);
                pointer3 = GetImageView(0, Height);
                pointer4 = GetImageView(Width, Height);

                midPointer13 = GetImageView(0, Height / 2);
                // Each midpoint listener gets the two corners it moves. DispatchDraw sets the
                // midpoint's position on every draw.
                midPointer13.SetOnTouchListener(new MidPointTouchListenerImpl(pointer1, pointer3, this));
                midPointer12 = GetImageView(0, Width / 2);
                midPointer12.SetOnTouchListener(new MidPointTouchListenerImpl(pointer1, pointer2, this));
                midPointer34 = GetImageView(0, Height / 2);
                midPointer34.SetOnTouchListener(new MidPointTouchListenerImpl(pointer3, pointer4, this));
                midPointer24 = GetImageView(0, Height / 2);
                midPointer24.SetOnTouchListener(new MidPointTouchListenerImpl(pointer2, pointer4, this));

                // Children draw in the order they are added, so the corner handles, added last,
                // are on top of the midpoints.
                AddView(pointer1);
                AddView(pointer2);
                AddView(midPointer13);
                AddView(midPointer12);
                AddView(midPointer34);
                AddView(midPointer24);
                AddView(pointer3);
                AddView(pointer4);
 

            }

            /// <summary>
            /// Passes straight to the base implementation.
            /// </summary>
            protected override void AttachViewToParent(View child, int index, ViewGroup.LayoutParams @params)
            {
                base.AttachViewToParent(child, index, @params);
            }
            private void InitPaint()
            {
                paint = new Android.Graphics.Paint();
                // The default outline colour. The Up handlers set it back to this when the shape
                // is valid.
                paint.Color = new Android.Graphics.Color(0, 172, 233);
                paint.StrokeWidth = 5;
                paint.AntiAlias = true;
            }

            /// <summary>
            /// Reads the handles' top-left positions in view pixels and groups them by quadrant
            /// around their centroid.
            /// </summary>
            public Dictionary<int, PointF> GetPoints()
            {
                List<PointF> points = new List<PointF>
                {
                    new PointF(pointer1.GetX(), pointer1.GetY()),
                    new PointF(pointer2.GetX(), pointer2.GetY()),
                    new PointF(pointer3.GetX(), pointer3.GetY()),
                    new PointF(pointer4.GetX(), pointer4.GetY())
                };
                return GetOrderedPoints(points);
            }


            /// <summary>
            /// Indexes each point by its quadrant around the average point: 0 top-left, 1
            /// top-right, 2 bottom-left, 3 bottom-right. Example: (0,0), (100,0), (0,100) and
            /// (100,100) have centre (50,50) and map to 0, 1, 2 and 3.
            /// </summary>
            public Dictionary<int, PointF> GetOrderedPoints(List<PointF> points)
            {
                PointF centerPoint = new PointF();
                int size = points.Count;
                foreach (PointF pointF in points)
                {
                    // Each point adds its share separately, so the sums form the centroid.
                    centerPoint.X += pointF.X / size;
                    centerPoint.Y += pointF.Y / size;
                }
                Dictionary<int, PointF> orderedPoints = new Dictionary<int, PointF>();
                foreach (PointF pointF in points)
                {
                    // A point exactly on a centre line matches no branch and keeps the index -1.
                    int index = -1;
                    if (pointF.X < centerPoint.X && pointF.Y < centerPoint.Y)
                    {
                        index = 0;
                    }
                    else if (pointF.X > centerPoint.X && pointF.Y < centerPoint.Y)
                    {
                        index = 1;
                    }
                    else if (pointF.X < centerPoint.X && pointF.Y > centerPoint.Y)
                    {
                        index = 2;
                    }
                    else if (pointF.X > centerPoint.X && pointF.Y > centerPoint.Y)
                    {
                        index = 3;
                    }

                    // A second point in the same quadrant replaces the first. Example: (0,0),
                    // (100,0), (90,20) and (0,100) have centre (47.5, 30), two points fall in
                    // quadrant 1, and only three entries are left.
                    if (orderedPoints.ContainsKey(index))
                    {
                        orderedPoints.Remove(index);
                    }

                    orderedPoints.Add(index, pointF);
                }
                return orderedPoints;
            }

            /// <summary>
            /// Anything other than exactly four entries is ignored, and the handles stay where they
            /// were.
            /// </summary>
            public void SetPoints(Dictionary<int, PointF> pointFMap)
            {
                if (pointFMap.Count == 4)
                {
                    SetPointsCoordinates(pointFMap);
                }
            }

            /// <summary>
            /// Keys 0 to 3 go to pointer1 to pointer4 in order, and Invalidate redraws the outline.
            /// </summary>
            private void SetPointsCoordinates(Dictionary<int, PointF> pointFMap)
            {
                pointer1.SetX(pointFMap[0].X);
                pointer1.SetY(pointFMap[0].Y);
                pointer2.SetX(pointFMap[1].X);
                pointer2.SetY(pointFMap[1].Y);
                pointer3.SetX(pointFMap[2].X);
                pointer3.SetY(pointFMap[2].Y);
                pointer4.SetX(pointFMap[3].X);
                pointer4.SetY(pointFMap[3].Y);
                Invalidate();
            }

            /// <summary>
            /// Draws the four edges between handle centres (1-3, 1-2, 2-4 and 3-4), then moves each
            /// midpoint handle to halfway between its two corners' top-left positions.
            /// </summary>
            protected override void DispatchDraw(Android.Graphics.Canvas canvas)
            {
                base.DispatchDraw(canvas);
                canvas.DrawLine(pointer1.GetX() + pointer1.Width / 2, pointer1.GetY() + pointer1.Height / 2, pointer3.GetX() + pointer3.Width / 2, pointer3.GetY() + pointer3.Height / 2, paint);
                canvas.DrawLine(pointer1.GetX() + pointer1.Width / 2, pointer1.GetY() + pointer1.Height / 2, pointer2.GetX() + pointer2.Width / 2, pointer2.GetY() + pointer2.Height / 2, paint);
                canvas.DrawLine(pointer2.GetX() + pointer2.Width / 2, pointer2.GetY() + pointer2.Height / 2, pointer4.GetX() + pointer4.Width / 2, pointer4.GetY() + pointer4.Height / 2, paint);
                canvas.DrawLine(pointer3.GetX() + pointer3.Width / 2, pointer3.GetY() + pointer3.Height / 2, pointer4.GetX() + pointer4.Width / 2, pointer4.GetY() + pointer4.Height / 2, paint);
                
                
                // pointer3 minus half the difference equals the average of the two positions.
                // Example: x = 100 and 300 give 200.
                midPointer13.SetX(pointer3.GetX() - (pointer3.GetX() - pointer1.GetX()) / 2);
                midPointer13.SetY(pointer3.GetY() - (pointer3.GetY() - pointer1.GetY()) / 2);
                midPointer24.SetX(pointer4.GetX() - (pointer4.GetX() - pointer2.GetX()) / 2);
                midPointer24.SetY(pointer4.GetY() - (pointer4.GetY() - pointer2.GetY()) / 2);
                midPointer34.SetX(pointer4.GetX() - (pointer4.GetX() - pointer3.GetX()) / 2);
                midPointer34.SetY(pointer4.GetY() - (pointer4.GetY() - pointer3.GetY()) / 2);
                midPointer12.SetX(pointer2.GetX() - (pointer2.GetX() - pointer1.GetX()) / 2);
                midPointer12.SetY(pointer2.GetY() - (pointer2.GetY() - pointer1.GetY()) / 2);
            }

            /// <summary>
            /// Builds a circular handle 32dp square (96 px at density 3), placed by SetX and SetY,
            /// with a drag listener attached.
            /// </summary>
            private View GetImageView(int x, int y)
            {
                int radius = (int)(32 * Resources.DisplayMetrics.Density);

                var imageView = new View(context);

                var layoutParams = new FrameLayout.LayoutParams(radius, radius, GravityFlags.Center);

                imageView.LayoutParameters = layoutParams;
                imageView.SetBackgroundResource(Resource.Drawable.circle);
                // SetX and SetY set the on-screen position directly, and later moves and GetX
                // reads use that same position.
                imageView.SetX(x);
                imageView.SetY(y);
                imageView.SetOnTouchListener(new TouchListenerImpl(this));
                return imageView;
            }

            public override bool OnTouchEvent(MotionEvent e)
            {
                return base.OnTouchEvent(e);
            }

            /// <summary>
            /// Only counts entries, so a shape whose quadrant grouping dropped a point is invalid
            /// and turns the outline orange.
            /// </summary>
            public bool IsValidShape(Dictionary<int, PointF> pointFMap)
            {
                return pointFMap.Count == 4;
            }

            /// <summary>
            /// Drags a midpoint handle to move its two corners together, across the line between
            /// them. A corner moves only while it stays inside the overlay.
            /// </summary>
            private class MidPointTouchListenerImpl : Java.Lang.Object, View.IOnTouchListener
            {
                private PolygonView polygonView;
                private View mainPointer1;
                private View mainPointer2;
                private PointF DownPT = new PointF();
                private PointF StartPT = new PointF();

                public MidPointTouchListenerImpl(View mainPointer1, View mainPointer2, PolygonView polygonView)
                {
                    this.mainPointer1 = mainPointer1;
                    this.mainPointer2 = mainPointer2;
                    this.polygonView = polygonView;
                }

                /// <summary>
                /// DownPT holds the touch in the handle's own coordinates. Each Move measures its
                /// offset from that point.
                /// </summary>
                public bool OnTouch(View v, MotionEvent e)
                {
                    switch (e.Action)
                    {
                        case MotionEventActions.Move:
                            PointF PT = new PointF(e.GetX() - DownPT.X, e.GetY() - DownPT.Y);
                            // A pair that is more horizontal than vertical (a top or bottom edge)
                            // moves up and down. Otherwise the pair moves left and right.
                            if (Math.Abs(mainPointer1.GetX() - mainPointer2.GetX()) > Math.Abs(mainPointer1.GetY() - mainPointer2.GetY()))
                            {
                                if (mainPointer2.GetY() + PT.Y + v.Height < polygonView.Height && mainPointer2.GetY() + PT.Y > 0)
                                {
                                    v.SetX((int)(StartPT.Y + PT.Y));
                                    StartPT = new PointF(v.GetX(), v.GetY());
                                    mainPointer2.SetY((int)(mainPointer2.GetY() + PT.Y));
                                }
                                if (mainPointer1.GetY() + PT.Y + v.Height < polygonView.Height && mainPointer1.GetY() + PT.Y > 0)
                                {
                                    v.SetX((int)(StartPT.Y + PT.Y));
                                    StartPT = new PointF(v.GetX(), v.GetY());
                                    mainPointer1.SetY((int)(mainPointer1.GetY() + PT.Y));
                                }
                            }
                            else
                            {
                                // Each corner is checked on its own, so one corner can stop at the
                                // border while the other keeps moving.
                                if (mainPointer2.GetX() + PT.X + v.Width < polygonView.Width && mainPointer2.GetX() + PT.X > 0)
                                {
                                    v.SetX((int)(StartPT.X + PT.X));
                                    StartPT = new PointF(v.GetX(), v.GetY());
                                    mainPointer2.SetX((int)(mainPointer2.GetX() + PT.X));
                                }
                                if (mainPointer1.GetX() + PT.X + v.Width < polygonView.Width && mainPointer1.GetX() + PT.X > 0)
                                {
                                    v.SetX((int)(StartPT.X + PT.X));
                                    StartPT = new PointF(v.GetX(), v.GetY());
                                    mainPointer1.SetX((int)(mainPointer1.GetX() + PT.X));
                                }
                            }
                            break;
                        // Records where the finger went down and the handle's position at that
                        // time.
                        case MotionEventActions.Down:
                            DownPT.X = e.GetX();
                            DownPT.Y = e.GetY();
                            StartPT = new PointF(v.GetX(), v.GetY());
                            break;
                        // On lift the shape is checked again, and the outline colour shows whether
                        // four quadrants are still filled.
                        case MotionEventActions.Up:
                            if (polygonView.IsValidShape(polygonView.GetPoints()))
                            {
                                polygonView.Paint.Color = new Android.Graphics.Color(0, 172, 233);
                            }
                            else
                            {
                                polygonView.Paint.Color = Android.Graphics.Color.Orange;
                            }
                            break;
                    }
                    // Redraws for every action so the lines and midpoints follow the moved
                    // corners.
                    polygonView.Invalidate();
                    return true;
                }
            }

            /// <summary>
            /// Drags one corner handle and shows a magnified view around it in CropPreviewWindow
            /// while the finger is down.
            /// </summary>
            private class TouchListenerImpl : Java.Lang.Object, View.IOnTouchListener
            {
                private PolygonView polygonView;
                private PointF DownPT = new PointF();
                private PointF StartPT = new PointF();

                public TouchListenerImpl(PolygonView polygonView)
                {
                    this.polygonView = polygonView;
                }

                public bool OnTouch(View v, MotionEvent e)
                {
                    switch (e.Action)
                    {
                        case MotionEventActions.Move:
                            PointF PT = new PointF(e.GetX() - DownPT.X, e.GetY() - DownPT.Y);
                            // A move is applied only if the handle stays fully inside the overlay
                            // on all four sides. Otherwise the handle stays put for this event.
                            if (StartPT.X + PT.X + v.Width < polygonView.Width && StartPT.Y + PT.Y + v.Height < polygonView.Height && StartPT.X + PT.X > 0 && StartPT.Y + PT.Y > 0)
                            {
                                v.SetX((int)(StartPT.X + PT.X));
                                v.SetY((int)(StartPT.Y + PT.Y));
                                StartPT = new PointF(v.GetX(), v.GetY());
                            }

                            // The magnifier is refreshed on every move, even when the handle did
                            // not move.
                            MakePreviewBitmap(v);

                            break;
                        case MotionEventActions.Down:
                            DownPT.X = e.GetX();
                            DownPT.Y = e.GetY();
                            StartPT = new PointF(v.GetX(), v.GetY());

                            MakePreviewBitmap(v);

                            // Shows the magnifier frame for the length of the drag. The Up branch
                            // hides it again.
                            polygonView.Renderer.CropPreviewWindowFrame.Visibility = ViewStates.Visible;
                            break;
                        case MotionEventActions.Up:
                            if (polygonView.IsValidShape(polygonView.GetPoints()))
                            {
                                polygonView.Paint.Color = new Android.Graphics.Color(0, 172, 233);
                            }
                            else
                            {
                                polygonView.Paint.Color = Android.Graphics.Color.Orange;
                            }
                            polygonView.Renderer.CropPreviewWindowFrame.Visibility = ViewStates.Gone;

                            // Collects the magnifier bitmaps made during the drag once the finger
                            // lifts.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            break;
                    }
                    polygonView.Invalidate();
                    return true;
                }

                /// <summary>
                /// Maps the handle position into bitmap pixels and cuts a patch the size of the
                /// magnifier window from there, with the circle drawable laid on top.
                /// </summary>
                private void MakePreviewBitmap(View v)
                {
                    try
                    {
                        Bitmap imageBitmap = ((BitmapDrawable)polygonView.Renderer.CropPreview.Drawable).Bitmap;
                        // The same stretch ratios as OnCrop. Example: a 1300 px wide bitmap in a
                        // 650 px wide view gives 2.
                        float xTouchPercentage = (float)imageBitmap.Width / polygonView.Renderer.CropPreview.Width;
                        float yTouchPercentage = (float)imageBitmap.Height / polygonView.Renderer.CropPreview.Height;
                        // Continuing the example, a handle at x = 100 with a 200 px window gives a
                        // patch starting at 200 - 100 = 100.
                        int x = (int)(v.GetX() * xTouchPercentage - polygonView.Renderer.CropPreviewWindow.Width / 2);
                        int y = (int)(v.GetY() * yTouchPercentage - polygonView.Renderer.CropPreviewWindow.Height / 2);
                        // A patch running past the bitmap's edge makes CreateBitmap throw. The
                        // catch below then leaves the previous magnifier image in place.
                        Bitmap preBitmap = Bitmap.CreateBitmap(imageBitmap, x, y, polygonView.Renderer.CropPreviewWindow.Width, polygonView.Renderer.CropPreviewWindow.Height);
                        BitmapDrawable drawableBitmap = new BitmapDrawable(PelratiaEnvironment.Context.Resources, preBitmap);
                        Drawable crosshairsDrawable = PelratiaEnvironment.Context.GetDrawable(Resource.Drawable.circle);
                        LayerDrawable cropViewDrawable = new LayerDrawable(new Drawable[] {
                            drawableBitmap,
                            crosshairsDrawable
                        });

                        polygonView.Renderer.CropPreviewWindow.SetBackground(cropViewDrawable);
                    }
                    catch { }
                }
            }
            #endregion
        }
        #endregion

        #region AutoFitTextureView
        /// <summary>
        /// A TextureView that measures itself to the largest box of a set aspect ratio that fits in
        /// the space the parent offers.
        /// </summary>
        public class AutoFitTextureView : TextureView
        {
            public AutoFitTextureView(Context context) : this(context, null)
            {
            }

            public AutoFitTextureView(Context context, IAttributeSet attrs) : this(context, attrs, 0)

            {
            }

            public AutoFitTextureView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
            {
            }

            /// <summary>
            /// Both values stay 0 until SetAspectRatio is called, and OnMeasure then takes the full
            /// space offered.
            /// </summary>
            private int mRatioWidth = 0;
            private int mRatioHeight = 0;

            /// <summary>
            /// A zero in either argument throws. Otherwise the ratio is stored and a new layout
            /// pass is requested.
            /// </summary>
            public void SetAspectRatio(int width, int height)
            {
                if (width == 0 || height == 0)
                {
                    throw new ArgumentException("Size cannot be negative.");
                }

                mRatioWidth = width;
                mRatioHeight = height;

                RequestLayout();
            }


            /// <summary>
            /// Fits by width when the width is the limiting side, otherwise by height. Example:
            /// 1080x1920 available with ratio 1080:1440 gives 1080x1440.
            /// </summary>
            protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
                int width = MeasureSpec.GetSize(widthMeasureSpec);
                int height = MeasureSpec.GetSize(heightMeasureSpec);

                if (0 == mRatioWidth || 0 == mRatioHeight)
                {
                    SetMeasuredDimension(width, height);
                }
                else
                {
                    // The float comparison avoids truncation when choosing the side. The sizes
                    // below use integer division.
                    if (width < (float)height * mRatioWidth / mRatioHeight)
                    {
                        SetMeasuredDimension(width, width * mRatioHeight / mRatioWidth);
                    }
                    else
                    {
                        SetMeasuredDimension(height * mRatioWidth / mRatioHeight, height);
                    }

                }
            }



        }
        #endregion

        #region WorkDelayTimer
        /// <summary>
        /// CountDownTimer used only for its delay. The tick interval equals the duration, and only
        /// OnFinish does work.
        /// </summary>
        public class WorkDelayTimer : CountDownTimer
        {
            /// <summary>
            /// Must be set before Start, because OnFinish invokes it without a null check.
            /// StartUpdateImage sets it each time.
            /// </summary>
            public Action Action { get; set; }

            public WorkDelayTimer(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public WorkDelayTimer(long millisInFuture, long countDownInterval) : base(millisInFuture, countDownInterval)
            {
            }

            /// <summary>
            /// Runs once when the countdown ends without a cancel.
            /// </summary>
            public override void OnFinish()
            {
                Action.Invoke();
            }

            public override void OnTick(long millisUntilFinished)
            {
            }
        }
        #endregion

        #region CompareSizesByArea
        /// <summary>
        /// Orders sizes by pixel area, for the Java Collections Min and Max calls when picking
        /// capture and preview sizes.
        /// </summary>
        public class CompareSizesByArea : Java.Lang.Object, IComparator
        {
            public int Compare(Android.Util.Size lhs, Android.Util.Size rhs)
            {
                // The products are computed as long to avoid overflow. Signum gives -1, 0 or 1;
                // for example, 1920x1080 against 1280x720 gives 1.
                return Java.Lang.Long.Signum(((long)lhs.Width) * lhs.Height - ((long)rhs.Width) * rhs.Height);
            }

            /// <summary>
            /// The Java-facing overload casts both objects to Size before comparing.
            /// </summary>
            int IComparator.Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                return Compare(lhs.JavaCast<Android.Util.Size>(), rhs.JavaCast<Android.Util.Size>());
            }

            /// <summary>
            /// Always false, so this comparator never counts as equal to another object.
            /// </summary>
            bool IComparator.Equals(Java.Lang.Object @object)
            {
                return false;
            }
        }
        #endregion

        #region ImageSaverBuilder
        /// <summary>
        /// Collects what a save needs across separate callbacks. Each setter rejects null with a
        /// Java NullPointerException, and buildIfComplete returns a saver only once all four
        /// required parts are set.
        /// </summary>
        public class ImageSaverBuilder : Java.Lang.Object
        {
            private Android.Media.Image image;
            private FileInfo file;
            private CaptureResult captureResult;
            private CameraCharacteristics characteristics;
            private Context context;
            private RefCountedAutoCloseable<ImageReader> reader;

            public ImageSaverBuilder(Context context)
            {
                this.context = context;
            }

            /// <summary>
            /// The reader is kept so the saver can release its reference. It is not part of the
            /// completeness check.
            /// </summary>
            public ImageSaverBuilder SetRefCountedReader(RefCountedAutoCloseable<ImageReader> reader)
            {
                if (reader == null)
                {
                    throw new Java.Lang.NullPointerException();
                }
                this.reader = reader;
                return this;
            }

            public ImageSaverBuilder SetImage(Android.Media.Image image)
            {
                if (image == null)
                {
                    throw new Java.Lang.NullPointerException();
                }
                this.image = image;
                return this;
            }

            public ImageSaverBuilder SetFile(FileInfo file)
            {
                if (file == null)
                {
                    throw new Java.Lang.NullPointerException();
                }
                this.file = file;
                return this;
            }

            public ImageSaverBuilder SetResult(CaptureResult result)
            {
                if (result == null)
                {
                    throw new Java.Lang.NullPointerException();
                }
                this.captureResult = result;
                return this;
            }

            public ImageSaverBuilder SetCharacteristics(CameraCharacteristics characteristics)
            {
                if (characteristics == null)
                {
                    throw new Java.Lang.NullPointerException();
                }
                this.characteristics = characteristics;
                return this;
            }

            /// <summary>
            /// Returns null while anything is missing, so callers can call it after each piece
            /// arrives.
            /// </summary>
            public ImageSaver buildIfComplete()
            {
                if (!IsComplete)
                {
                    return null;
                }
                return new ImageSaver(image, file, captureResult, characteristics, context, reader);
            }

            /// <summary>
            /// "Unknown" while no file has been set.
            /// </summary>
            public string GetSaveLocation()
            {
                return (file == null) ? "Unknown" : file.ToString();
            }

            private bool IsComplete
            {
                get
                {
                    // All four parts are required. Example: with a result and a file but no image
                    // yet, the builder is incomplete and returns null.
                    return image != null && file != null && captureResult != null && characteristics != null;
                }
            }
        }
        #endregion

        #region ImageSaver
        /// <summary>
        /// Writes one captured image to its file on a pool thread, closes the image and the reader
        /// reference, starts a media scan on success, and always reports the path.
        /// </summary>
        public class ImageSaver
        {
            private readonly Android.Media.Image image;
            private readonly FileInfo file;
            private readonly CaptureResult captureResult;
            private readonly CameraCharacteristics characteristics;
            private readonly Context context;
            private readonly RefCountedAutoCloseable<ImageReader> reader;
            public event EventHandler<string> Finished;

            public ImageSaver(Android.Media.Image image, FileInfo file, CaptureResult result, CameraCharacteristics characteristics, Context context, RefCountedAutoCloseable<ImageReader> reader)
            {
                this.image = image;
                this.file = file;
                this.captureResult = result;
                this.characteristics = characteristics;
                this.context = context;
                this.reader = reader;
            }

            public void Run()
            {
                // The file write runs off the camera background thread.
                Task.Run(() =>
                {

                    bool success = false;
                    // RAW sensor images are written as DNG and JPEG images are copied byte for
                    // byte. Any other format writes nothing.
                    ImageFormatType format = image.Format;
                    switch (format)
                    {
                        case ImageFormatType.RawSensor:
                            {
                                // DngCreator needs both the characteristics and the capture
                                // result, which is why the builder asks for them.
                                DngCreator dngCreator = new DngCreator(characteristics, captureResult);
                                FileStream output = null;
                                try
                                {
                                    output = file.OpenWrite();
                                    dngCreator.WriteImage(output, image);
                                    success = true;
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                                finally
                                {
                                    image.Close();
                                    if (output != null)
                                    {
                                        output.Close();
                                    }
                                }
                            }
                            break;
                        case ImageFormatType.Jpeg:
                            {
                                // A JPEG image has one plane holding the whole encoded file.
                                Java.Nio.ByteBuffer buffer = image.GetPlanes()[0].Buffer;
                                byte[] bytes = new byte[buffer.Remaining()];
                                buffer.Get(bytes);
                                FileStream output = null;
                                try
                                {
                                    output = file.OpenWrite();
                                    output.Write(bytes, 0, bytes.Length);
                                    success = true;
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                                finally
                                {
                                    image.Close();
                                    if (output != null)
                                    {
                                        output.Close();
                                    }
                                }
                            }
                            break;
                    }

                    // Lowers the reader's reference count. RefCountedAutoCloseable closes the
                    // reader only when the count drops below zero.
                    reader.Close();
                    if (success)
                    {
                        // The scan makes the new file visible to gallery apps. The client ignores
                        // the callbacks.
                        MediaScannerConnection.ScanFile(context, new string[] {file.FullName}, null, new MediaScannerClient());                     
                    }
                    // Raised after both success and failure, so Lock receives a path even when the
                    // write failed.
                    Finished?.Invoke(this, file.FullName);
                });
            }
        }

        /// <summary>
        /// Empty scan listener, passed because ScanFile asks for one.
        /// </summary>
        public class MediaScannerClient : Java.Lang.Object, MediaScannerConnection.IOnScanCompletedListener
        {
            public void OnMediaScannerConnected()
            {
            }

            public void OnScanCompleted(string path, Android.Net.Uri uri)
            {
            }


        }

        /// <summary>
        /// A wrapper for an <see cref="Java.Lang.IAutoCloseable"/> object that implements reference counting to allow
        /// for resource management.
        /// </summary>
        public class RefCountedAutoCloseable<T> : Java.Lang.Object, Java.Lang.IAutoCloseable where T : Java.Lang.Object
        {
            /// <summary>
            /// Set to default once the count drops below zero. Later GetAndRetain calls then return
            /// default.
            /// </summary>
            public T Instance { get; private set; }
            /// <summary>
            /// Starts at 0. Each GetAndRetain adds one, and each Close subtracts one.
            /// </summary>
            private long refCount = 0;

            /**
             * Wrap the given object.
             *
             * @param object an object to wrap.
             */
            public RefCountedAutoCloseable(T obj)
            {
                if (obj == null)
                {
                    throw new Java.Lang.NullPointerException();
                }
                Instance = obj;
            }

            /**
             * Increment the reference count and return the wrapped object.
             *
             * @return the wrapped object, or null if the object has been released.
             */
            public T GetAndRetain()
            {
                // A negative count means the object was already released.
                if (refCount < 0)
                {
                    return default(T);
                }
                refCount++;
                return Instance;
            }

            /**
             * Decrement the reference count and release the wrapped object if there are no other
             * users retaining this object.
             */
            public void Close()
            {
                // Example: a new wrapper at 0, one GetAndRetain to 1, then two Close calls reach
                // -1. Only on the second does the wrapped instance close.
                if (refCount >= 0)
                {
                    refCount--;
                    if (refCount < 0)
                    {
                        try
                        {
                            // Instance is a Java.Lang.Object constrained type, so the cast
                            // succeeds only for wrapped types that implement IAutoCloseable.
                            Java.Lang.IAutoCloseable autoCloseable = Instance as Java.Lang.IAutoCloseable;

                            if (autoCloseable == null)
                            {
                                throw new Java.Lang.Exception("unclosable");
                            }
                            autoCloseable.Close();
                        }
                        catch (Java.Lang.Exception e)
                        {
                            // The non-closable case is swallowed. Any other Java failure from
                            // Close is wrapped in a RuntimeException after finally has cleared
                            // Instance.
                            if (e.Message != "unclosable") //unclosable exception
                            {
                                throw new Java.Lang.RuntimeException(e);
                            }
                            return;
                        }
                        finally
                        {
                            // Instance is cleared even when closing threw, so the wrapper never
                            // hands out a closed object.
                            Instance = default(T);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Receives reader notifications on the background thread and passes them to the
        /// CaptureCallback of the current capture.
        /// </summary>
        public class OnJpegImageAvailableListener : Java.Lang.Object, ImageReader.IOnImageAvailableListener
        {
            private RefCountedAutoCloseable<ImageReader> jpegImageReader;

            public OnJpegImageAvailableListener(RefCountedAutoCloseable<ImageReader> jpegImageReader)
            {
                this.jpegImageReader = jpegImageReader;
            }

            /// <summary>
            /// Set by SessionStateCallback.Lock before each still request. Images that arrive
            /// before the first Lock are left unacquired in the reader.
            /// </summary>
            public CaptureCallback CaptureCallback { get; set; }

            public void OnImageAvailable(ImageReader reader)
            {
                if (CaptureCallback != null)
                {
                    CaptureCallback.DequeueAndSaveImage(jpegImageReader);
                }
            }
        }
        #endregion

        /// <summary>
        /// Camera lifecycle states. Only WaitingFor3aConvergence makes PreCameraCaptureCallback
        /// evaluate results.
        /// </summary>
        public enum CameraState : int
        {
            StateClosed = 0,
            StateOpened = 1,
            StatePreview = 2,
            StateWaitingFor3aConvergence = 3,
        }

        /// <summary>
        /// Flash choices from the radio group. Auto is 0, so it is also the starting value of
        /// lastFlashMode.
        /// </summary>
        public enum Flash
        {
            Auto = 0,
            On = 1,
            Off = 2
        }
    }
}
