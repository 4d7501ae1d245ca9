/*
 * Binds the camera button and the currency and paid-by pickers to the inherited binding context,
 * so the pickers list the model's options and write each selection back.
 */
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.AdvancedServices.HumanResources;

using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    public partial class ClaimExpensesView : ContentView
    {
        public ClaimExpensesView()
        {
            // Must run first, because it creates the named controls that the bindings below use.
            InitializeComponent();

            this.buttonCamera.SetBinding(Button.CommandProperty, new Binding(nameof(ClaimExpensesModel.Camera)));
            this.pickerCurrency.SetBinding(Picker.ItemsSourceProperty, new Binding(nameof(ClaimExpensesModel.CurrencyCollection)));
            // The two-way path writes the chosen currency into the expense claim's currency code.
            this.pickerCurrency.SetBinding(Picker.SelectedItemProperty, new Binding($"{nameof(ClaimExpensesModel.ExpenseClaim)}.{nameof(ExpenseClaim.CurrencyCode)}", BindingMode.TwoWay));
            this.pickerPaidBy.SetBinding(Picker.ItemsSourceProperty, new Binding(nameof(ClaimExpensesModel.PaidByCollection)));
            // Unlike currency, the paid-by choice is stored on the model itself, not on the claim.
            this.pickerPaidBy.SetBinding(Picker.SelectedItemProperty, new Binding($"{nameof(ClaimExpensesModel.PaidBy)}", BindingMode.TwoWay));
        }
    }
}
