/*
 * Loads this view's XAML markup at runtime, then stores two named controls from it, a Telerik list
 * view and a button, in fields that the rest of the partial class uses.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class WasteWaterCollectionView : global::Xamarin.Forms.ContentView
    {
        private global::Telerik.XamarinForms.DataControls.RadListView radListViewItems;

        private global::Xamarin.Forms.Button buttonComplete;

        private void __InitComponentRuntime()
        {
            // This must run before the lookups below, because the names they search for only exist
            // once the markup is loaded.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2.WasteWaterCollectionView));
            // The string must match the element's x:Name in the markup exactly.
            this.radListViewItems = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Telerik.XamarinForms.DataControls.RadListView>(this, "radListViewItems");
            this.buttonComplete = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "buttonComplete");
        }
    }
}
