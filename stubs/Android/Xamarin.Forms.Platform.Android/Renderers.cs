// Stand-in for the renderers of Xamarin.Forms.Platform.Android: they hold their Forms element and native control
// (views of the device stand-in) and draw nothing; image source handlers load images into device bitmaps.
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using AView = Android.Views.View;
using AEditText = Android.Widget.EditText;
using ABitmap = Android.Graphics.Bitmap;

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
    }

    public interface IVisualElementRenderer : IDisposable
    {
        VisualElement Element { get; }
        AView View { get; }
        void SetElement(VisualElement element);
        event EventHandler<VisualElementChangedEventArgs> ElementChanged;
    }

    public class VisualElementRenderer<TElement> : global::Android.Widget.FrameLayout, IVisualElementRenderer where TElement : VisualElement
    {
        public VisualElementRenderer(Context context) : base(context) { }

        [Obsolete("Use the constructor that takes a Context")]
        protected VisualElementRenderer() : base(Forms.Context) { }

        public TElement Element { get; private set; }
        VisualElement IVisualElementRenderer.Element => Element;
        public AView View => this;
        protected bool AutoPackage { get; set; } = true;
        protected bool AutoTrack { get; set; } = true;

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;
        public event EventHandler<ElementChangedEventArgs<TElement>> ElementChangedGeneric;

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        public void SetElement(TElement element)
        {
            var old = Element;
            if (old != null)
                old.PropertyChanged -= OnElementPropertyChanged;
            Element = element;
            if (element != null)
                element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
            ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(e.OldElement, e.NewElement));
            ElementChangedGeneric?.Invoke(this, e);
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
                Element.PropertyChanged -= OnElementPropertyChanged;
            base.Dispose(disposing);
        }

        protected virtual void UpdateBackgroundColor() { }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }

        [Obsolete("Use the constructor that takes a Context")]
        protected ViewRenderer() : base(Forms.Context) { }

        public TNativeView Control { get; private set; }

        protected virtual TNativeView CreateNativeControl() => default(TNativeView);

        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
            if (AutoPackage && control != null)
            {
                RemoveAllViews();
                AddView(control);
            }
        }

        /// <summary>Makes the native control (when the subclass gives one) as the real renderer does on a new element.</summary>
        protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
            if (e.NewElement != null && Control == null)
            {
                var control = CreateNativeControl();
                if (control != null)
                    SetNativeControl(control);
            }
            base.OnElementChanged(e);
        }
    }

    public class ViewRenderer : ViewRenderer<View, AView>
    {
        public ViewRenderer(Context context) : base(context) { }
    }

    public class FormsEditText : AEditText
    {
        public FormsEditText(Context context) : base(context) { }
    }

    public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
    {
        public EntryRenderer(Context context) : base(context) { }
        [Obsolete] public EntryRenderer() : base(Forms.Context) { }
        protected override FormsEditText CreateNativeControl() => new FormsEditText(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control != null)
            {
                Control.Text = e.NewElement.Text;
                Control.Hint = e.NewElement.Placeholder;
            }
        }
    }

    public class EditorRenderer : ViewRenderer<Editor, FormsEditText>
    {
        public EditorRenderer(Context context) : base(context) { }
        [Obsolete] public EditorRenderer() : base(Forms.Context) { }
        protected override FormsEditText CreateNativeControl() => new FormsEditText(Context);
    }

    public class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
    {
        public LabelRenderer(Context context) : base(context) { }
        [Obsolete] public LabelRenderer() : base(Forms.Context) { }
        protected override global::Android.Widget.TextView CreateNativeControl() => new global::Android.Widget.TextView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control != null)
                Control.Text = e.NewElement.Text;
        }
    }

    public class DatePickerRenderer : ViewRenderer<DatePicker, AEditText>
    {
        public DatePickerRenderer(Context context) : base(context) { }
        [Obsolete] public DatePickerRenderer() : base(Forms.Context) { }
        protected override AEditText CreateNativeControl() => new AEditText(Context);
    }

    public class PickerRenderer : ViewRenderer<Picker, AEditText>
    {
        public PickerRenderer(Context context) : base(context) { }
        [Obsolete] public PickerRenderer() : base(Forms.Context) { }
        protected override AEditText CreateNativeControl() => new AEditText(Context);
    }

    public class SearchBarRenderer : ViewRenderer<SearchBar, global::Android.Widget.SearchView>
    {
        public SearchBarRenderer(Context context) : base(context) { }
        [Obsolete] public SearchBarRenderer() : base(Forms.Context) { }
        protected override global::Android.Widget.SearchView CreateNativeControl() => new global::Android.Widget.SearchView(Context);
    }

    public class ListViewRenderer : ViewRenderer<ListView, global::Android.Widget.ListView>
    {
        public ListViewRenderer(Context context) : base(context) { }
        [Obsolete] public ListViewRenderer() : base(Forms.Context) { }
        protected override global::Android.Widget.ListView CreateNativeControl() => new global::Android.Widget.ListView(Context);
    }

    public class ImageRenderer : ViewRenderer<Image, global::Android.Widget.ImageView>
    {
        public ImageRenderer(Context context) : base(context) { }
        [Obsolete] public ImageRenderer() : base(Forms.Context) { }
        protected override global::Android.Widget.ImageView CreateNativeControl() => new global::Android.Widget.ImageView(Context);
    }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(Context context) : base(context) { }
        protected override global::Android.Widget.Button CreateNativeControl() => new global::Android.Widget.Button(Context);
    }

    public interface IImageSourceHandler : IRegisterable
    {
        Task<ABitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken));
    }

    public sealed class FileImageSourceHandler : IImageSourceHandler
    {
        public Task<ABitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
        {
            string file = (imagesource as FileImageSource)?.File;
            if (string.IsNullOrEmpty(file))
                return Task.FromResult<ABitmap>(null);
            // Only a path on disk is read here, while Xamarin.Forms first looks the name up among
            // the app's drawable resources.
            return Task.FromResult(File.Exists(file) ? global::Android.Graphics.BitmapFactory.DecodeFile(file) : null);
        }
    }

    public sealed class StreamImagesourceHandler : IImageSourceHandler
    {
        public async Task<ABitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
        {
            if (!(imagesource is StreamImageSource streamsource) || streamsource.Stream == null)
                return null;
            using (var stream = await ((IStreamImageSource)streamsource).GetStreamAsync(cancelationToken).ConfigureAwait(false))
                return stream == null ? null : global::Android.Graphics.BitmapFactory.DecodeStream(stream, null, null);
        }
    }

    public sealed class ImageLoaderSourceHandler : IImageSourceHandler
    {
        public async Task<ABitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
        {
            if (!(imagesource is UriImageSource urisource) || urisource.Uri == null)
                return null;
            // The image is fetched straight from the network each time here, while in
            // Xamarin.Forms it comes through the UriImageSource, which keeps a cached copy when
            // caching is enabled.
            using (var stream = await Device.PlatformServices.GetStreamAsync(urisource.Uri, cancelationToken).ConfigureAwait(false))
            {
                if (stream == null) return null;
                var memory = new MemoryStream();
                await stream.CopyToAsync(memory).ConfigureAwait(false);
                memory.Position = 0;
                return global::Android.Graphics.BitmapFactory.DecodeStream(memory, null, null);
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
    {
        public NavigationPageRenderer(Context context) : base(context) { }
        [Obsolete] public NavigationPageRenderer() : base(Forms.Context) { }
    }
}

namespace Xamarin.Forms
{
    /// <summary>Registers a platform renderer for a Forms element type (the first argument is the element's type, the second the renderer's).</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}
