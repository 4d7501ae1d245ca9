/*
 * A Xamarin.Forms content view whose construction consists only of calling PrepareImplementation.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Pelratia.AdvancedServices.ViewModels.CommandArguments;
using Pelratia.AdvancedServices.UserInterface.Drivers.Views.V1;
using Pelratia.Base.Media;
using static Pelratia.Base.PCL.BusinessLayer.Extensions;
using Xamarin.Essentials;
using Pelratia.Common.PCL;
using System.ComponentModel.DataAnnotations;
using Pelratia.Common.PCL.IO.FileSystem;
using System.Net.Http;
using Pelratia.Base;
using Pelratia.AdvancedServices;
using System.Runtime.ConstrainedExecution;
using Telerik.XamarinForms.Input;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    /// <summary>
    /// Interaction logic for AttachProofDocumentationView.xaml
    /// </summary>
    public partial class AttachProofDocumentationView : ContentView
    {
        /// <summary>
        /// Takes no arguments, so the view gets no data from whoever creates it.
        /// </summary>
        public AttachProofDocumentationView()
        {

            // Runs before the constructor returns, so whatever it sets up is in place before the
            // caller gets the instance.
            PrepareImplementation();
        }
    }
}
