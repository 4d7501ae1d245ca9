/*
 * An Android renderer for RowSelection that defers to the base VisualElementRenderer and swallows
 * any exception from property-change, element-change and detach handling. When a new element is
 * attached, it calls RefreshTap on it.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Pelratia.Common.UI;
using Xamarin.Forms.Platform.Android;

namespace Pelratia.Base.Support
{
	//http://docs.xamarin.com/guides/cross-platform/application_fundamentals/custom_renderers/layouts/
	public class RowSelectionRenderer : VisualElementRenderer<RowSelection>
	{
  		public RowSelectionRenderer(Context context) : base(context) {}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    	{
			try{
      			base.OnElementPropertyChanged(sender, e);

			} catch (Exception ex) {
			}
    	}

		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<RowSelection> e)
		{
			try{
  			    base.OnElementChanged(e);
				// NewElement is null when the renderer is being detached, so RefreshTap runs only
				// for a newly attached element.
				if (e.NewElement != null) {
					e.NewElement.RefreshTap();
				}
			}catch(Exception ex){
			}
		}


		protected override void OnDetachedFromWindow ()
		{
			try {
				base.OnDetachedFromWindow ();

			} catch (Exception ex) {
			}
		}



	}
}
