/*
 * Renders an ExpanderButton on Android as a native ImageButton with an up-arrow background when
 * expanded and a down arrow when collapsed. A tap flips the element's IsExpanded, and the
 * resulting property change queues DrawControl on the dispatcher, which then only swaps the arrow
 * because the button already exists. Errors raised while drawing are passed to ErrorLogger.
 */
using System;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Pelratia.Common.UI;
using System.ComponentModel;

namespace Pelratia.Base.Support
{
	public class ExpanderButtonRenderer : ViewRenderer<ExpanderButton, Android.Views.View>
    {
        #region Private Variables

        /// <summary>
        /// Created once by DrawControl; while it is non-null, later draws only update its
        /// background.
        /// </summary>
        private Android.Widget.ImageButton button;

        #endregion

        #region Constructors

        public ExpanderButtonRenderer(Android.Content.Context context) : base(context)
        {}

		#endregion

		protected override void OnElementChanged(ElementChangedEventArgs<ExpanderButton> e)
		{
			base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                DrawControl();
            }
		}

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Redraws after changes to IsExpanded, BackgroundColor or the "Renderer" property; any
            // other property change is left to the base renderer.
            if (e.PropertyName == ExpanderButton.IsExpandedProperty.PropertyName || e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName ||
                e.PropertyName == "Renderer")
            {
                // Queued on the dispatcher so the redraw runs after this property-change
                // notification has returned.
                CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    DrawControl();
                }));
            }
        }

        private void DrawControl()
        {
            try
            {
                if (button == null)
                {
                    button = new Android.Widget.ImageButton(PelratiaEnvironment.Context);

                    if (Element.IsExpanded)
                    {
                        button.SetBackgroundResource(Resource.Drawable.arrow_up);
                    }
                    else
                    {
                        button.SetBackgroundResource(Resource.Drawable.arrow_down);
                    }

                    // Subscribed only when the button is created, so each button has one click
                    // handler.
                    button.Click += Button_Click; ;

                    SetNativeControl(button);
                }
                else
                {
                    if (Element.IsExpanded)
                    {
                        button.SetBackgroundResource(Resource.Drawable.arrow_up);
                    }
                    else
                    {
                        button.SetBackgroundResource(Resource.Drawable.arrow_down);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Setting the bindable property raises a property change that brings control back to
            // OnElementPropertyChanged, which redraws the arrow.
            Element.IsExpanded = !Element.IsExpanded;
        }
    }
}
