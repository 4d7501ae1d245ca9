/*
 * A Xamarin.Forms grid control that captures a photo for a questionnaire answer and stores the
 * camera's result in a bound ResponseItem. A tap starts the camera through CameraManager unless
 * IsReadOnly is set, in which case a toast is shown instead. The returned string is split on '#',
 * and its first part becomes the response's TextResponse. ImageCaptured records whether a
 * non-empty value was stored, and the delete handler swaps in a fresh ResponseItem and clears that
 * flag.
 */
using System;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Questionnaires;
using System.Linq;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageView : Grid
    {
        /// <summary>
        /// The default is one ResponseItem created when the property is registered, so every
        /// control that never sets ResponseItem reads that same object.
        /// </summary>
        public static readonly BindableProperty ResponseItemProperty = BindableProperty.Create("ResponseItem",
                                                                                typeof(ResponseItem),
                                                                                typeof(ImageView),
                                                                                new ResponseItem(),
                                                                                BindingMode.OneWay);


        public ResponseItem ResponseItem
        {
            get { return (ResponseItem)GetValue(ResponseItemProperty); }
            set
            {
                // SetValue runs only when the new value differs by !=, so assigning the current
                // value again does nothing.
                if (ResponseItem != value)
                {
                    SetValue(ResponseItemProperty, value);
                }
            }
        }

        private Boolean imageCaptured;
        /// <summary>
        /// A plain field rather than a bindable property, so the change notification is raised by
        /// hand in the setter.
        /// </summary>
        public bool ImageCaptured
        {
            get { return imageCaptured; }
            set
            {
                if (ImageCaptured != value)
                {
                    imageCaptured = value;
                    OnPropertyChanged("ImageCaptured");
                }

            }
        }

        public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create("IsReadOnly",
                                                                                typeof(bool),
                                                                                typeof(ImageView),
                                                                                false,
                                                                                BindingMode.OneWay);

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set
            {
                if (IsReadOnly != value)
                {
                    SetValue(IsReadOnlyProperty, value);
                    OnPropertyChanged("IsReadOnly");
                }
            }
        }

        public static readonly BindableProperty PlaceholderTextProperty = BindableProperty.Create("PlaceholderText",
                                                                         typeof(string),
                                                                         typeof(ImageView),
                                                                         null,
                                                                         BindingMode.OneWay);

        public string PlaceholderText
        {
            get { return (String)GetValue(PlaceholderTextProperty); }
            set
            {
                SetValue(PlaceholderTextProperty, value);
                OnPropertyChanged("PlaceholderText");
            }
        }

        /// <summary>
        /// Only this constructor sets PlaceholderText; the parameterless one leaves it null.
        /// </summary>
        public ImageView(Boolean imageCaptured)
        {
            InitializeComponent();
            ImageCaptured = imageCaptured;
            PlaceholderText = "Tap to choose image...";
        }

        public ImageView()
        {
            InitializeComponent();
        }

        private async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (!IsReadOnly)
            {
                // The DisableSimpleCamera setting from ClientDataCache is passed on, and the
                // awaited result goes straight to ProcessCameraResult.
                var task = CameraManager.TakePhoto(ClientDataCache.DisableSimpleCamera);
                ProcessCameraResult(await task);
            }
            else
                WindowManager.ShowToast("Re-inspect this inspection to add attachements.");
        }

        public void ProcessCameraResult(String result)
        {
            try
            {
                // With no '#' only slot 0 is filled and the rest stay null; "a#b#c" splits into
                // "a", "b" and "c", and only "a" is kept.
                var tokens = new string[3];
                // A null result throws here; the exception is logged below and ResponseItem is
                // left unchanged.
                if (result.ToLower().Contains("#"))
                    tokens = result.Split('#');
                else
                    tokens[0] = result;

                ResponseItem.TextResponse = tokens[0];
                // Each new capture resets the defect level to 0.
                ResponseItem.DefectLevel = 0;
                // An empty or null first token leaves ImageCaptured false.
                ImageCaptured = String.IsNullOrEmpty(ResponseItem.TextResponse) ? false : true;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void DeleteImageButton_Clicked(object sender, EventArgs e)
        {
            // The old ResponseItem is not cleared; the control simply stops referring to it.
            ResponseItem = new ResponseItem();
            ImageCaptured = false;
        }
    }
}
