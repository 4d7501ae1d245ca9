/*
 * Shows a page that opens the camera on its first appearance and lets the user rotate the cropped
 * picture or retake it. Save stores the picture and pops the page with DialogResult true and
 * ImagePath set. Leaving without saving calls CropCamera.TidyUp. The static GetDocument runs on a
 * background task and pushes the page through the dispatcher. It then blocks on a ManualResetEvent
 * until the page goes away, and returns the saved path or an empty string.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base;
using Pelratia.Common.Language;


namespace Pelratia.Common.UI
{
    public partial class CropCameraPage : BasicPage
    {
        [Obsolete("Use Pelratia.Common.UI.CameraManager")]
        public static Task<string> GetDocument() {
            return Task.Factory.StartNew(() => {
                try
                {
                    // Starts unset; the save branch in Disappearing or SetWhenRemoved signals it,
                    // which releases the WaitOne below.
                    var resetEvent = new ManualResetEvent(false);
                    string result = "";

                    var page = new CropCameraPage();
                    // The path is returned when the page closes with DialogResult true; closing
                    // without saving removes the page, which clears its parent, and returns "".
                    page.Disappearing += (sender, e) => {
                        if (page.DialogResult)
                        {
                            result = page.ImagePath;
                            GC.Collect();
                            resetEvent.Set();
                        }
                    };
                    SetWhenRemoved(page, resetEvent);
                    CurrentDispatcher.BeginInvoke(() => 
                    {
                        WindowManager.PushAsync(page);
                    });

                    // Blocks until the page disappears after a save or is closed.
                    resetEvent.WaitOne();
                    return result;
                }
                catch (Exception e) {
                    ErrorLogger.WriteLog(e);
                    // A logged failure reaches the caller as an empty path, the same as a
                    // cancelled page.
                    return "";
                }
            });
        }

        /// <summary>
        /// Raised after ImagePath is set, so handlers can read the saved path.
        /// </summary>
        public event EventHandler ImageSelecteded;

        public string ImagePath { get; set; }
        public bool DialogResult { get; set; }

        bool firstTimeLaunch = true;

        [Obsolete("Use Pelratia.Common.UI.CameraManager")]
        public CropCameraPage()
        {
            InitializeComponent();
            Title = Pelratia.Common.Language.Resources.DocumentRecognitionTitle;
            ImagePath = "";
            ToolbarItems.Add(new ToolbarItem()
            {
                Text = Pelratia.Common.Language.Resources.DocumentRecognitionSaveButton,
                Command = new Command(SaveClicked)
            });
            
            buttonRotateLeft.Command = new Command(() => RotateLeft());
            buttonRetake.Command = new Command(() => Retake());
            buttonRotateRight.Command = new Command(() => RotateRight());
            Disappearing += CropCameraPage_Disappearing;
        }

        private void CropCameraPage_Disappearing(object sender, EventArgs e)
        {
            if (!DialogResult) {
                cropCamera.TidyUp();
            }
        }

        void SaveClicked()
        {
            // DialogResult must be true before the pop because both Disappearing handlers read it:
            // otherwise the page's own handler would call TidyUp and GetDocument would not return
            // the path.
            DialogResult = true;
            ImagePath = cropCamera.SaveImage();
            ImageSelecteded?.Invoke(this, new EventArgs());
            WindowManager.Navigation.PopAsync();
        }

        void TakePicture()
        {
            try
            {
                cropCamera.TakeImage();
            } catch (Exception e) {
                ErrorLogger.WriteLog(e);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Only the first appearance opens the camera, so coming back to this page from another
            // one does not start a new capture.
            if (firstTimeLaunch) {
                TakePicture();
            }
            firstTimeLaunch = false;
        }

        void RotateLeft()
        {
            cropCamera.RotateImage(-90);
        }

        void Retake()
        {
            TakePicture();
        }

        void RotateRight()
        {
            cropCamera.RotateImage(90);
        }
    }
}
