/*
 * Binds the view's three buttons, label and list to BindingContext properties by name.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    public partial class ClaimExpensesView : ContentView
    {
        private void InitializeComponent() {
            this._CancelTheClaim.SetBinding(Button.CommandProperty, new Binding("Cancel"));
            this._SubmitClaim.SetBinding(Button.CommandProperty, new Binding("SendClaim"));
            this._NoClaimsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoClaimsLabelVisible"));
            this._PreviousClaims.SetBinding(ListView.ItemsSourceProperty, new Binding("PreviousClaims"));
            this._Close.SetBinding(Button.CommandProperty, new Binding("Close"));
        }
    }
}
