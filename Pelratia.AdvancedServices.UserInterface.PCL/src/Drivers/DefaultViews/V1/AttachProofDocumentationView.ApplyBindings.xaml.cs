/*
 * Binds this view's buttons, list and label by name to commands and properties of whatever object
 * is set as its BindingContext, so the view itself holds no state.
 */
using Pelratia.Base.IO;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.ViewModels;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachProofDocumentationView : ContentView
    {

        #region View Bindings and Methods
        public AttachProofDocumentationView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the named controls; called earlier,
            // the fields would still be null.
            ApplyBindings();
        }

        private void ApplyBindings()
        {
            buttonLeftNavigate.SetBinding(SmallImageButton.CommandProperty, nameof(AttachProofDocumentationModel.MovePrevious));
            buttonRightNavigate.SetBinding(SmallImageButton.CommandProperty, nameof(AttachProofDocumentationModel.MoveNext));
            // A literal two-step path through SelectedStatusChange to its UploadCollection, so
            // renaming either property is not caught at compile time, unlike the nameof bindings.
            listViewItems.SetBinding(ListView.ItemsSourceProperty, "SelectedStatusChange.UploadCollection");
            labelPendingUploads.SetBinding(VisualElement.IsVisibleProperty, nameof(AttachProofDocumentationModel.IsPendingLabelVisible));
            buttonDelete.SetBinding(SmallImageButton.CommandProperty, nameof(AttachProofDocumentationModel.Delete));
            buttonGetImage.SetBinding(SmallImageButton.CommandProperty, nameof(AttachProofDocumentationModel.Add));
        }
        #endregion


    }
}
