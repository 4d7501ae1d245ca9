/*
 * Shows silo collections for a SiloCollectionModel in a page that asks for confirmation before
 * closing. Once initialized, it adds an "Add image" camera button to the toolbar. That button
 * opens the silo documentation screen for the view's first status change, passing parameters that
 * ask for the documentation to apply to all entries. Failures while navigating are logged, not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiloCollectionPage : SaveablePage<SiloCollectionModel>
    {
        public override string DefaultTitle { get { return DataClient.DriverSettings.Current.VehiclesSummary; } }

        protected override ContentView DefaultView
        {
            get
            {
                return new SiloCollectionView();
            }
        }

        public SiloCollectionPage()
        {
            InitializeComponent();
            EnableConfirmClose();
        }

        protected override void InitializeCompleted(object context)
        {
            // The base initialization runs before the toolbar is changed.
            base.InitializeCompleted(context);

           IList<ToolbarItem> toolbarItems = ToolbarItems;
           // The icon name depends on the cached toolbar icon theme mode. The command runs each
           // time the button is tapped.
           toolbarItems.Add(new ToolbarItem { Text = "Add image", IconImageSource = ToolBarIconHelper.GetName("camera", ClientDataCache.ToolbarIconThemeMode), Command = new Command(() => { ShowDocumentationScreenForAll(); }) });
        }

        private void ShowDocumentationScreenForAll()
        {
            try
            {
                if(CurrentView != null && CurrentView.StatusChangeCollection != null)
                {
                    // Only the first status change is sent on. An empty collection gives null, and
                    // then no navigation happens.
                    var statusChange = CurrentView.StatusChangeCollection.FirstOrDefault();
                    if(statusChange != null && CurrentView != null && CurrentView.StatusChangeCollection != null)
                        PageNavigationHelper.NavigateToNextScreen(CurrentView, StatusType.SiloDocumentation, true,
                            page =>
                            {
                                // The callback fills the target page's parameters before it is
                                // shown: the status change to document and an ApplyToAll flag set
                                // to true.
                                page.Parameters.Add("SelectedStatusChange", statusChange);
                                page.Parameters.Add("ApplyToAll", true);
                            });
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged, so a failed navigation leaves the user on this page.
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
