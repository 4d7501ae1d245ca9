/*
 * Sets a Telerik cartesian chart's zoom so a large range is stretched vertically, about five units
 * per visible screen, and resets panning to the origin. A max of zero leaves the chart unchanged.
 */
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public static class UIFunctions
    {
        private const int itemsPerScreen = 5;

        public static void CalculateZoomLevel(this RadCartesianChart chart, int max)
        {
            if (max != 0)
            {
                var height = 1;
                var width = 1;

                if(max >5)
                {
                    // This is integer ceiling division: a max of 10 gives height 2, and a max of
                    // 12 gives 2 + 1 = 3. Any max up to 5, including negatives, keeps height 1.
                    if (max % 5 == 0)
                    {
                        height = max / 5;
                    }
                    else
                    {
                        height = (max / 5) + 1;
                    }
                }

                // Width stays 1, so only the vertical axis is zoomed.
                chart.Zoom = new Size(width, height);

                chart.PanOffset = new Point(0, 0);
            }
        }
    }
}
