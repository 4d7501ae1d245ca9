/*
 * Binds the barcode view's controls to view-model members by property path, covering manual
 * barcode entry, the unlock button and the buttons that step between manifests.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    public partial class BarcodesView : ContentView
    {
        /// <summary>
        /// Each path is resolved against the view's BindingContext at runtime; nameof only keeps
        /// the string matched to the BarcodesModel member name, so renaming that member breaks the
        /// build instead of leaving a binding silently inert.
        /// </summary>
        private void ApplyBindings()
        {
            stackManualAdd.SetBinding(VisualElement.IsVisibleProperty, nameof(BarcodesModel.ManualInputVisible));
            btnLock.SetBinding(SmallImageButton.CommandProperty, nameof(BarcodesModel.Unlock));
            btnLock.SetBinding(VisualElement.IsVisibleProperty, nameof(BarcodesModel.HideManualInputUI));
            entryManualAdd.SetBinding(Entry.TextProperty, nameof(BarcodesModel.ManualInput));
            entryManualAdd.SetBinding(VisualElement.IsEnabledProperty, nameof(BarcodesModel.ManualInputEnabled));
            btnManualAdd.SetBinding(SmallImageButton.CommandProperty, nameof(BarcodesModel.Add));
            // The entry and its add button share ManualInputEnabled, so typing and submitting are
            // enabled or disabled together.
            btnManualAdd.SetBinding(VisualElement.IsEnabledProperty, nameof(BarcodesModel.ManualInputEnabled));
            gridHeader.SetBinding(VisualElement.IsVisibleProperty, nameof(BarcodesModel.ManifestSelectorRequired));
            buttonLeftNavigate.SetBinding(SmallImageButton.CommandProperty, nameof(BarcodesModel.MovePreviousManifest));
            buttonRightNavigate.SetBinding(SmallImageButton.CommandProperty, nameof(BarcodesModel.MoveNextManifest));
        }
    }
}
