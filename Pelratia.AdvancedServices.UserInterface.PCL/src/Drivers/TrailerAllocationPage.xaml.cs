/*
 * Drives the trailer allocation screen, choosing a version 1 or version 2 layout from the cached
 * UI version of the current application. After initialization it attaches handlers to named
 * controls in the content view. It shows a wait dialog while the view model reloads on a
 * background task, then hides the dialog through the dispatcher. A tap on the picker box opens a
 * searchable card index, and the trailer chosen there is stored on the view model. The version 1
 * yes/no group toggles the add-trailer controls and the AddTrailer flag, and geolocator updates
 * are copied into the view model's current position.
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
    public partial class TrailerAllocationPage : SaveablePage<TrailerAllocationModel>
    {
        public override string DefaultTitle
        {
            get
            {
                // A UI version of 2 uses the vehicles summary text from driver settings; any other
                // value falls back to the localized trailer selection title.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        return DriverSettings.Current.VehiclesSummary;
					default:
                        return AdvancedServices.Core.Application.LanguageManager.GetString("TrailerSelectionDefaultTitle");                        
                }
            }
        }

        protected override ContentView DefaultView
        {
            get
            {
                // The same UI version check picks the layout: 2 builds the V2 selection view, and
                // every other value builds the V1 allocation view.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        return new UserInterface.Drivers.DefaultViews.V2.TrailerSelectionView();
                    default:
                        return new UserInterface.Drivers.DefaultViews.V1.TrailerAllocationView();
                }

            }
        }

        #region Constructors

        public TrailerAllocationPage()
        {
            this.InitializeComponent();
            this.EnableConfirmClose();
            this.DisableBackgroundSyncService();
            this.EnableGeolocator();
        }

        #endregion Constructors

        protected override void GeolocatorPositionChanged(Pelratia.Base.Spatial.PositionEventArgs e)
        {
            // An update with no args or no position, or one that arrives while CurrentView is
            // null, is dropped rather than stored.
            if (e != null && e.Position != null && this.CurrentView != null)
            {
                this.CurrentView.CurrentPosition = e.Position.ToGeoPoint();
            }
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // The dialog stays up through the synchronous wiring below and is hidden only when the
            // background reload at the end of this method finishes.
            WindowManager.ShowWaitDialog();

            try
            {
                // Controls are looked up by name because the two layouts differ; if the chosen
                // layout has no such box, no tap handler is attached, and a lookup failure is
                // logged without stopping the rest of initialization.
                var boxViewTrailerIndexPickerTap = this.ContentView.FindByName<BoxView>("boxViewTrailerIndexPickerTap");

                if (boxViewTrailerIndexPickerTap != null)
                {
                    TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
                    tapGestureRecognizer.Tapped += TrailerIndexPicker_Tapped;
                    boxViewTrailerIndexPickerTap.GestureRecognizers.Add(tapGestureRecognizer);
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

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

                    // ChangeStatus only posts work to the dispatcher, so the button text may be
                    // set after the background Reload below has already started.
                    ChangeStatus();
                    break;
            }

            // Reload runs off the UI thread, so the dialog must be hidden through the dispatcher.
            // If Reload throws, the error is logged and the dialog is still hidden.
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

                CurrentDispatcher.BeginInvoke(() =>
                {
                    WindowManager.HideWaitDialog();
                });
            });
        }

        private void ChangeStatus()
        {
            if (this.CurrentView != null)
            {
                // The lambda runs on the UI thread, so the button can be updated directly after
                // awaiting GetButtonText; errors from the lookup or the await are logged instead
                // of escaping.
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
            // The switch reads Index from the tapped Segment: 0 hides the add-trailer grid and
            // picker entry and clears AddTrailer, 1 shows them and sets it, and any other index
            // changes nothing.
            switch ((e.Item as Common.UI.Segment).Index)
            {
                case 0: //No selected, hide
                    try
                    {
                        // If a control lookup fails, the exception is logged, any control after it
                        // keeps its old visibility, and the AddTrailer flag below is still
                        // updated.
                        var gridAddTrailer = this.ContentView.FindByName<Grid>("gridAddTrailer");
                        gridAddTrailer.IsVisible = false;
                        var trailerIndexPicker = this.ContentView.FindByName<Entry>("trailerIndexPicker");
                        trailerIndexPicker.IsVisible = false;
                    }
                    catch (System.Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }

                    this.CurrentView.AddTrailer = false;

                    break;
                case 1: //Yes selected, show
                    try
                    {
                        var gridAddTrailer = this.ContentView.FindByName<Grid>("gridAddTrailer");
                        gridAddTrailer.IsVisible = true;
                        var trailerIndexPicker = this.ContentView.FindByName<Entry>("trailerIndexPicker");
                        trailerIndexPicker.IsVisible = true;
                    }
                    catch (System.Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }

                    this.CurrentView.AddTrailer = true;

                    break;
            }
        }

        /// <summary>
        /// Guards TrailerIndexPicker_Tapped: a tap that arrives while the picker from an earlier
        /// tap is still awaited is ignored, so only one picker opens at a time.
        /// </summary>
        private bool isSelecting = false;
        private async void TrailerIndexPicker_Tapped(object sender, EventArgs e)
        {
            if (!isSelecting)
            {
                isSelecting = true;

                try
                {
                    // The picker gets localized title and search text, a trailer collection built
                    // fresh from the view model, and a filter that passes each search string to
                    // the view model's Filter.
                    var result = await CardGroupIndexPage.SelectItem(AdvancedServices.Core.Application.LanguageManager.GetString("TrailerSelectionPickerTitle"),
                                                                           AdvancedServices.Core.Application.LanguageManager.GetString("TrailerSelectionPickerSearchBar"),
                                                                           this.CurrentView.BuildTrailerCollection(),
                                                                           (collection, search) => this.CurrentView.Filter(collection, search),
                                                                           "FleetName"
                                                                           );

                    // A null result leaves the current selection and the registration entry
                    // untouched.
                    if (result != null)
                    {
                        CurrentView.SelectedTrailer = result;

                        //Lets check if this is a new trailer or one that we know
                        var registrationEntry = this.ContentView.FindByName<Entry>("entryTrailerRegistration");
                        
                        if (registrationEntry != null)
                        {
                            // Only an Id of -1 makes the registration entry visible: a selected
                            // trailer with Id 17 hides it, and one with Id -1 shows it.
                            if (CurrentView.SelectedTrailer.Id != -1)
                            {
                                registrationEntry.IsVisible = false;
                            }
                            else
                            {
                                registrationEntry.IsVisible = true;
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                // The flag is cleared after the catch, so even a failed selection lets the next
                // tap open the picker again.
                isSelecting = false;
            }
        }

    }
}
