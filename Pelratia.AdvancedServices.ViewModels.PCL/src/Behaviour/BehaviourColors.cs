/*
 * Exposes shared read-only colours for the behaviour views: green for the performance matrix
 * target and purple for the selection average.
 */
using Xamarin.Forms;
using Pelratia.Base.Drawing;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
     public static class BehaviourColors
    {
        private static Color performanceMatrixTarget = Colors.Green;
        public static Color PerformanceMatrixTarget { get { return performanceMatrixTarget; } }

        private static Color selectionAverage = Colors.Purple;
        public static Color SelectionAverage { get { return selectionAverage; } }
    }
}
