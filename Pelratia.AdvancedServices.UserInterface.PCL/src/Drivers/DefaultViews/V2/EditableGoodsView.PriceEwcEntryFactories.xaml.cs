/*
 * Builds in code, rather than in XAML, the per-item template for the goods rows of this partial
 * ContentView. CreateResourceGoodsTemplate returns a DataTemplate whose factory stacks an Image
 * and six Entry controls. Each control comes from its own static helper that creates it and sets
 * one binding by property path, relative to the row's BindingContext. The helpers share no state,
 * and the order in which they are added sets the row's top-to-bottom order.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Input;

using StackLayout = Xamarin.Forms.StackLayout;
using Grid = Xamarin.Forms.Grid;
using AbsoluteLayout = Xamarin.Forms.AbsoluteLayout;
using Button = Xamarin.Forms.Button;

using PropertyDescriptor = Pelratia.Base.ObjectModel.PropertyDescriptor;
using Pelratia.Base.ObjectModel;

using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Drivers;

using Pelratia.AdvancedServices.Drivers;

using Pelratia.AdvancedServices.UserInterface;

using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.UserInterface.Classify;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
        #region TableView
        #region XamlView
        #region goods
        DataTemplate CreateResourceGoodsTemplate()
        {
            // The lambda runs for each row the list realizes, so every row gets its own fresh
            // controls; a single view cannot sit under two parents.
            return new DataTemplate(() =>
            {
                // A StackLayout is vertical by default, so the Add order below is the on-screen
                // order.
                var layout = new StackLayout();

                layout.Children.Add(CreateResourceGoods_Image__IsNew());
                layout.Children.Add(CreateResourceGoods_Entry__Description());
                layout.Children.Add(CreateResourceGoods_Entry__Quantity());
                layout.Children.Add(CreateResourceGoods_Entry__Rate());
                layout.Children.Add(CreateResourceGoods_Entry__Total());
                layout.Children.Add(CreateResourceGoods_Entry__VatCode_Description());
                layout.Children.Add(CreateResourceGoods_Entry__EwcCode());

                return layout;
            });
        }

        #region isNew
        /// <summary>
        /// The image shows only while the row's IsNew is true and is hidden otherwise.
        /// </summary>
        static Image CreateResourceGoods_Image__IsNew()
        {
            var element = new Image();
            element.SetBinding(Image.IsVisibleProperty, nameof(BaseObject.IsNew));
            return element;
        }
        #endregion

        #region description
        static Entry CreateResourceGoods_Entry__Description()
        {
            // Entry.Text binds two-way by default, so text typed into these entries is written
            // back to the bound item.
            var element = new Entry();
            element.SetBinding(Entry.TextProperty, nameof(ManifestGoods.Description));
            return element;
        }
        #endregion

        #region quantity
        static Entry CreateResourceGoods_Entry__Quantity()
        {
            var element = new Entry();
            element.SetBinding(Entry.TextProperty, nameof(ManifestGoods.Quantity));
            return element;
        }
        #endregion

        #region rate
        static Entry CreateResourceGoods_Entry__Rate()
        {
            var element = new Entry();
            element.SetBinding(Entry.TextProperty, nameof(ManifestGoods.Rate));
            return element;
        }
        #endregion

        #region total
        static Entry CreateResourceGoods_Entry__Total()
        {
            var element = new Entry();
            element.SetBinding(Entry.TextProperty, nameof(ManifestGoods.Total));
            return element;
        }
        #endregion

        #region VatCode.Description
        static Entry CreateResourceGoods_Entry__VatCode_Description()
        {
            var element = new Entry();
            // The dotted path follows the Description of whatever VATCode object the item holds;
            // nameof ties both parts to the real property names at compile time.
            element.SetBinding(Entry.TextProperty, nameof(ManifestGoods.VatCode) + "." + nameof(VATCode.Description));
            return element;
        }
        #endregion

        #region ewcCode
        static Entry CreateResourceGoods_Entry__EwcCode()
        {
            var element = new Entry();
            // The EwcCode entry is added last, so it is the bottom control in each row.
            element.SetBinding(Entry.TextProperty, nameof(ManifestGoods.EwcCode));
            return element;
        }
        #endregion

        #endregion

        #endregion
        #endregion
    }
}
