/*
 * Builds a DataTemplate that renders one goods item as a single five-column row: editable
 * description, Telerik numeric inputs for quantity, rate and total, and a VAT description label.
 * Inputs bind two-way by property name to the item the template is applied to, and the row is
 * enabled only while that item's IsNew is true.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base.ObjectModel;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
        private static DataTemplate CreateGoodsTemplate()
        {
            // The factory runs per rendered item, so each row gets its own controls.
            return new DataTemplate(() =>
            {
                var description = new Entry();
                description.SetBinding(Entry.TextProperty, nameof(ManifestGoods.Description), BindingMode.TwoWay);

                var quantity = new RadNumericInput();
                quantity.SetBinding(RadNumericInput.ValueProperty, nameof(ManifestGoods.Quantity), BindingMode.TwoWay);

                var rate = new RadNumericInput();
                rate.SetBinding(RadNumericInput.ValueProperty, nameof(ManifestGoods.Rate), BindingMode.TwoWay);

                var total = new RadNumericInput();
                total.SetBinding(RadNumericInput.ValueProperty, nameof(ManifestGoods.Total), BindingMode.TwoWay);

                var vatCode = new Label();
                // Default binding mode keeps the VAT code display-only.
                vatCode.SetBinding(Label.TextProperty, "VatCode.Description");

                // Description takes two star shares; with 600 units left after the Auto column, it
                // gets 240 and each numeric input 120.
                var row = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    }
                };
                // Disabling the grid also disables every child input.
                row.SetBinding(VisualElement.IsEnabledProperty, nameof(BaseObject.IsNew));

                // Arguments are column then row.
                row.Children.Add(description, 0, 0);
                row.Children.Add(quantity, 1, 0);
                row.Children.Add(rate, 2, 0);
                row.Children.Add(total, 3, 0);
                row.Children.Add(vatCode, 4, 0);

                return row;
            });
        }
    }
}
