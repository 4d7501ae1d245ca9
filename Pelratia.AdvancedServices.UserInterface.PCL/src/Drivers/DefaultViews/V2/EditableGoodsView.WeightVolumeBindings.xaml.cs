/*
 * Holds static two-way bindings whose paths are the names of six ManifestGoods properties, so
 * values flow both to and from the bound goods item.
 */
using Pelratia.AdvancedServices.Drivers;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls.DataForm;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        /// <summary>
        /// Two-way mode writes edits back to the source as well as showing its value; nameof keeps
        /// the path matching if the property is renamed.
        /// </summary>
        private static readonly Binding IsNewBinding = new Binding(nameof(ManifestGoods.IsNew), BindingMode.TwoWay);

        private static readonly Binding DescriptionBinding = new Binding(nameof(ManifestGoods.Description), BindingMode.TwoWay);

        private static readonly Binding QuantityBinding = new Binding(nameof(ManifestGoods.Quantity), BindingMode.TwoWay);

        private static readonly Binding WeightBinding = new Binding(nameof(ManifestGoods.Weight), BindingMode.TwoWay);

        private static readonly Binding VolumeBinding = new Binding(nameof(ManifestGoods.Volume), BindingMode.TwoWay);

        private static readonly Binding EwcCodeBinding = new Binding(nameof(ManifestGoods.EwcCode), BindingMode.TwoWay);
    }
}
