#region File Header
/****************************************************************************
** ProgressIndicatorRenderer.cs
**
**    Renderer for the ProgressIndicator control on Android.
**
**	A control that appears similar to a progress bar control that
**	displays a partially filled region with a vertically centered
**	label containing a string computed from a prefix property, a 
**	suffix property, a value and a string format property. 
*****************************************************************************/
#endregion //File Header

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using System;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;
using Pelratia.Common.UI;
using Android.Views;

namespace Pelratia.Base.Support
{
	/// <summary>
	/// Renders the indicator as a rounded background with two weighted segments: the filled part
	/// from Min to Value and the rest from Value to Max. A label is centered over them, and the
	/// whole native view tree is rebuilt on each redraw.
	/// </summary>
	public class ProgressIndicatorRenderer : ViewRenderer<ProgressIndicator, global::Android.Views.View>
	{
		public ProgressIndicatorRenderer(Context context) : base(context)
        {
        }

		protected override void OnElementChanged(ElementChangedEventArgs<ProgressIndicator> e)
		{
			base.OnElementChanged(e);

			// Draws only when an element is first attached; a later swap of the element does not
			// redraw here.
			if (e.OldElement == null)
			{
				DrawControl();
			}

		}

		/// <summary>
		/// Builds a new layout tree from the element's current values and installs it with
		/// SetNativeControl, replacing any earlier tree. Any exception is logged and the previous
		/// control stays in place.
		/// </summary>
		void DrawControl()
		{
            try
            {
                // Returns with nothing drawn while there is no element or no environment context
                // to build views with.
                if (Element == null || PelratiaEnvironment.Context == null)
                {
                    return;
                }

                // The renderer's own rounded background shows through the segments' margins, so it
                // frames them like a border.
                PaintDrawable backgroundShape = new PaintDrawable();
                var backgroundColor = Element.BackgroundColor;
                backgroundShape.Paint.Color = Element.BackgroundColor.ToAndroid();
                backgroundShape.SetCornerRadius(Element.CornerRadius);
                Background = backgroundShape;

                LinearLayout outerLayout = new LinearLayout(PelratiaEnvironment.Context);
                outerLayout.LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
                outerLayout.SetBackgroundColor(Android.Graphics.Color.Transparent);
                RelativeLayout outerRelativeLayout = new RelativeLayout(PelratiaEnvironment.Context);
                outerRelativeLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);


                // The weight sum spans the whole range, so each segment's share of the width is
                // its weight over Max - Min.
                LinearLayout innerLayout = new LinearLayout(PelratiaEnvironment.Context)
                {
                    Orientation = Orientation.Horizontal,
                    WeightSum = (float)(Element.Max - Element.Min)

                };
                innerLayout.LayoutParameters = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

                // Filled segment weighted by Value - Min. For example, with Min 0, Max 100 and
                // Value 25, it takes 25/100 of the width and the second segment takes 75/100.
                View view1 = new View(PelratiaEnvironment.Context)
                {
                    LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent, (float)(Element.Value - Element.Min))
                };
                ((LinearLayout.LayoutParams)view1.LayoutParameters).SetMargins((int)Element.BorderWidth, (int)Element.BorderWidth, (int)Element.BorderWidth, (int)Element.BorderWidth);

                View view2 = new View(PelratiaEnvironment.Context)
                {
                    LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent, (float)(Element.Max - Element.Value))
                };
                ((LinearLayout.LayoutParams)view2.LayoutParameters).SetMargins((int)Element.BorderWidth, (int)Element.BorderWidth, (int)Element.BorderWidth, (int)Element.BorderWidth);

                PaintDrawable minShape = new PaintDrawable();
                var minColor = Element.ForegroundColor;
                minShape.Paint.Color = Element.ForegroundColor.ToAndroid();
                // The radii are x/y pairs for the top-left, top-right, bottom-right and
                // bottom-left corners. This rounds only the left end of the filled segment.
                minShape.SetCornerRadii(new float[] { Element.CornerRadius, Element.CornerRadius, 0, 0, 0, 0, Element.CornerRadius, Element.CornerRadius });
                view1.Background = minShape;

                PaintDrawable maxShape = new PaintDrawable();
                var maxColor = Element.BackgroundColor;
                maxShape.Paint.Color = Element.BackgroundColor.ToAndroid();
                // Rounds only the right end, so the two segments together read as a single rounded
                // bar.
                maxShape.SetCornerRadii(new float[] { 0, 0, Element.CornerRadius, Element.CornerRadius, Element.CornerRadius, Element.CornerRadius, 0, 0 });
                view2.Background = maxShape;

                innerLayout.AddView(view1);
                innerLayout.AddView(view2);

                // Added to the relative layout after the bar, so it is drawn on top and centered
                // over it.
                TextView innerText = new TextView(PelratiaEnvironment.Context)
                {
                    Text = Element.Label,
                };
                var textFont = Element.Font;
                innerText.Typeface = Element.Font.ToTypeface();
                var textColor = Element.TextColor;
                innerText.SetTextColor(Element.TextColor.ToAndroid());
                RelativeLayout.LayoutParams layoutParams = new RelativeLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
                layoutParams.AddRule(LayoutRules.CenterInParent);
                innerText.LayoutParameters = layoutParams;

                outerRelativeLayout.AddView(innerLayout);
                outerRelativeLayout.AddView(innerText);
                outerLayout.AddView(outerRelativeLayout);

                SetNativeControl(outerLayout);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// Only these properties and the renderer being set trigger a redraw. Changes to
			// CornerRadius, BorderWidth or Font alone leave the drawn control as it was.
			if (e.PropertyName == ProgressIndicator.MinProperty.PropertyName ||
				e.PropertyName == ProgressIndicator.ValueProperty.PropertyName ||
				e.PropertyName == ProgressIndicator.MaxProperty.PropertyName ||
				e.PropertyName == ProgressIndicator.LabelProperty.PropertyName ||
				e.PropertyName == ProgressIndicator.BackgroundColorProperty.PropertyName ||
				e.PropertyName == ProgressIndicator.ForegroundColorProperty.PropertyName ||
				e.PropertyName == ProgressIndicator.TextColorProperty.PropertyName ||
				e.PropertyName == "Renderer")
			{
				// Queued through the dispatcher rather than run inline, so the tree is rebuilt on
				// a later dispatcher turn after the property change returns.
				CurrentDispatcher.BeginInvoke(() => DrawControl());
			}
		}
	}
}
