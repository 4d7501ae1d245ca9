/*
 * Drives the vehicle allocation screen, choosing a version 1 or version 2 layout from the cached
 * UI version of the current application. After initialization it attaches a tap command to the
 * index box and, outside version 2, wires the yes/no group and the complete button text. It then
 * shows a wait dialog while the view model reloads on a background task and hides the dialog
 * through the dispatcher when that task ends. The yes/no group toggles the change-vehicle grid and
 * the ChangeVehicle flag. A vehicle picked in the searchable card index is stored as the view
 * model's selected vehicle.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	using Pelratia.Base;
	using Pelratia.Common.UI;
	using Pelratia.AdvancedServices.Core;
	using static Pelratia.AdvancedServices.Core.Application;
	using Pelratia.AdvancedServices.DataClient;
	using Pelratia.AdvancedServices.ViewModels.Drivers;
	using Xamarin.Forms;
    using System;

    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class VehicleAllocationPage : SaveablePage<VehicleAllocationModel>
    {
        public override string DefaultTitle
        {
            get
            {
                // UI version 2 takes its title from the driver settings' vehicles summary; every
                // other version uses the localized vehicle selection title.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        return DriverSettings.Current.VehiclesSummary;
                    default:
                        return AdvancedServices.Core.Application.LanguageManager.GetString("VehicleSelectionDefaultTitle");
                }
            }
        }

        protected override ContentView DefaultView
        {
            get 
            {
                // Version 2 builds the V2 vehicle selection view; any other version builds the V1
                // allocation view.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        return new UserInterface.Drivers.DefaultViews.V2.VehicleSelectionView();
                    default:
                        return new UserInterface.Drivers.DefaultViews.V1.VehicleAllocationView();
                }

            }
        }

        #region Constructors

        public VehicleAllocationPage()
        {
            this.InitializeComponent();
            this.EnableConfirmClose();
            this.DisableBackgroundSyncService();
        }

        #endregion Constructors
        
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // This dialog is hidden only by the background reload task at the end of this method.
            WindowManager.ShowWaitDialog();

            try
            {
                var boxViewIndexTap = this.ContentView.FindByName<BoxView>("boxViewIndexTap");

                if (boxViewIndexTap != null)
                {
                    var tapGesture = new TapGestureRecognizer();
                    // The tap is routed through a Command that calls IndexPicker_Tapped with this
                    // page as sender and empty event args; a layout without the box gets no tap
                    // handler.
                    tapGesture.Command = new Command(() => IndexPicker_Tapped(this, new EventArgs()));
                    boxViewIndexTap.GestureRecognizers.Add(tapGesture);
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // Only layouts other than version 2 get the yes/no handler and the complete button
            // text update.
            switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
            {
                case 2:
                    break;
                default:

                    try
                    {
                        var buttonGroupYesNo = this.ContentView.FindByName<ButtonGroup>("buttonGroupYesNo");

                        if (buttonGroupYesNo != null)
                        {
                            buttonGroupYesNo.ItemTapped += buttongroupYesNo_ItemTapped;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }

                    ChangeStatus();
                    break;
            }


            // If Reload throws, the error is logged and the wait dialog is still hidden.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    this.CurrentView.Reload();
                }
                catch (System.Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        WindowManager.HideWaitDialog();
                    });
                }
            }); 
        }

        private void ChangeStatus()
        {
            if (this.CurrentView != null)
            {
                // The lambda runs on the UI thread, so the button text can be set right after
                // awaiting GetButtonText; any error from the lookup or the await is logged rather
                // than escaping the lambda.
                CurrentDispatcher.BeginInvoke(async () =>
                {
                    try
                    {
                        Button buttonComplete = this.ContentView.FindByName<Button>("buttonComplete");

                        if (buttonComplete != null)
                        {
                            string buttonText = await CurrentView.GetButtonText();

                            buttonComplete.Text = buttonText;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                });
            }
        }

        private void buttongroupYesNo_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            // Index 0 hides the change-vehicle grid and clears ChangeVehicle, index 1 shows the
            // grid and sets the flag, and any other index does nothing.
            switch ((e.Item as Common.UI.Segment).Index)
            {
                case 0: //No selected, hide
                    try
                    {
                        // If the grid cannot be found, the exception is logged and ChangeVehicle
                        // below is still updated.
                        var gridChangeVehicle = this.ContentView.FindByName<Grid>("gridChangeVehicle");
                        gridChangeVehicle.IsVisible = false;
                    }
                    catch (System.Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }

                    this.CurrentView.ChangeVehicle = false;
                    break;
                case 1: //Yes selected, show
                    try
                    {
                        var gridChangeVehicle = this.ContentView.FindByName<Grid>("gridChangeVehicle");
                        gridChangeVehicle.IsVisible = true;
                    }
                    catch (System.Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }

                    this.CurrentView.ChangeVehicle = true;
                    break;
            }
        }

        /// <summary>
        /// Runs from the tap command; exceptions are caught here because an exception escaping an
        /// async void method cannot be observed by its caller.
        /// </summary>
        private async void IndexPicker_Tapped(object sender, System.EventArgs e)
        {
            try
            {
                // The picker gets localized title and search text, a vehicle collection built
                // fresh from the view model, and a filter that passes each search string to the
                // view model's Filter.
                var result = await CardGroupIndexPage.SelectItem(AdvancedServices.Core.Application.LanguageManager.GetString("VehicleSelectionPickerTitle"),
                                                                                       AdvancedServices.Core.Application.LanguageManager.GetString("VehicleSelectionPickerSearchBar"),
                                                                                       this.CurrentView.BuildVehicleCollection(),
                                                                                       (collection, search) => this.CurrentView.Filter(collection, search),
                                                                                       "FleetName"
                                                                                       );

                // A null result leaves SelectedVehicle as it was.
                if (result != null)
                {
                    CurrentView.SelectedVehicle = result;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
