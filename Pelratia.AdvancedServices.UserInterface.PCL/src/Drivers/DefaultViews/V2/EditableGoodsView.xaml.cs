/*
 * Builds this view's element tree from its XAML markup, then looks up the named elements and
 * stores them in the partial class's fields so its other members can reach the header label,
 * buttons, grid and Telerik list.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.Drivers;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView.Commands;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        /// <summary>
        /// Code that uses these element fields must run after this method.
        /// </summary>
        private void __InitComponentRuntime()
        {
            // Loading must come first: the lookups below depend on the element tree and its name
            // scope that this call builds.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2.EditableGoodsView));
            // Each lookup key must match an x:Name in the markup, so renaming an element there
            // means changing its string here too.
            labelSubHeader = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "labelSubHeader");
            buttonAdd = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.SmallImageButton>(this, "buttonAdd");
            mainLayout = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Grid>(this, "mainLayout");
            radListViewItems = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Telerik.XamarinForms.DataControls.RadListView>(this, "radListViewItems");
            buttonComplete = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "buttonComplete");
        }
    }
}
