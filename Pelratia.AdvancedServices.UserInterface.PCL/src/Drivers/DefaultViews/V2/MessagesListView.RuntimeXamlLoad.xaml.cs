/*
 * Loads this view's markup at runtime, then looks up each named element and stores it in a field,
 * so code can reach the new-message button, empty-state label, list and close controls.
 */
using Xamarin.Forms;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms.Xaml;
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
    [XamlFilePath("..\\..\\PCL\\Pelratia.AdvancedServices.UserInterface.PCL\\Drivers\\DefaultViews\\MessagesListView.xaml")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessagesListView : ContentView {
        private void __InitComponentRuntime() {
            // This must run first, because the names looked up below only exist once the markup is
            // loaded into this view.
            this.LoadFromXaml(typeof(MessagesListView));
            // Each lookup's type argument has to match the element declared under that name in the
            // markup.
            buttonNew = this.FindByName<global::Pelratia.Common.UI.SmallImageButton>("buttonNew");
            noMessagesLabel = this.FindByName<Label>("noMessagesLabel");
            radListViewItems = this.FindByName<global::Telerik.XamarinForms.DataControls.RadListView>("radListViewItems");
            gridCloseSection = this.FindByName<Grid>("gridCloseSection");
            buttonClose = this.FindByName<Button>("buttonClose");
        }
    }
}
