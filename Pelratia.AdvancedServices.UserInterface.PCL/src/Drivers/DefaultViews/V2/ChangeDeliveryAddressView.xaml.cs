/*
 * Builds, in code, a column of delivery address rows and a finish button, all bound by path to the
 * container's binding context, with property names taken from ChangeDeliveryAddressModel. Each row
 * pairs an optional diary-line check box with a text entry, and follows IsEditable for its enabled
 * state.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangeDeliveryAddressView : ContentView
    {
        private void BuildAddressLines(Layout<View> container)
        {
            container.Children.Add(CreateAddressLine(null, "SelectedLocation.Address.AddressLine2"));
            container.Children.Add(CreateAddressLine(nameof(ChangeDeliveryAddressModel.AddressLineThreeIsDiaryLine), "SelectedLocation.Address.AddressLine3"));
            container.Children.Add(CreateAddressLine(nameof(ChangeDeliveryAddressModel.AddressLineFourIsDiaryLine), "SelectedLocation.Address.AddressLine4"));
            container.Children.Add(CreateAddressLine(nameof(ChangeDeliveryAddressModel.AddressLineFiveIsDiaryLine), "SelectedLocation.Address.AddressLine5"));
            container.Children.Add(CreateAddressLine(nameof(ChangeDeliveryAddressModel.PostCodeIsDiaryLine), "SelectedLocation.Address.Postcode"));

            var finishButton = new Button();
            finishButton.SetBinding(BindingContextProperty, ".");
            finishButton.SetBinding(Button.CommandProperty, "Finish");
            // The "." path passes the binding context itself to Finish as the command parameter.
            finishButton.SetBinding(Button.CommandParameterProperty, ".");
            container.Children.Add(finishButton);
        }

        private static View CreateAddressLine(string diaryLinePath, string addressLinePath)
        {
            var row = new StackLayout { Orientation = StackOrientation.Horizontal };
            row.SetBinding(IsEnabledProperty, nameof(ChangeDeliveryAddressModel.IsEditable));
            row.SetBinding(BindingContextProperty, ".");

            // With a null path the row holds only the entry.
            if (diaryLinePath != null)
            {
                var diaryLine = new CheckBox();
                diaryLine.SetBinding(CheckBox.IsCheckedProperty, diaryLinePath, BindingMode.TwoWay);
                diaryLine.SetBinding(IsEnabledProperty, nameof(ChangeDeliveryAddressModel.IsEditable));
                row.Children.Add(diaryLine);
            }

            var addressLine = new Entry { HorizontalOptions = LayoutOptions.FillAndExpand };
            addressLine.SetBinding(IsEnabledProperty, nameof(ChangeDeliveryAddressModel.IsEditable));
            // Two-way, so typed text is written back to the selected location's address.
            addressLine.SetBinding(Entry.TextProperty, addressLinePath, BindingMode.TwoWay);
            row.Children.Add(addressLine);

            return row;
        }
    }
}
