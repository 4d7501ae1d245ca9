using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Media;
using Android.Runtime;
using Android.Widget;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;
using ISurfaceHolder = Android.Views.ISurfaceHolder;
using ISurfaceHolderCallback = Android.Views.ISurfaceHolderCallback;
using SurfaceView = Android.Views.SurfaceView;

namespace Pelratia.Base.Support
{
    /// <summary>
    /// Plays an app asset video through a MediaPlayer drawn into a native VideoView. Each element
    /// change unregisters the surface callback, releases the old player and, for a new element,
    /// builds a new view and player and starts playback at once. SurfaceCreated connects the
    /// surface to the player once it exists. The view is laid out by hand to the video's own size.
    /// </summary>
    public class VideoPlayerRenderer : ViewRenderer<VideoPlayer, VideoView>, ISurfaceHolderCallback
    {
        #region Fields

        private VideoView videoview;

        private MediaPlayer player;
        #endregion
        #region Constructors

        public VideoPlayerRenderer(Context context) : base(context)
        {

        }
        #endregion
        #region Methods

        /// <summary>
        /// A new VideoView and player are built on every element change; the previous player is released.
        /// The callback is registered before playback so that SurfaceCreated can attach the
        /// display.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<VideoPlayer> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                // Unregisters from the old control so it no longer calls into this renderer.
                Control.Holder.RemoveCallback(this);
            }
            if (player != null)
            {
                player.Release();
                player = null;
            }
            if (e.NewElement != null)
            {
                videoview = new VideoView(this.Context);
                SetNativeControl(videoview);
                Control.Holder.AddCallback(this);
                player = new MediaPlayer();
                play(e.NewElement.FileSource);
            }
        }

        /// <summary>
        /// Opens fullPath as an entry in the app's assets; a null context or an empty path plays
        /// nothing.
        /// </summary>
        void play(string fullPath)
        {
            if (PelratiaEnvironment.Context != null && !string.IsNullOrEmpty(fullPath))
            {
                AssetFileDescriptor fileDescriptor = PelratiaEnvironment.Context.Assets.OpenFd(fullPath);

                if (fileDescriptor != null)
                {
                    // The offset and length select this asset's bytes inside the shared
                    // descriptor.
                    player.SetDataSource(fileDescriptor.FileDescriptor, fileDescriptor.StartOffset, fileDescriptor.Length);
                    // Prepare runs synchronously, so VideoWidth and VideoHeight are known on the
                    // next lines.
                    player.Prepare();
                    player.Start();

                    // Places the view 200 pixels from the top, sized to the video's native width
                    // and height.
                    Control.Layout(0, 200, player.VideoWidth, 200 + player.VideoHeight);
                }

            }
        }

        public void SurfaceChanged(ISurfaceHolder holder, Format format, int width, int height)
        {

        }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {

        }

        /// <summary>
        /// The player gets its display only here, once the surface exists.
        /// </summary>
        public void SurfaceCreated(ISurfaceHolder holder)
        {
            player.SetDisplay(holder);
        }
        #endregion
    }
}
