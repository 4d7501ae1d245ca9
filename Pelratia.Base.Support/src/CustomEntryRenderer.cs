/*
 * Renders a custom text entry on Android with an optional image at the left and a clear icon at
 * the right, and empties the text when the right icon is tapped. On first attachment,
 * OnElementChanged loads the element's image through a handler chosen by the source's type, scales
 * both icons to 15 density-independent units, and registers the renderer as its own touch
 * listener. OnTouch relies on the nativeEntry field set during that setup.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Pelratia.Common.UI;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Pelratia.Base.Support
{
    public class CustomEntryRenderer : Xamarin.Forms.Platform.Android.EntryRenderer, global::Android.Views.View.IOnTouchListener
    {
        /// <summary>
        /// Native EditText captured in OnElementChanged and read by OnTouch; it stays null until an
        /// element is first attached.
        /// </summary>
        EditText nativeEntry;

        public CustomEntryRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Being async void, this returns to the caller at the first await, so the icons appear
        /// only after the image has loaded; any exception from the cast, the load or the drawables
        /// ends in the empty catch.
        /// </summary>
        protected async override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            try
            {
                // Setup runs only when there is no previous element, so icons and listener are
                // applied once per renderer.
                if (e.OldElement == null)
                {
                    // The cast assumes the element is a CustomEntry; any other Entry throws here
                    // and the rest of the setup is skipped.
                    CustomEntry entry = (CustomEntry)this.Element;
                    nativeEntry = Control as EditText;
                    nativeEntry.Gravity = GravityFlags.CenterVertical;

                    var imageSource = entry.Source;

                    var iconDrawable = BitmapFactory.DecodeResource(PelratiaEnvironment.Context.Resources, Resource.Drawable.cross);

                    using (iconDrawable)
                    {
                        if (imageSource != null)
                        {
                            // If the load yields no bitmap, neither icon is set, including the
                            // clear icon.
                            using (var bitmap = await GetBitmapAsync(imageSource))
                            {
                                if (bitmap != null)
                                {
                                    // Left slot gets the loaded image and right slot the cross;
                                    // SetCompoundDrawables uses each drawable's existing bounds,
                                    // which GetScaleDrawable sets.
                                    nativeEntry.SetCompoundDrawables(GetScaleDrawable(new BitmapDrawable(PelratiaEnvironment.Context.Resources, bitmap), 15, 15), null, GetScaleDrawable(new BitmapDrawable(PelratiaEnvironment.Context.Resources, iconDrawable), 15, 15), null);
                                    nativeEntry.SetPadding(2, 0, 8, 0);
                                }
                            }
                        }
                        else
                        {
                            nativeEntry.SetCompoundDrawables(null, null, GetScaleDrawable(new BitmapDrawable(PelratiaEnvironment.Context.Resources, iconDrawable), 15, 15), null);
                            nativeEntry.SetPadding(2, 0, 8, 0);
                        }
                    }

                    iconDrawable = null;

                    nativeEntry.SetOnTouchListener(this);

                }
            }
            catch { }
        }

        /// <summary>
        /// Index 2 of GetCompoundDrawables is the right drawable (order is left, top, right,
        /// bottom). Returning false leaves the touch to the EditText's own handling, such as
        /// placing the cursor.
        /// </summary>
        public bool OnTouch(global::Android.Views.View v, MotionEvent e)
        {
            int DRAWABLE_RIGHT = 2;
            nativeEntry.RequestFocus();
            if (e.Action == MotionEventActions.Up)
            {
                var rightDrawable = nativeEntry.GetCompoundDrawables()[DRAWABLE_RIGHT];
                // Tapping counts as a clear only at or beyond the icon's left edge: with Right at
                // 300 and an icon 45 px wide (15 at density 3), any X of 255 or more clears.
                if (rightDrawable != null && e.GetX() >= (nativeEntry.Right - rightDrawable.Bounds.Width()))
                {
                    nativeEntry.Text = "";
                    InputMethodManager im = (InputMethodManager)PelratiaEnvironment.Context.GetSystemService(Context.InputMethodService);
                    // Flags of 0 request the soft keyboard so typing can resume straight after
                    // clearing.
                    im.ShowSoftInput(nativeEntry, 0);
                }
            }

            return false;
        }

        /// <summary>
        /// Converts the size from dp to pixels: 15 at density 2.0 gives 30. The value returned is
        /// the wrapped drawable read back from ScaleDrawable.Drawable, with its bounds set to that
        /// pixel size.
        /// </summary>
        private Drawable GetScaleDrawable(Drawable drawable, int width, int height)
        {
            width = (int)(width * PelratiaEnvironment.Context.Resources.DisplayMetrics.Density);
            height = (int)(height * PelratiaEnvironment.Context.Resources.DisplayMetrics.Density);

            var sd = new ScaleDrawable(drawable, GravityFlags.NoGravity, width, height).Drawable;
            sd.SetBounds(0, 0, width, height);
            return sd;
        }

        /// <summary>
        /// GetHandler returns null for source types it does not recognise, so the call below then
        /// throws and the exception reaches OnElementChanged.
        /// </summary>
        private async Task<Bitmap> GetBitmapAsync(ImageSource source)
        {
            var handler = GetHandler(source);
            return await handler.LoadImageAsync(source, Context);
        }

        /// <summary>
        /// Chooses the Xamarin.Forms Android loader that matches the concrete source type; a URI
        /// source uses ImageLoaderSourceHandler.
        /// </summary>
        private static IImageSourceHandler GetHandler(ImageSource source)
        {
            IImageSourceHandler returnValue = null;
            if (source is UriImageSource)
            {
                returnValue = new ImageLoaderSourceHandler();
            }
            else if (source is FileImageSource)
            {
                returnValue = new FileImageSourceHandler();
            }
            else if (source is StreamImageSource)
            {
                returnValue = new StreamImagesourceHandler();
            }
            return returnValue;
        }
    }
}
