/*
 * Reads members off a ListAllManifestItemsModel through static getters that each return the value
 * paired with a flag saying whether it was resolved. A null model yields a default tuple, meaning
 * a null value and a false flag, rather than throwing.
 */
using System;
using System.Windows.Input;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ListAllManifestItemsView : ContentView
{
    static (SuspendableObservableCollection<Manifest> SourceCollection, bool ModelSpecified) GetSourceCollection(
      ListAllManifestItemsModel o)
    {
      // A null model gives (null, false), so a caller can tell a missing model apart from a model
      // whose SourceCollection is itself null.
      return o == null ? new ValueTuple<SuspendableObservableCollection<Manifest>, bool>() : new ValueTuple<SuspendableObservableCollection<Manifest>, bool>(o.SourceCollection, true);
    }

    /// <summary>
    /// Returns the model unchanged as the source object paired with the SourceCollection getter.
    /// </summary>
    static object GetSourceCollectionSource(ListAllManifestItemsModel bindable) => bindable;

    static (ICommand NavigateToProgressScreen, bool ModelSpecified) GetNavigateToProgressScreen(
      ListAllManifestItemsModel o)
    {
      if (o != null)
        return new ValueTuple<ICommand, bool>(o.NavigateToProgressScreen, true);
      return new ValueTuple<ICommand, bool>();
    }

    static object GetNavigateToProgressScreenSource(ListAllManifestItemsModel bindable) => bindable;

    static (ListAllManifestItemsModel Model, bool ModelSpecified) GetModel(
      ListAllManifestItemsModel o)
    {
      // Unlike the other getters, this reports true even when o is null.
      return new ValueTuple<ListAllManifestItemsModel, bool>(o, true);
    }
}
