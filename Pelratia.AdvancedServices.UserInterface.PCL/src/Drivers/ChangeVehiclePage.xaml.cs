/*
 * Lets a driver choose a current vehicle, a current trailer or a default vehicle, with
 * ChangeVehicleModel as the binding context. During initialization it attaches tap handlers to
 * named BoxViews found in the content and adds a refresh toolbar item. It then shows a wait dialog
 * and reloads the model on a background task, hiding the dialog back on the dispatcher. The three
 * tap handlers share the actionRunning flag through CanActionRun, so only one of them runs at a
 * time. Each handler clears the flag when it finishes, returns early or fails.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static Pelratia.AdvancedServices.Core.Application;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChangeVehiclePage : DynamicPage
    {
        protected override ContentView DefaultView => new DefaultViews.V2.ChangeVehicleView();

        /// <summary>
        /// The "as" cast yields null whenever the binding context is not a ChangeVehicleModel.
        /// </summary>
        public ChangeVehicleModel CurrentView => BindingContext as ChangeVehicleModel;

        public override string DefaultTitle => LanguageManager.GetString("ChangeVehicleTitle");

        /// <summary>
        /// Lock object for actionRunning, which stays true while any tap action is in progress.
        /// </summary>
        object actionKey = new object();
        bool actionRunning;

        public ChangeVehiclePage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<ChangeVehicleModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                // The wait dialog is hidden only in the background task's finally block. Because
                // exceptions in this block are caught, control still reaches Task.Run and the
                // dialog still gets hidden.
                WindowManager.ShowWaitDialog();

                // FindByName gives null when the view has no element with that name, so each tap
                // binding is optional per view.
                var currentVehicleTap = ContentView.FindByName<BoxView>("boxViewIndexTapCurrentVehicle");

                if(currentVehicleTap != null)
                {
                    currentVehicleTap.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = new Command(() => CurrentVehicleTapped(this, new EventArgs()))
                    });
                }

                var currentTrailerTap = ContentView.FindByName<BoxView>("boxViewIndexTapCurrentTrailer");

                if(currentTrailerTap != null)
                {
                    currentTrailerTap.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = new Command(() => CurrentTrailerTapped(this, new EventArgs()))
                    });
                }


                var defaultVehicleTap = ContentView.FindByName<BoxView>("boxViewDefaultVehicleTap");
                if(defaultVehicleTap != null)
                {
                    defaultVehicleTap.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = new Command(() => DefaultVehiclePicker_Tapped(this, new EventArgs()))
                    });
                }

                ToolbarItems.Add(new ToolbarItem
                {
                    Text = LanguageManager.GetString("ChangeVehicleSelectVehicleRefresh"),
                    IconImageSource = ToolBarIconHelper.GetName("refresh", Core.ClientDataCache.ToolbarIconThemeMode),
                    Command = CurrentView.RefreshVehicles,
                });
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // The task is not awaited, so this method returns at once while Reload runs off the UI
            // thread.
            var task = Task.Run(() =>
            {
                try
                {
                    CurrentView.Reload();
                }
                catch(Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    // Running in finally hides the dialog even if Reload throws. BeginInvoke moves
                    // the call back onto the dispatcher thread.
                    CurrentDispatcher.BeginInvoke((Action)(() => WindowManager.HideWaitDialog()));
                }

            });
        }

        /// <summary>
        /// In this async void handler, errors after the await are caught here. The flag stays set
        /// for the whole time the picker is open, so other taps are ignored until it closes.
        /// </summary>
        private async void CurrentVehicleTapped(object sender, EventArgs e)
        {
            try
            {
                if(this.CanActionRun())
                {
                    var vehicle = await CardGroupIndexPage.SelectItem(LanguageManager.GetString("ChangeVehicleSelectVehicleTitle"), LanguageManager.GetString("ChangeVehicleSelectVehicleSearchLabel"), CurrentView.BuildVehicleCollection(), (IEnumerable<Vehicle> collection, string search) => CurrentView.Filter(collection, search), nameof(Vehicle.FleetName), true);

                    // A null result leaves the current selection unchanged.
                    if(vehicle != null)
                    {
                        CurrentView.SelectedVehicle = vehicle;
                    }

                    actionRunning = false;
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                actionRunning = false;
            }
        }

        private async void CurrentTrailerTapped(object sender, EventArgs e)
        {
            try
            {
                if(this.CanActionRun())
                {
                    // Follows the same path as the vehicle handler but uses the trailer
                    // collection, and sets SelectedTrailer.
                    var trailer = await CardGroupIndexPage.SelectItem(LanguageManager.GetString("ChangeVehicleSelectVehicleTitle"), LanguageManager.GetString("ChangeVehicleSelectVehicleSearchLabel"), CurrentView.BuildTrailerCollection(), (IEnumerable<Vehicle> collection, string search) => CurrentView.Filter(collection, search), nameof(Vehicle.FleetName), true);

                    if(trailer != null)
                    {
                        CurrentView.SelectedTrailer = trailer;
                    }

                    actionRunning = false;
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                actionRunning = false;
            }
        }

        private void DefaultVehiclePicker_Tapped(object sender, EventArgs e)
        {
            try
            {
                if(this.CanActionRun())
                {
                    // The connection check applies only to this application identifier on Android.
                    // Every other build goes straight to the command.
                    if(Device.RuntimePlatform == "Android" && MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.locationtracker")
                    {
                        if(Network.FetchStatus() == NetworkStatus.NoConnection)
                        {
                            MessageWindow.Show(LanguageManager.GetString("ChangeVehicleNoConnection"), MessageWindowIconEnum.Error);
                            // The flag must be reset before this early return, or every later tap
                            // would be refused.
                            actionRunning = false;
                            return;
                        }
                    }

                    // Execute is called with a null parameter. The flag is cleared as soon as it
                    // returns.
                    CurrentView.DriveDefaultVehicle.Execute(null);

                    actionRunning = false;
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                actionRunning = false;
            }
        }

        /// <summary>
        /// Test-and-set under the lock: the first caller gets true and sets the flag, and later
        /// callers get false until a handler resets it. For example, with two rapid taps, the first
        /// runs and the second does nothing.
        /// </summary>
        protected bool CanActionRun()
        {
            var run = false;

            lock(this.actionKey)
            {
                if(!actionRunning)
                {
                    this.actionRunning = true;
                    run = true;
                }
            }

            return run;
        }
    }
}
