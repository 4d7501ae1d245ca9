/*
 * When the binding context becomes a GoodsList, it loads the list, fills the dimension picker from
 * the view-model factory and the weight picker from the goods model, and blocks typed text in
 * pickers that already have items.
 */
using System.Linq;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2.ResourceDictionaries;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class EditableGoodsView : ContentView
  {
    protected override async void OnBindingContextChanged()
    {
      if (!(BindingContext is GoodsList vm)) return;
      // The base call waits for loading, and is skipped when the context is not a GoodsList.
      await LoadTypeReferences();

      base.OnBindingContextChanged();
    }

    protected async Task LoadTypeReferences()
    {
      if (BindingContext == null) return;
      var context = (GoodsList)BindingContext;
      if (context == null) return;
      await context.EnsureLoaded();
      DimensionsContainerUribit.Picker.ItemsSource = await DependencyService.Get<IViewModelFactory>().GetDimensionUnitReferences();
      // This must finish before the weight references below are read.
      await context.GoodsModel.GetGoodsTypeReferences();
      WeightUribit.Picker.ItemsSource = context.GoodsModel.UomWeightReferrences;
    }

    private void RadPicker_OnTextInput(object sender, TextInputEventArgs e)
    {
      // Typing is marked handled only when the picker has at least one item; a null or empty
      // source lets text through.
      if (sender is RadPicker radPicker)
        if (radPicker.Picker.ItemsSource?.Cast<object>().Any() == true)
          e.Handled = true;
    }

  }
}
