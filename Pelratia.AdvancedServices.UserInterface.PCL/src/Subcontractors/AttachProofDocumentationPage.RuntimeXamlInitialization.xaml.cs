/*
 * Loads the page's XAML at runtime and then binds each named element to a field of the partial
 * class, so that code in other parts of the class can use them. The single method must run before
 * any of those fields are read, and it must load the markup before any lookup.
 */
using System.Runtime.CompilerServices;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Base.IO;
using Pelratia.Common.UI;
using Telerik.XamarinForms.ImageEditor;
using Xamarin.Forms;

// ReSharper disable CheckNamespace
namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
// ReSharper restore CheckNamespace
{
    /// <summary>
    ///  Represents a page which allows the user to attach proof documentation to the status changes of a job.
    /// </summary>
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AttachProofDocumentationPage : BasicPage
    {
        #region Initialization Methods

        #pragma warning disable 1591

        /// <summary>
        /// Called during page construction to set up the visual tree when the page's XAML is loaded
        /// at runtime.
        /// </summary>
        private void __InitComponentRuntime()
        {
            // Loading builds the elements and registers their names, so each lookup below depends
            // on this step running first.
            this.LoadFromXaml(typeof(AttachProofDocumentationPage));
            // Each lookup uses the exact name given in the markup and casts to the stated type.
            this.gridLayout = this.FindByName<Xamarin.Forms.Grid>("gridLayout");
            this.buttonLeftNavigate = this.FindByName<Pelratia.Common.UI.ImageButton>("buttonLeftNavigate");
            this.boxViewTap = this.FindByName<Xamarin.Forms.BoxView>("boxViewTap");
            this.buttonRightNavigate = this.FindByName<Pelratia.Common.UI.ImageButton>("buttonRightNavigate");
            this.listViewItems = this.FindByName<Xamarin.Forms.ListView>("listViewItems");
            this.labelPendingUploads = this.FindByName<Xamarin.Forms.Label>("labelPendingUploads");
            this.buttonDelete = this.FindByName<Pelratia.Common.UI.ImageButton>("buttonDelete");
            this.buttonGetImage = this.FindByName<Pelratia.Common.UI.ImageButton>("buttonGetImage");
        }

        #pragma warning restore 1591
        #endregion 
    }
}
