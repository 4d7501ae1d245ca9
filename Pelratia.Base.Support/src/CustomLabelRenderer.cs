/*
 * Android label renderer that routes native TextView creation and element property changes through
 * try/catch, so exceptions from the base renderer are logged through ErrorLogger instead of
 * propagating. Property changes that arrive with no native control, element or sender are dropped
 * before the base renderer sees them.
 */
using System;
using System.ComponentModel;
using Android.Widget;
using Xamarin.Forms;
using LabelRenderer = Xamarin.Forms.Platform.Android.LabelRenderer;
using Android.Content;
using Pelratia.Common.UI;

namespace Pelratia.Base.Support
{
    public class CustomLabelRenderer : LabelRenderer
    {
        TextView textView;

        public CustomLabelRenderer(Context context) : base(context)
        {
        }

        protected override TextView CreateNativeControl()
        {
            try
            {
                this.textView = base.CreateNativeControl();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // If the base call threw, this returns the view stored by an earlier successful call,
            // or null if none ever succeeded.
            return this.textView;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (Control == null || Element == null || sender == null)
                {
                    return;
                }

                base.OnElementPropertyChanged(sender, e);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
