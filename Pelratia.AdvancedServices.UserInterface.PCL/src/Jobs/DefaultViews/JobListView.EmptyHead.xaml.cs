namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    using Pelratia.Enums;

    using Xamarin.Forms;

    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class JobListView : ContentView
    {
    }
}
