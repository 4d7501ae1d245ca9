/*
 * Hosts the tank collection form as a saveable page that asks for confirmation before closing.
 * After initialization it adds a camera toolbar item that opens the tank documentation screen for
 * the view's first status change, passing an ApplyToAll flag set to true. The view asks for a tank
 * picker by raising a Function action with the message "SelectTank". The vehicle the user picks is
 * written to the SelectedTrailer of the sender of that action, which is cast to TankInformation.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TankCollectionPage
        : SaveablePage<TankCollectionModel>
    {
        public override string DefaultTitle => DriverSettings.Current.VehiclesSummary;

        protected override ContentView DefaultView => new TankCollectionView();

        /// <summary>
        /// Blocks a second picker from opening while one is still being awaited, for example after
        /// a double tap; it is cleared once the pick ends or fails.
        /// </summary>
        private bool isSelecting = false;

        public TankCollectionPage()
        {
            InitializeComponent();

            this.EnableConfirmClose();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // The command reads CurrentView when tapped, not when the item is added, so it acts on
            // whichever view is current at that moment.
            this.ToolbarItems.Add(new ToolbarItem()
            {
                Text = "Add image",
                IconImageSource = ToolBarIconHelper.GetName("camera", ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(() =>
                {
                    this.ShowDocumentationScreenForAll();
                })
            });
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // The base handler runs first for every action; only Function actions whose message is
            // exactly "SelectTank" open the picker.
            if (e.ActionType == ViewActionType.Function)
            {
                if (e.Message == "SelectTank")
                {
                    this.SelectTank(sender);
                }
            }
        }

        private void ShowDocumentationScreenForAll()
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    // Only the first status change is sent on; if the collection is empty, nothing
                    // is navigated.
                    var statusChange = this.CurrentView.StatusChangeCollection.FirstOrDefault();

                    if (statusChange != null)
                    {
                        if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                        {
                            PageNavigationHelper.NavigateToNextScreen(this.CurrentView, StatusType.Tank, true, page =>
                            {
                                page.Parameters.Add("SelectedStatusChange", statusChange);
                                page.Parameters.Add("ApplyToAll", true);
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed navigation leaves the page where
                // it is.
                ErrorLogger.WriteLog(ex);
            }
        }

        private async void SelectTank(object sender)
        {
            if (!isSelecting)
            {
                isSelecting = true;

                try
                {
                    // The picker is filled from the view's trailer collection, and each search is
                    // handed with the collection to the view's Filter method.
                    var selectedTank = await CardGroupIndexPage.SelectItem<Vehicle>(
                        "Select tank",
                        "Tank number",
                        CurrentView.BuildTrailerCollection(),
                        (collection, search) => CurrentView.Filter(collection, search),
                        "FleetName");

                    // A null result leaves the sender's SelectedTrailer unchanged.
                    if (selectedTank != null)
                    {
                        (sender as TankInformation).SelectedTrailer = selectedTank;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                // This sits outside the catch, so the flag is reset even after an exception and a
                // later tap can open the picker again.
                isSelecting = false;
            }
        }
    }
}
