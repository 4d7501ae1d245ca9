/*
 * Draws a ButtonGroup as a horizontal row of native buttons, one per segment, created in segment
 * order so that child index, Tag and segment position all match. OnElementChanged builds the row
 * and must run first, because the other handlers read the stored layout. Size changes and
 * SelectedSegmentIndex changes walk the segments again to swap between the selected and unselected
 * backgrounds. Clicks report a button's index back to the element.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Pelratia.Base.Support;
using Pelratia.Common.UI;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Views.InputMethods;
using System.ComponentModel;
using System.Data.Common;
using Android.Graphics;

namespace Pelratia.Base.Support
{
    public class ButtonGroupRenderer : ViewRenderer<ButtonGroup, LinearLayout>
    {
        /// <summary>
        /// Set only in OnElementChanged; OnSizeChanged and OnElementPropertyChanged look up
        /// children in it by segment index.
        /// </summary>
        LinearLayout control;
        public ButtonGroupRenderer(Android.Content.Context context) : base(context)
        {
        }
        public override void UpdateViewLayout(Android.Views.View view, ViewGroup.LayoutParams @params)
        {
            base.UpdateViewLayout(view, @params);
        }
        /// <summary>
        /// Widths here come from the screen width in DisplayMetrics, not from w. With AutoSize on,
        /// 1080 pixels and 3 segments give 360 per button, and the first and last buttons get 355.
        /// Segments.Count() is only reached inside the loop, so an empty group never divides by
        /// zero.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            var count = 0;

            foreach (Segment segment in Element.Segments)
            {
                var metrics = Resources.DisplayMetrics;

                // GetChildAt returns null past the last child, and the as-cast screens out
                // non-buttons, so a mismatch between segments and children skips styling rather
                // than throwing.
                var button = (control.GetChildAt(count) as Android.Widget.Button);
                if (button != null)
                {
                    button.TextAlignment = Android.Views.TextAlignment.Center;

                    if (segment.IsSelected)
                        button.SetBackgroundResource(Resource.Drawable.button_selected);
                    else
                        button.SetBackgroundResource(Resource.Drawable.button_group);

                    if (Element.AutoSize)
                    {
                        var size = metrics.WidthPixels / Element.Segments.Count();

                        if (count == 0 || count == Element.Segments.Count()-1)
                            size -= 5;
                        button.SetWidth(size);
                    }
                }
                count++;
            }
            base.OnSizeChanged(w, h, oldw, oldh);
        }
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Only a selection change restyles, and each background follows its segment's
            // IsSelected rather than the index value itself.
            if (e.PropertyName == ButtonGroup.SelectedSegmentIndexProperty.PropertyName)
            {
                var count = 0;

                foreach (Segment segment in Element.Segments)
                {
                    var button = (control.GetChildAt(count) as Android.Widget.Button);

                    if (button != null)
                    {
                        button.TextAlignment = Android.Views.TextAlignment.Center;

                        if (segment.IsSelected)
                            button.SetBackgroundResource(Resource.Drawable.button_selected);
                        else
                            button.SetBackgroundResource(Resource.Drawable.button_group);
                    }
                    count++;
                }
            }
        }


        protected override void OnElementChanged(ElementChangedEventArgs<ButtonGroup> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                var metrics = Resources.DisplayMetrics;

                control = new LinearLayout(PelratiaEnvironment.Context);
                control.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent, 1);
                control.Orientation = Orientation.Horizontal;
                control.SetGravity(GravityFlags.Center);

                var count = 0;
                foreach (Segment segment in Element.Segments)
                {
                    var button = new Android.Widget.Button(PelratiaEnvironment.Context);
                    button.TextAlignment = Android.Views.TextAlignment.Center;
                    button.Text = segment.Title;
                    if (segment.TextSize > 0)
                        button.TextSize = segment.TextSize;

                    // This index is what button_Click reads back to name the segment.
                    button.Tag = count;

                    LinearLayout.LayoutParams parameters;

                    // The rules are tried in order, so an explicit width and height win over
                    // AutoSize. Height 40 with Width 0 fills the row width at 40 high, while Width
                    // 100 with Height 0 and AutoSize on matches none of the first four rules and
                    // falls to the equal-weight default.
                    if (segment.Height > 0 && segment.Width > 0)
                        parameters = new LinearLayout.LayoutParams(segment.Width, segment.Height);
                    else if (segment.Height > 0 && segment.Width == 0)
                        parameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, segment.Height);
                    else if (segment.Height == 0 && segment.Width > 0 && !Element.AutoSize)
                        parameters = new LinearLayout.LayoutParams(segment.Width, LinearLayout.LayoutParams.MatchParent);

                    else if ((segment.Width == 0 && Element.AutoSize))
                    {
                        var width = Element.WidthRequest;

                        // This is integer division of the screen width: 1080 pixels over 4
                        // segments gives 270, and less 10 leaves 260.
                        parameters = new LinearLayout.LayoutParams(metrics.WidthPixels / Element.Segments.Count() - 10, LinearLayout.LayoutParams.MatchParent);
                    }
                    else
                        parameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent, 1);

                    if (!segment.IsSelected)
                        button.SetBackgroundResource(Resource.Drawable.button_group);
                    else
                        button.SetBackgroundResource(Resource.Drawable.button_selected);

                    button.Click += button_Click;

                    control.AddView(button, parameters);
                    count += 1;
                }

                // The row becomes the native view only after all its buttons are added.
                SetNativeControl(control);
            }
        }

        /// <summary>
        /// Passes the clicked button's Tag to the element. Restyling is left to
        /// OnElementPropertyChanged once the element reports a SelectedSegmentIndex change.
        /// </summary>
        void button_Click(object sender, EventArgs e)
        {
            var seleted = sender as Android.Widget.Button;

            if (seleted != null)
            {
                var tag = (int)seleted.Tag;

                if (Element != null)
                    Element.OnSegmentSelected(tag);
            }
        }
    }
}
