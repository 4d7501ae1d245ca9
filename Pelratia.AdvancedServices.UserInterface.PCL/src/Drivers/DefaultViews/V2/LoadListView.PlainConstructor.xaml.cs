/*
 * Declares a Xamarin.Forms content view for a load list whose markup is compiled at build time and
 * whose constructor only builds that markup.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.AdvancedServices.UserInterface.Drivers.Services;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.AdvancedServices.ViewModels.Drivers.Loads;
using Pelratia.AdvancedServices.ViewModels.Drivers.Loads.SubContract;
using Pelratia.Common.Models;
using Telerik.XamarinForms.DataControls.ListView.GroupDescriptors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadListView : ContentView
    {
        /// <summary>
        /// Public and parameterless, so the view can be created from XAML markup.
        /// </summary>
        public LoadListView()
        {
            // Builds the XAML-defined element tree; named elements stay null until this runs.
            InitializeComponent();
         
        }
    }
}
