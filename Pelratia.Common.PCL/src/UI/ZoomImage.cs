using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// An image the user can pinch to zoom and pan while zoomed; Reset puts it back to its
    /// original size and position.
    /// </summary>
    public class ZoomImage : Image
    {
        private double startScale = 1;

        public ZoomImage()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += Pinch_PinchUpdated;
            GestureRecognizers.Add(pinch);

            var pan = new PanGestureRecognizer();
            pan.PanUpdated += Pan_PanUpdated;
            GestureRecognizers.Add(pan);
        }

        public void Reset()
        {
            Scale = 1;
            TranslationX = 0;
            TranslationY = 0;
        }

        private void Pinch_PinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (e.Status == GestureStatus.Started)
            {
                startScale = Scale;
            }
            else if (e.Status == GestureStatus.Running)
            {
                Scale = System.Math.Max(1, startScale * e.Scale);
            }
        }

        private void Pan_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // Panning moves the image only while it is zoomed in.
            if (e.StatusType == GestureStatus.Running && Scale > 1)
            {
                TranslationX = e.TotalX;
                TranslationY = e.TotalY;
            }
        }
    }
}
