namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class RecordTimesheetView : global::Xamarin.Forms.ContentView {
    }
}
