#region File Header
/****************************************************************************
** GradePolygonRenderer.cs
**
**    Renderer for the GradePolygon control on Android.
**
**	A control that displays a shape with a text value centered over the shape.
*****************************************************************************/
#endregion //File Header

using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Pelratia.Base.Drawing;
using Pelratia.Common.UI;
using Xamarin.Forms.Platform.Android;

namespace Pelratia.Base.Support
{
	public class GradePolygonRenderer : ViewRenderer<GradePolygon, ImageView>
	{		
		private bool isDisposed;

		/// <summary>
		/// Shared by all instances, so identical polygons are drawn once; entries are never
		/// removed.
		/// </summary>
		private static Dictionary<String, Android.Graphics.Bitmap> polygonCache = new Dictionary<string, Bitmap>();

		public GradePolygonRenderer(Context context): base(context)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (this.isDisposed)
			{
				return;
			}

			this.isDisposed = true;

			// Recycling here frees the bitmap of this view unless it is a shared cache entry,
			// which other views may still be displaying.
			if (disposing && (this.Control != null))
			{
				var bitmapDrawable = this.Control.Drawable as BitmapDrawable;
				if (bitmapDrawable != null)
				{
					// clean up your drawable
					var bitmap = bitmapDrawable.Bitmap;
					if (bitmap != null && !polygonCache.ContainsValue(bitmap))
					{
						bitmap.Recycle();
						bitmap.Dispose();
					}
				}
			}

			base.Dispose(disposing);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<GradePolygon> e)
		{
			base.OnElementChanged(e);

			if (e.OldElement == null)
			{
				SetNativeControl(new ImageView(PelratiaEnvironment.Context));
			}
			// Runs on every element change with a new element, so a swapped element is redrawn in
			// the existing image view.
			if (e.NewElement != null)
			{
				UpdateBitmap();
			}
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			// Only Text changes trigger a redraw; other property changes keep the current image.
			if (e.PropertyName == GradePolygon.TextProperty.PropertyName)
			{
				this.UpdateBitmap();
			}
		}
		private void UpdateBitmap()
		{
      		// Ensure de-reference of previously rendered bitmap or risk OutOfMemory exception after numerous rotation events
			Control.SetImageResource(Android.Resource.Color.Transparent);

			// The key holds every input to the drawing; colour channels are joined with no
			// separator, so different colours can share a key, e.g. 1,11 and 11,1 both give "111".
			var key = Element.WidthRequest.ToString() + " " + Element.HeightRequest.ToString() + " " +
				Element.Fill.R.ToString()  + Element.Fill.G.ToString()  + Element.Fill.B.ToString() + Element.Fill.A.ToString() + " " +
						  Element.TextColor.R.ToString()  + Element.TextColor.G.ToString()  + Element.TextColor.B.ToString()  + Element.TextColor.A.ToString() + " " +
						  Element.Stroke.R.ToString()  + Element.Stroke.G.ToString()  + Element.Stroke.B.ToString()  + Element.Stroke.A.ToString() + " " +
							Element.PointCount.ToString() + " " + Element.InnerRadius.ToString() + " " +
							Element.Text.ToString() + " " + Element.FontSize.ToString() + " ";


			bool cacheAvailable = false;

			try
			{
				// A recycled entry counts as a miss and is drawn again, replacing the stale bitmap
				// under the same key.
				if (polygonCache.ContainsKey(key) && polygonCache[key] != null)
				{
					if (polygonCache[key].IsRecycled == false)
					{
						cacheAvailable = true;
					}
					else
					{
						cacheAvailable = false;
					}
				}
				else
				{
					cacheAvailable = false;
				}
			}
			catch
			{
				cacheAvailable = false;
			}

			try
			{
				if (cacheAvailable)
				{
					Control.SetImageBitmap(polygonCache[key]);
				}
				else
				{
					RegularPolygon pl = new RegularPolygon();

					pl.LogicalBounds = new Pelratia.Base.Drawing.ImageRenderBase.Rect() { Width = Element.WidthRequest, Height = Element.HeightRequest };

					pl.ShapeBackgroundColor = Element.Fill;
					pl.TextColor = Element.TextColor;
					pl.ShapeBorderColor = Element.Stroke;
					pl.PointCount = Element.PointCount;
					pl.InnerRadius = Element.InnerRadius;
					pl.Grade = Element.Text;
					pl.FontSize = Element.FontSize;

					Bitmap b = pl.GetBitmap();

					// Replaces a recycled or null entry rather than adding, since Add would throw
					// on an existing key.
					if (polygonCache.ContainsKey(key))
					{
						polygonCache[key] = b;
					}
					else
					{
						polygonCache.Add(key, b);
					}

					Control.SetImageBitmap(b);
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
