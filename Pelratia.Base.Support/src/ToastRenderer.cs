/*
 * Shows Android toasts for the shared IToastRenderer interface, all on the UI dispatcher. Only one
 * toast is tracked, and showing a new one cancels and disposes the previous one. A toast appears
 * only when PelratiaEnvironment.Context is an activity that is neither finishing nor destroyed. An
 * optional icon kind swaps the stock toast view for an inflated CustomToast layout, with its own
 * colour and drawables at the bottom centre. Exceptions inside the dispatched work are logged, not
 * thrown.
 */
using System;
using Android.Views;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.Drawing;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Common.Android;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.ToastRenderer))]
namespace Pelratia.Base.Support
{
    public class ToastRenderer : IToastRenderer
    {
        #region Fields

        /// <summary>
        /// The toast currently shown or last shown; Show and Hide both cancel and clear it, and
        /// both run on the dispatcher.
        /// </summary>
        private Android.Widget.Toast toast;

        #endregion

        #region Constructors

        public ToastRenderer()
        {
        }

        #endregion

        #region Methods

        public void Show(string message, ToastLength length)
        {
            // Without an icon kind the stock toast view is used.
            Show(message, length, null);
        }

        public void Hide()
        {
            // Queued on the dispatcher, so a Hide issued after a Show runs after that Show's work.
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    if (toast != null)
                    {
                        toast.Cancel();
                        toast.Dispose();
                        toast = null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        public void Show(string message, ToastLength length, MessageWindowIconEnum? messageWindowIcon)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    // Cancels the previous toast before creating a new one, so messages replace
                    // each other instead of queueing.
                    if (toast != null)
                    {
                        toast.Cancel();
                        toast.Dispose();
                        toast = null;
                    }

                    // If no live activity is available the message is dropped, and toast stays
                    // null after the cancel above.
                    if (PelratiaEnvironment.Context != null && PelratiaEnvironment.Context is Android.App.Activity)
                    {
                        if ((PelratiaEnvironment.Context as Android.App.Activity)?.IsFinishing == false)
                        {
                            if ((PelratiaEnvironment.Context as Android.App.Activity)?.IsDestroyed == false)
                            {
                                switch (length)
                                {
                                    case ToastLength.Short:
                                        toast = Android.Widget.Toast.MakeText(PelratiaEnvironment.Context, message, Android.Widget.ToastLength.Short);
                                        break;
                                    case ToastLength.Long:
                                        toast = Android.Widget.Toast.MakeText(PelratiaEnvironment.Context, message, Android.Widget.ToastLength.Long);
                                        break;
                                    // Any length value not listed falls back to the long duration.
                                    default:
                                        toast = Android.Widget.Toast.MakeText(PelratiaEnvironment.Context, message, Android.Widget.ToastLength.Long);
                                        break;
                                }

                                // Only the four kinds handled in InitialiseToastView change the
                                // view; any other value keeps the stock view and its position.
                                if (messageWindowIcon.HasValue == true)
                                {
                                    InitialiseToastView(toast, message, messageWindowIcon.Value);
                                }

                                if (toast != null)
                                {
                                    toast.Show();
                                }
                            }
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
        /// Each handled kind gets its own background colour and pair of drawables, and is placed
        /// bottom centre, 20 pixels up.
        /// </summary>
        private void InitialiseToastView(Android.Widget.Toast toast, string message, MessageWindowIconEnum messageWindowIcon)
        {
            if (messageWindowIcon == MessageWindowIconEnum.Danger)
            {
                toast.View = ConfigureToastView(toast, "#ff0000", message, Resource.Drawable.cross_menu, Resource.Drawable.cross);
                toast.SetGravity(GravityFlags.Bottom | GravityFlags.CenterHorizontal, 0, 20);
            }
            else if (messageWindowIcon == MessageWindowIconEnum.Warning)
            {
                toast.View = ConfigureToastView(toast, "#ffd42a", message, Resource.Drawable.exclamation_mark_menu, Resource.Drawable.exclamation_mark);
                toast.SetGravity(GravityFlags.Bottom | GravityFlags.CenterHorizontal, 0, 20);
            }
            else if (messageWindowIcon == MessageWindowIconEnum.Success)
            {
                toast.View = ConfigureToastView(toast, "#5aa02c", message, Resource.Drawable.check_menu, Resource.Drawable.check);
                toast.SetGravity(GravityFlags.Bottom | GravityFlags.CenterHorizontal, 0, 20);
            }
            else if (messageWindowIcon == MessageWindowIconEnum.Information)
            {
                toast.View = ConfigureToastView(toast, "#4585f5", message, Resource.Drawable.question_mark_menu, Resource.Drawable.question_mark);
                toast.SetGravity(GravityFlags.Bottom | GravityFlags.CenterHorizontal, 0, 20);
            }
        }

        /// <summary>
        /// Inflates CustomToast and styles it: background colour, message text in a contrasting
        /// colour from ColorManager, and an icon with its circle tinted to match the text.
        /// </summary>
        private Android.Views.View ConfigureToastView(Android.Widget.Toast toast, string backgroundColor, string message, int displayResource, int altDisplayResource)
        {
            // Casts the context to an activity without a check; Show reaches this only after
            // confirming the context is an activity.
            Android.Views.View toastView = ((Android.App.Activity)PelratiaEnvironment.Context).LayoutInflater.Inflate(Resource.Layout.CustomToast, null);
            Android.Widget.LinearLayout toastBackground = toastView.FindViewById<Android.Widget.LinearLayout>(Resource.Id.customtoast_linearlayoutroot);
            Android.Widget.LinearLayout circleBackground = toastView.FindViewById<Android.Widget.LinearLayout>(Resource.Id.customtoast_circlelinearlayout);
            Android.Widget.TextView textView = toastView.FindViewById<Android.Widget.TextView>(Resource.Id.customtoast_textmessage);
            Android.Widget.ImageView imageView = toastView.FindViewById<Android.Widget.ImageView>(Resource.Id.customtoast_imageview);

            Xamarin.Forms.Color textColor = ColorManager.GenerateTextColor(backgroundColor);

            if (toastBackground != null)
            {
                toastBackground.SetBackgroundColor(Android.Graphics.Color.ParseColor(backgroundColor));
            }

            if (textView != null)
            {
                textView.Text = message;
                textView.SetTextColor(textColor.ToAndroidColor());
            }

            if (imageView != null)
            {
                // A white text colour selects displayResource; any other colour selects
                // altDisplayResource.
                if (textColor == Color.White)
                {
                    imageView.SetImageResource(displayResource);
                }
                else
                {
                    imageView.SetImageResource(altDisplayResource);
                }

                // SrcAtop tints only the pixels the circle's drawable already covers.
                circleBackground.Background.SetColorFilter(textColor.ToAndroidColor(), Android.Graphics.PorterDuff.Mode.SrcAtop);
            }

            return toastView;
        }

        #endregion
    }
}
