using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
  // Learn more about making custom code visible in the Xamarin.Forms previewer
  // by visiting https://aka.ms/xamarinforms-previewer
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class EditableGoodsView : ContentView
  {
    // Two-way bindings of the goods line (Pelratia.AdvancedServices.Drivers.ManifestGoods).
    private static readonly string[] GoodsBindingPaths =
    {
      "IsNew",
      "Description",
      "Quantity",
      "Rate",
      "Total",
      "VatCode.Description",
      "EwcCode"
    };

    /// <summary>
    /// Builds a fresh Binding for every path on each call, so no Binding object is shared between
    /// views. Keys are the paths themselves, so a path listed twice keeps only its last Binding.
    /// </summary>
    private static IDictionary<string, Binding> CreateGoodsBindings()
    {
      var bindings = new Dictionary<string, Binding>();
      foreach (var path in GoodsBindingPaths)
      {
        // TwoWay lets edits in the view write back to the goods line, including the nested
        // VatCode.Description.
        bindings[path] = new Binding(path, BindingMode.TwoWay);
      }
      return bindings;
    }
  }
}
