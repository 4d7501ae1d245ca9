/*
 * Renders an animated tick mark on a Telerik RadBorder. Bindable properties hold the selection
 * state, the colors, the image name and a few switches, and OnPropertyChanged copies their changes
 * onto the child elements borderInner, gridContent, imageTick and boxCover. Changes to IsSelected
 * or SelectionDisabled, and the first binding context, call SetContent, which animates the inner
 * border in or out while holding the lock object key. Setting ToggleEnabled to true adds a tap
 * recognizer that flips IsSelected under the same lock.
 */
using Pelratia.Base;
using Pelratia.Base.Drawing;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.Common.UI
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TickControl : RadBorder
    {
        /// <summary>
        /// Defaults to false with two-way binding, and every change reruns SetContent so the tick
        /// animates to match the new value.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
            propertyName: "IsSelected",
            returnType: typeof(bool),
            declaringType: typeof(TickControl),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldvalue, newvalue) => { (bindable as TickControl).SetContent(); });
        public bool IsSelected
        {
            get
            {
                // While selection is disabled the getter reads false whatever value is stored, so
                // SetContent and any binding see the control as unselected.
                if (SelectionDisabled)
                    return false;

                return (bool)GetValue(IsSelectedProperty);
            }
            set { SetValue(IsSelectedProperty, value); }
        }  

        /// <summary>
        /// Has no change callback of its own. OnPropertyChanged catches the "ImageSource" name and
        /// loads the value into imageTick.
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(
            propertyName: "ImageSource",
            returnType: typeof(string),
            declaringType: typeof(TickControl),
            defaultValue: CheckWhiteImage,
            defaultBindingMode: BindingMode.TwoWay);
        public string ImageSource
        {
            get
            {
                return (string)GetValue(ImageSourceProperty);
            }
            set { SetValue(ImageSourceProperty, value); }
        } 

        /// <summary>
        /// These two names are the only values the automatic swap in OnPropertyChanged recognizes,
        /// and any other ImageSource is left untouched.
        /// </summary>
        private const string CheckBlackImage = "check";
        private const string CheckWhiteImage = "check_menu";

        /// <summary>
        /// Used as the fill of both the inner border and the cover box, and it drives the automatic
        /// choice between the two check images.
        /// </summary>
        public static readonly BindableProperty SelectedBackgroundColorProperty = BindableProperty.Create(
            propertyName: "SelectedBackgroundColor",
            returnType: typeof(Color),
            declaringType: typeof(TickControl),
            defaultValue: ResourceHelper.AccentColor,
            defaultBindingMode: BindingMode.TwoWay);
        public Color SelectedBackgroundColor
        {
            get
            {
                return (Color)GetValue(SelectedBackgroundColorProperty);
            }
            set { SetValue(SelectedBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Defaults to false, so taps do nothing until a caller turns this on and OnPropertyChanged
        /// adds the tap recognizer.
        /// </summary>
        public static readonly BindableProperty ToggleEnabledProperty = BindableProperty.Create(
            propertyName: "ToggleEnabled",
            returnType: typeof(bool),
            declaringType: typeof(TickControl),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay);
        public bool ToggleEnabled
        {
            get
            {
                return (bool)GetValue(ToggleEnabledProperty);
            }
            set { SetValue(ToggleEnabledProperty, value); }
        }

        /// <summary>
        /// When true, SetContent hides the inner border and the IsSelected getter reads false.
        /// </summary>
        public static readonly BindableProperty SelectionDisabledProperty = BindableProperty.Create(
             propertyName: "SelectionDisabled",
             returnType: typeof(bool),
             declaringType: typeof(TickControl),
             defaultValue: false,
             defaultBindingMode: BindingMode.TwoWay,
             propertyChanged: (bindable, oldvalue, newvalue) => { (bindable as TickControl).SetContent(); });
        public bool SelectionDisabled
        {
            get
            {
                return (bool)GetValue(SelectionDisabledProperty);
            }
            set { SetValue(SelectionDisabledProperty, value); }
        }

        /// <summary>
        /// Defaults to true. While it is true, changing SelectedBackgroundColor may replace
        /// ImageSource with the other check image.
        /// </summary>
        public static readonly BindableProperty AutoUpdateImageSourceProperty = BindableProperty.Create(
            propertyName: "AutoUpdateImageSource",
            returnType: typeof(bool),
            declaringType: typeof(TickControl),
            defaultValue: true,
            defaultBindingMode: BindingMode.TwoWay);
        public bool AutoUpdateImageSource
        {
            get
            {
                return (bool)GetValue(AutoUpdateImageSourceProperty);
            }
            set { SetValue(AutoUpdateImageSourceProperty, value); }
        }

        /// <summary>
        /// The tap toggle and the animation in UpdateContent both lock on this object.
        /// </summary>
        private object key = new object();

        public TickControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the first binding context triggers SetContent. Later context changes rely on the
        /// property callbacks to refresh the visuals.
        /// </summary>
        private bool hasBindingContext = false;
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (!hasBindingContext)
            {
                SetContent();
            }

            hasBindingContext = true;
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            try
            {
                switch (propertyName)
                {
                    case "BackgroundColor":
                        // The outer BackgroundColor becomes the ring color of the inner border,
                        // not a fill.
                        borderInner.BorderColor = BackgroundColor;
                        break;
                    case "SelectedBackgroundColor":
                        borderInner.BackgroundColor = SelectedBackgroundColor;
                        boxCover.BackgroundColor = SelectedBackgroundColor;

                        if(AutoUpdateImageSource)
                        {
                            // A brightness of 100 with ImageSource "check" switches it to
                            // "check_menu", and a brightness of 200 with "check_menu" switches it
                            // back. A custom image name matches neither branch and is kept.
                            if(SelectedBackgroundColor.ColorBrightness() <= 127 && ImageSource == CheckBlackImage)
                            {
                                ImageSource = CheckWhiteImage;
                            }
                            else if(SelectedBackgroundColor.ColorBrightness() > 127 && ImageSource == CheckWhiteImage)
                            {
                                ImageSource = CheckBlackImage;
                            }
                        }
                        break;
                    case "HeightRequest":
                        // Height and width requests are copied to all four children so they fill
                        // the control at the requested size.
                        borderInner.HeightRequest = HeightRequest;
                        gridContent.HeightRequest = HeightRequest;
                        imageTick.HeightRequest = HeightRequest;
                        boxCover.HeightRequest = HeightRequest;
                        break;
                    case "WidthRequest":
                        borderInner.WidthRequest = WidthRequest;
                        gridContent.WidthRequest = WidthRequest;
                        imageTick.WidthRequest = WidthRequest;
                        boxCover.WidthRequest = WidthRequest;
                        break;
                    case "ImageSource":
                        // The cast uses the Xamarin.Forms implicit conversion from a string to an
                        // ImageSource.
                        imageTick.Source = (ImageSource)ImageSource;
                        break;
                    case "ToggleEnabled":
                        // Clearing first keeps at most one tap recognizer, even if ToggleEnabled
                        // is set several times. It also removes any recognizers attached from
                        // outside.
                        this.GestureRecognizers.Clear();
                        if (ToggleEnabled)
                        {
                            this.GestureRecognizers.Add(new TapGestureRecognizer()
                            {
                                Command = new Command(() =>
                                {
                                    try
                                    {
                                        lock(key)
                                        {
                                            // This goes through the IsSelected getter, so while
                                            // SelectionDisabled is true each tap stores true but
                                            // IsSelected still reads false.
                                            IsSelected = !IsSelected;
                                        }
                                    }
                                    catch (Exception exe)
                                    {
                                        ErrorLogger.WriteLog(exe);
                                    }
                                })
                            });
                        }
                        break;
                }
            }
            catch (Exception exe)
            {
                ErrorLogger.WriteLog(exe);
            }
        }

        /// <summary>
        /// If UpdateContent throws, it is retried once, and a second failure is ignored.
        /// </summary>
        public void SetContent()
        {
            try
            {
                UpdateContent();
            }
            catch (Exception)
            {
                try
                {
                    UpdateContent();
                }
                catch (Exception) { }
            }
        }

        private void UpdateContent()
        {
            try
            {
                CurrentDispatcher.BeginInvoke(async () =>
                {
                    try
                    {
                        // The lock is taken before the animations and released in finally, so it
                        // stays held across both awaits until the sequence ends or throws.
                        Monitor.Enter(key);
                        // Stops any animation still running from an earlier call before the new
                        // state is applied.
                        borderInner.CancelAnimations();
                        boxCover.CancelAnimations();
                        ApplyBindings();
                        // When selection is disabled the inner border is hidden, but the scale
                        // animation below still runs on it.
                        borderInner.IsVisible = !SelectionDisabled;

                        if (IsSelected)
                        {
                            // Selected case: the border starts at scale 0 and grows to 1 over 100
                            // ms. The cover then starts from the origin and slides 30 right and 10
                            // up over 300 ms with cubic easing, uncovering the tick.
                            borderInner.Scale = 0;
                            boxCover.TranslationX = 0;
                            boxCover.TranslationY = 0;
                            await borderInner.ScaleTo(1, 100);
                            await boxCover.TranslateTo(30, -10, 300, Easing.CubicIn);
                        }
                        else
                        {
                            // Unselected case: the border shrinks from 1 to 0 over 100 ms, then
                            // the cover returns to the origin, ready for the next selection.
                            borderInner.Scale = 1;
                            await borderInner.ScaleTo(0, 100);
                            boxCover.TranslationX = 0;
                            boxCover.TranslationY = 0;
                        }
                    }
                    catch (Exception){}
                    finally
                    {
                        Monitor.Exit(key);
                    }
                });
            }
            catch (Exception) { }
        }
    }
}
