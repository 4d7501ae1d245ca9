/*
 * Loads this view's XAML markup at runtime and then fills the class's control fields by looking up
 * each named element in the loaded markup. Loading has to happen before any lookup, and the fields
 * are only set once this method has run. Callers can then reach the cancellation label, the job
 * number labels, the signature pad, the map, the detail buttons and the close section through
 * these fields.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews {
    public partial class JobDetailsView : global::Xamarin.Forms.ContentView {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void __InitComponentRuntime() {
            // Loading the markup creates the element tree and its name scope. Every FindByName
            // call below searches that scope, so this call must stay first.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews.JobDetailsView));
            // Each lookup is matched by the exact name string. The type argument must fit the
            // element declared under that name in the markup, so renaming or retyping a control
            // there means changing the matching line here.
            labelCancelled = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "labelCancelled");
            labelJobNoHeader = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "labelJobNoHeader");
            labelJobNoValue = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "labelJobNoValue");
            labelOriginalJobNoHeader = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "labelOriginalJobNoHeader");
            labelOriginalJobNoValue = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "labelOriginalJobNoValue");
            // Signature, map and the large image buttons are Pelratia.Common.UI control types
            // rather than stock Xamarin.Forms ones, so the markup must declare those same types
            // for these lookups to fit.
            signature = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.SignaturePad>(this, "signature");
            map = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.Map>(this, "map");
            boxViewTap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.BoxView>(this, "boxViewTap");
            gridTransportDetails = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Grid>(this, "gridTransportDetails");
            buttonMap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton>(this, "buttonMap");
            buttonStatusHistory = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton>(this, "buttonStatusHistory");
            buttonGoods = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton>(this, "buttonGoods");
            buttonAttachments = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton>(this, "buttonAttachments");
            gridCloseSection = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Grid>(this, "gridCloseSection");
            // The close section grid and its button are looked up separately, so code can reach
            // the grid as a whole as well as the button inside it.
            buttonClose = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "buttonClose");
        }
    }
}
