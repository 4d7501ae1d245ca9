/*
 * Builds a Xamarin.Forms content view whose layout comes from its XAML markup, which the
 * XamlCompilation attribute compiles at build time.
 */
using Pelratia.AdvancedServices.UserInterface.BuildUtility;
using Pelratia.AdvancedServices.PhotoCache.V1.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;
using Pelratia.AdvancedServices.UserInterface.Controls.Overlays.V1;
using Pelratia.AdvancedServices.ViewModels.V1;
using Pelratia.Base.Messaging.V1;
using Pelratia.Base.Static.Utility.V1;
using Pelratia.AdvancedServices.UserInterface.Controls.V1;
using Telerik.XamarinForms.Common.Behaviors;
using Telerik.XamarinForms.DataControls.ListView.Commands;
using Pelratia.AdvancedServices.UserInterface.Drivers.V1;
using Pelratia.Base.IO;
using Pelratia.AdvancedServices.ViewModels.PhotoCache.V1;
using Xamarin.Essentials;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachJobAttachmentView : ContentView
    {
        public AttachJobAttachmentView()
        {
            // Creates the elements declared in the XAML and attaches them to this instance. Named
            // elements stay null until this call returns, so any setup added to the constructor
            // must come after it.
            InitializeComponent();
        }
    }
}
