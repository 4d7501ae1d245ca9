/*
 * Android renderer for the Xamarin.Forms Editor that passes construction and element changes
 * straight to EditorRenderer and adds no behaviour of its own.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;


namespace Pelratia.Base.Support
{
    public class TextEditorRenderer : EditorRenderer
    {
        #region Constructors

        public TextEditorRenderer(Context context) : base(context)
        {
        }

        #endregion

        #region Methods

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
        }

        #endregion
    }
}
