namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1 {
    
    
    /// <summary>
    /// ListMyLoadView
    /// </summary>
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("..\\..\\PCL\\Pelratia.AdvancedServices.UserInterface.PCL\\Drivers\\DefaultViews\\ListMyLo" +
        "adView.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ListMyLoadView : global::Xamarin.Forms.ContentView {
        
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1.ListMyLoadView));
            datePicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.DatePicker>(this, "datePicker");
            noLoads = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "noLoads");
            radListViewItems = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Telerik.XamarinForms.DataControls.RadListView>(this, "radListViewItems");
            buttonProgressLoad = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "buttonProgressLoad");
        }
		
		private static System.ValueTuple<bool, bool> GetShowHint(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				return new System.ValueTuple<bool, bool>(model.ShowHint, true);
			}
			return default(System.ValueTuple<bool, bool>);
		}
		
		private static void SetShowHint(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection, bool value) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				model.ShowHint = value;
			}
	 	}
		
		private static object ShowHintSource(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			return collection;
		}
		
		private static System.ValueTuple<string, bool> GetHintText(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				return new System.ValueTuple<string, bool>(model.HintText, true);
			}
			return default(System.ValueTuple<string, bool>);
		}
		
		private static void SetHintText(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection, string value) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				model.HintText = value;
			}
	 	}
		
		private static object HintTextSource(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			return collection;
		}
		
		private static System.ValueTuple<global::System.DateTime, bool> GetLoadDate(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				return new System.ValueTuple<global::System.DateTime, bool>(model.LoadDate, true);
			}
			return default(System.ValueTuple<global::System.DateTime, bool>);
		}
		
		private static void SetLoadDate(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection, global::System.DateTime value) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				model.LoadDate = value;
			}
	 	}
		
		private static object LoadDateSource(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			return collection;
		}
		
		private static System.ValueTuple<string, bool> GetNoLoadsMessage(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				return new System.ValueTuple<string, bool>(model.NoLoadsMessage, true);
			}
			return default(System.ValueTuple<string, bool>);
		}
		
		private static void SetNoLoadsMessage(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection, string value) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				model.NoLoadsMessage = value;
			}
	 	}
		
		private static object NoLoadsMessageSource(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			return collection;
		}
		
		private static System.ValueTuple<global::Pelratia.Base.ObjectModel.SuspendableObservableCollection<global::Pelratia.AdvancedServices.Drivers.AllocatedLoad>, bool> GetSourceCollection(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				return new System.ValueTuple<global::Pelratia.Base.ObjectModel.SuspendableObservableCollection<global::Pelratia.AdvancedServices.Drivers.AllocatedLoad>, bool>(model.SourceCollection, true);
			}
			return default(System.ValueTuple<global::Pelratia.Base.ObjectModel.SuspendableObservableCollection<global::Pelratia.AdvancedServices.Drivers.AllocatedLoad>, bool>);
		}
		
		private static object SourceCollectionSource(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			return collection;
		}
		
		private static System.ValueTuple<bool, bool> GetProgressByLoadEnabled(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				return new System.ValueTuple<bool, bool>(model.ProgressByLoadEnabled, true);
			}
			return default(System.ValueTuple<bool, bool>);
		}
		
		private static void SetProgressByLoadEnabled(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection, bool value) {
			global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection model = collection;
			if (collection != null) {
				model.ProgressByLoadEnabled = value;
			}
	 	}
		
		private static object ProgressByLoadEnabledSource(global::Pelratia.AdvancedServices.ViewModels.Drivers.MyLoadCollection collection) {
			return collection;
		}
    }
}
