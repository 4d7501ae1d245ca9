using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    public partial class ManifestDetailsView : ContentView
    {
        private Label labelJobNoValue;
        private SignaturePad signature;

        /// <summary>
        /// The view's own layout: the job number, the manifest details BuildManifestDetailsLayout builds, then the proof
        /// signature (the two elements the builder binds but does not place).
        /// </summary>
        public ManifestDetailsView()
        {
            labelJobNoValue = new Label();
            labelJobNoValue.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
            signature = new SignaturePad { HeightRequest = 150 };

            var details = BuildManifestDetailsLayout();
            Content = new ScrollView
            {
                Content = new StackLayout { Padding = new Thickness(5), Children = { labelJobNoValue, details, signature } }
            };
        }
    }
}
