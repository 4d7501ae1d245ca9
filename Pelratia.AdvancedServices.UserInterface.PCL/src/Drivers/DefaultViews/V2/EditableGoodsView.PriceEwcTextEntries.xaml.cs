/*
 * Builds the row template for an editable list of goods lines: each row is a ViewCell holding a
 * vertical stack of entries and labels bound by path to one goods item's properties.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
        private static DataTemplate CreateGoodsItemTemplate()
        {
            // The factory runs once for every cell created, so each row gets its own controls, and
            // the bindings resolve against that row's item.
            return new DataTemplate(() =>
            {
                var description = new Entry();
                description.SetBinding(Entry.TextProperty, nameof(ManifestGoods.Description));
                // The description can be edited only while the item's IsNew is true.
                description.SetBinding(VisualElement.IsEnabledProperty, "IsNew");

                // The numeric keyboard only changes which on-screen keyboard appears.
                var quantity = new Entry { Keyboard = Keyboard.Numeric };
                quantity.SetBinding(Entry.TextProperty, nameof(ManifestGoods.Quantity));

                var rate = new Entry { Keyboard = Keyboard.Numeric };
                rate.SetBinding(Entry.TextProperty, nameof(ManifestGoods.Rate));

                var total = new Label();
                total.SetBinding(Label.TextProperty, nameof(ManifestGoods.Total));

                var vatCode = new Label();
                // A nested path that shows the Description of the item's VatCode.
                vatCode.SetBinding(Label.TextProperty, "VatCode.Description");

                var ewcCode = new Entry();
                ewcCode.SetBinding(Entry.TextProperty, nameof(ManifestGoods.EwcCode));

                var layout = new StackLayout();
                layout.Children.Add(description);
                layout.Children.Add(quantity);
                layout.Children.Add(rate);
                layout.Children.Add(total);
                layout.Children.Add(vatCode);
                layout.Children.Add(ewcCode);

                // The stack is wrapped in a ViewCell because cell-based templates need a Cell
                // root.
                return new ViewCell { View = layout };
            });
        }
    }
}
