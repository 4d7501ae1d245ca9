/*
 * Builds compiled Xamarin.Forms bindings that link the view's controls to a ManifestGoods source
 * through typed lambdas instead of path strings. One generic helper adds null guards and a change
 * listener keyed on a property name. Each small factory passes it the lambdas and name for one
 * goods property, and one more factory binds to the goods object itself.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.UserInterface.Drivers.Extensions;
using Pelratia.AdvancedServices.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        /// <summary>
        /// The single handler watches the goods object for PropertyChanged under propertyName, so
        /// the bound control is refreshed only when that name matches what the goods raise.
        /// </summary>
        private static BindingBase CreateGoodsPropertyBinding<T>(Func<ManifestGoods, T> getter, Action<ManifestGoods, T> setter, string propertyName)
        {
            // A null source yields the default tuple, whose false flag marks the read as failed
            // rather than as a real value of default(T).
            return new TypedBinding<ManifestGoods, T>(
                goods => goods != null ? (getter(goods), true) : default((T, bool)),
                (goods, value) =>
                {
                    // Writes from the control are dropped while no goods object is bound.
                    if (goods != null)
                    {
                        setter(goods, value);
                    }
                },
                new[] { new Tuple<Func<ManifestGoods, object>, string>(goods => goods, propertyName) });
        }

        /// <summary>
        /// Passes the goods object through as a successful read, null included; the null setter
        /// makes it one-way, and the empty handler list means it never re-reads.
        /// </summary>
        private static BindingBase CreateGoodsBinding()
        {
            return new TypedBinding<ManifestGoods, ManifestGoods>(
                goods => (goods, true),
                null,
                new Tuple<Func<ManifestGoods, object>, string>[0]);
        }

        private static BindingBase CreateIsNewBinding()
        {
            return CreateGoodsPropertyBinding(goods => goods.IsNew, (goods, value) => goods.IsNew = value, "IsNew");
        }

        private static BindingBase CreateDescriptionBinding()
        {
            return CreateGoodsPropertyBinding(goods => goods.Description, (goods, value) => goods.Description = value, "Description");
        }

        private static BindingBase CreateQuantityBinding()
        {
            return CreateGoodsPropertyBinding(goods => goods.Quantity, (goods, value) => goods.Quantity = value, "Quantity");
        }

        private static BindingBase CreateWeightBinding()
        {
            return CreateGoodsPropertyBinding(goods => goods.Weight, (goods, value) => goods.Weight = value, "Weight");
        }

        private static BindingBase CreateVolumeBinding()
        {
            return CreateGoodsPropertyBinding(goods => goods.Volume, (goods, value) => goods.Volume = value, "Volume");
        }

        private static BindingBase CreateAdditionalOneBinding()
        {
            return CreateGoodsPropertyBinding(goods => goods.AdditionalOne, (goods, value) => goods.AdditionalOne = value, "AdditionalOne");
        }

        private static BindingBase CreateAdditionalTwoBinding()
        {
            return CreateGoodsPropertyBinding(goods => goods.AdditionalTwo, (goods, value) => goods.AdditionalTwo = value, "AdditionalTwo");
        }

        private static BindingBase CreateAdditionalThreeBinding()
        {
            return CreateGoodsPropertyBinding(goods => goods.AdditionalThree, (goods, value) => goods.AdditionalThree = value, "AdditionalThree");
        }

        private static BindingBase CreateEwcCodeBinding()
        {
            // The name string must match the property used by both lambdas, or edits made in code
            // will not refresh the control.
            return CreateGoodsPropertyBinding(goods => goods.EwcCode, (goods, value) => goods.EwcCode = value, "EwcCode");
        }
    }
}
