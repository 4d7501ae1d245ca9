using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using System.CodeDom.Compiler;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobListView : ContentView
    {
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private Label noUncompletedJobsLabel;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private Telerik.XamarinForms.DataControls.RadListView radListViewItems;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private Button buttonReturn;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private Button buttonNext;

        private void __InitComponentRuntime()
            {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(JobListView));
            noUncompletedJobsLabel = Xamarin.Forms.NameScopeExtensions.FindByName<Label>((Element)this, "noUncompletedJobsLabel");
            radListViewItems = Xamarin.Forms.NameScopeExtensions.FindByName<Telerik.XamarinForms.DataControls.RadListView>((Element)this, "radListViewItems");
            buttonReturn = Xamarin.Forms.NameScopeExtensions.FindByName<Button>((Element)this, "buttonReturn");
            buttonNext = Xamarin.Forms.NameScopeExtensions.FindByName<Button>((Element)this, "buttonNext");
            }
		
        public JobListView(){
            __InitComponentRuntime();
            this.radListViewItems.ItemsSourceChanged += (sender, e) => {
                if (this.radListViewItems.ItemsSource == null || ((IEnumerable<Manifest>)this.radListViewItems.ItemsSource).Count() == 0)
                    this.noUncompletedJobsLabel.IsVisible = true;
                else
                    this.noUncompletedJobsLabel.IsVisible = false;
            };

        }

    }
}
