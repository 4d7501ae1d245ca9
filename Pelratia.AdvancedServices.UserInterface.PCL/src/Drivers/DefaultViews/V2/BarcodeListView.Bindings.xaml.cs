/*
 * Connects the barcode screen's navigation buttons, manual-entry controls, lock button and item
 * list to members of the view model by property name, so these controls read and write view-model
 * state through Xamarin.Forms data binding.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class BarcodeListView
    {
        /// <summary>
        /// Each binding is a path, so it resolves against whatever BindingContext the controls
        /// inherit; nothing here sets that context.
        /// </summary>
        private void SetBarcodeBindings()
        {
            buttonLeftNavigate.SetBinding(SmallImageButton.CommandProperty, nameof(BarcodesModel.MovePreviousManifest));
            buttonRightNavigate.SetBinding(SmallImageButton.CommandProperty, nameof(BarcodesModel.MoveNextManifest));

            // TwoWay means a change to the panel's visibility is also written back into
            // ManualInputVisible.
            stackManualAdd.SetBinding(VisualElement.IsVisibleProperty, nameof(BarcodesModel.ManualInputVisible), BindingMode.TwoWay);

            btnLock.SetBinding(SmallImageButton.CommandProperty, nameof(BarcodesModel.Unlock));
            btnLock.SetBinding(VisualElement.IsVisibleProperty, nameof(BarcodesModel.HideManualInputUI));

            entryManualAdd.SetBinding(Entry.TextProperty, nameof(BarcodesModel.ManualInput), BindingMode.TwoWay);
            // The entry and the add button share ManualInputEnabled, so they are enabled and
            // disabled together.
            entryManualAdd.SetBinding(VisualElement.IsEnabledProperty, nameof(BarcodesModel.ManualInputEnabled), BindingMode.TwoWay);

            btnManualAdd.SetBinding(SmallImageButton.CommandProperty, nameof(BarcodesModel.Add));
            btnManualAdd.SetBinding(VisualElement.IsEnabledProperty, nameof(BarcodesModel.ManualInputEnabled), BindingMode.TwoWay);
            btnManualAdd.SetBinding(VisualElement.IsVisibleProperty, nameof(BarcodesModel.ManualInputVisible), BindingMode.TwoWay);

            // The list shows whatever SourceCollection holds.
            radListViewItems.SetBinding(RadListView.ItemsSourceProperty, nameof(BarcodesModel.SourceCollection));
        }
    }
}
