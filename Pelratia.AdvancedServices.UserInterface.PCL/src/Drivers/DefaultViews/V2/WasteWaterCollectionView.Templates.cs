using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class WasteWaterCollectionView : ContentView
    {
        /// <summary>
        /// Builds the code-built layout (WasteWaterCollectionView.InitializeComponent).
        /// </summary>
        public WasteWaterCollectionView()
        {
            InitializeComponent();
        }

        // The four job rows the template selector picks from, joined to the pieces that build them: none (.NoneItemTemplate:
        // the job and "none"), waste (.WasteItemTemplate), water (.WaterItemTemplate) and waste and water
        // (.WasteAndWaterItemTemplate). Each looks its resources up in this view, then the application.
        private object LoadNoneTemplate() => CreateCollectionItemTemplate().CreateContent();
        private object LoadWasteTemplate() => new CollectionItemTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        private object LoadWaterTemplate() => new WaterItemTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        private object LoadWasteAndWaterTemplate() => new WasteAndWaterItemTemplate { parentValues = new object[] { this } }.LoadDataTemplate();

        private sealed partial class CollectionItemTemplate { internal object[] parentValues; }
        private sealed partial class WaterItemTemplate { internal object[] parentValues; }
        private sealed partial class WasteAndWaterItemTemplate { internal object[] parentValues; }
    }
}
