/*
 * Pulls scanned images from a Wi-Fi document scanner into a local folder and shows them in a
 * bindable list. The constructor makes sure the ScannerImages folder under the application's root
 * exists. The GetImages command calls ConnectToScanner, which does the transfer on a background
 * task. On Android it joins the scanner's network, downloads every image and disconnects; on iOS
 * it reads images without connecting. A continuation handles faults by disconnecting on Android,
 * hiding the wait dialog and showing an error.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.Base;
using Pelratia.Base.Ftp;
using Pelratia.Base.Net;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class WiFiSettingsModel : DataClient.ViewModel.BaseView
    {
        private const string SCANNER_SSID = "Brother DS-820W-9fe2";
        private readonly AccessPoint point;
        /// <summary>
        /// Set in the constructor to the folder path, ending in a slash.
        /// </summary>
        private string LOCAL_DIRECTORY = "";

        private List<string> jobNumbers = new List<string>();

        private ObservableCollection<ScannerImage> images = new ObservableCollection<ScannerImage>();

        public WiFiSettingsModel()
        {
            point = new AccessPoint
            {
                Ssid = "Test",
                Security = WiFiSecurity.WpaPsk
            };

            LOCAL_DIRECTORY =
                DependencyService.Get<IFileHelper>().GetApplicationFileRootPath() + "ScannerImages/";

            if (DependencyService.Get<IFileHelper>().DirectoryExists(LOCAL_DIRECTORY) == false)
            {
                DependencyService.Get<IFileHelper>().CreateDirectory(LOCAL_DIRECTORY);
            }
        }

        /// <summary>
        /// Replacing the list raises a change notification; adding to the existing list does not.
        /// </summary>
        public List<string> JobNumber
        {
            get { return jobNumbers; }
            set
            {
                jobNumbers = value;
                OnPropertyChanged("JobNumber");
            }
        }

        /// <summary>
        /// Items are only added here, so each run appends to the images already shown.
        /// </summary>
        public ObservableCollection<ScannerImage> Images => images;

        #region GetImages

        private DelegateCommand<object> getImages;

        public ICommand GetImages
        {
            get
            {
                if (getImages == null) { getImages = new DelegateCommand<object>(executeGetImages); }
                return getImages;
            }
        }

        private void executeGetImages(object arg)
        {
            ConnectToScanner();
        }

        #endregion GetImages
        public void ConnectToScanner()
        {
            WindowManager.ShowWaitDialog();

            Task.Run(() =>
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    // Connect yields a bool; false leads to a disconnect, the wait dialog being
                    // hidden and an error message.
                    var result = DsMobile820W.Connect(SCANNER_SSID);

                    if (result)
                    {
                        foreach (var image in DsMobile820W.GetAllImages(LOCAL_DIRECTORY))
                        {
                            var scanned = new ScannerImage
                            {
                                FileInfo = image
                            };
                            // The task runs off the UI thread, so each add to the bound collection
                            // is posted to the main thread; scanned is declared inside the loop,
                            // so every posted add gets its own image.
                            Device.BeginInvokeOnMainThread(() => Images.Add(scanned));
                        }

                        DsMobile820W.Disconnect(SCANNER_SSID);

                        WindowManager.HideWaitDialog();
                    }
                    else
                    {
                        DsMobile820W.Disconnect(SCANNER_SSID);

                        WindowManager.HideWaitDialog();

                        MessageWindow.Show("Unable to connect to the scanner", MessageWindowIconEnum.Error);
                    }
                }
                else if (Device.RuntimePlatform == Device.iOS)
                {
                    foreach (var image in DsMobile820W.GetAllImages(LOCAL_DIRECTORY))
                    {
                        var scanned = new ScannerImage
                        {
                            FileInfo = image
                        };
                        Device.BeginInvokeOnMainThread(() => Images.Add(scanned));
                    }
                    WindowManager.HideWaitDialog();
                }
            }).ContinueWith(t =>
            {
                // The continuation runs whether or not the task failed and acts only on a fault;
                // the disconnect is wrapped in try so a failing disconnect cannot stop the dialog
                // from closing.
                if (t.Exception != null)
                {
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        try { DsMobile820W.Disconnect(SCANNER_SSID); } catch { }
                    }

                    WindowManager.HideWaitDialog();

                    MessageWindow.Show("Unable to get images from the scanner", MessageWindowIconEnum.Error);
                }
            });
        }
    }
}
