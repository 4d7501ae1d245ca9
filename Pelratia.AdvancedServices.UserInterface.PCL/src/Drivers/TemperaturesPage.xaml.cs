/*
 * Hosts the temperatures form as a saveable page with context caching turned off. On a dialog
 * view, the back button runs the view's Finish command instead of leaving the page. Dialog and
 * read-only views have their buttonComplete relabelled with a localized done label, while editable
 * views ask for confirmation before closing. Read-only views also get a refresh toolbar item bound
 * to the view's Refresh command. A "Done" Command action pops the window and is not passed to the
 * base handler.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TemperaturesPage
        : SaveablePage<TemperaturesModel>
    {
        public override string DefaultTitle => DriverSettings.Current.VehiclesSummary;

        protected override ContentView DefaultView => new TemperaturesView();

        public TemperaturesPage()
        {
            InitializeComponent();

            this.DisableContextCaching();
        }

        /// <summary>
        /// Returning true tells Xamarin.Forms the back press is handled, so the page is not popped
        /// by default.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            try
            {
                if (this.CurrentView.DialogView)
                {
                    this.CurrentView.Finish.Execute(null);

                    return true;
                }
                else
                {
                    return base.OnBackButtonPressed();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);

                // On an error the back press is still consumed, so the page stays open rather than
                // closing in an unknown state.
                return true;
            }
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                if (this.CurrentView != null)
                {
                    // Confirm-close is enabled only for views that are neither dialogs nor
                    // read-only.
                    if (this.CurrentView.DialogView || this.CurrentView.ReadOnly)
                    {
                        // The lookup returns null if the view's layout has no control named
                        // buttonComplete, and the relabel is then skipped.
                        var doneButton = this.ContentView.FindByName<Button>("buttonComplete");

                        if (doneButton != null)
                        {
                            doneButton.Text = Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("TemperatureDoneButtonLabel");
                        }
                    }
                    else
                    {
                        this.EnableConfirmClose();
                    }

                    // This check is separate from the one above, so a read-only dialog gets both
                    // the relabelled button and the refresh item.
                    if (this.CurrentView.ReadOnly == true)
                    {
                        this.ToolbarItems.Add(new ToolbarItem()
                        {
                            Text = Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("JobDetailsStatusHistoryOption"),
                            IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                            Command = this.CurrentView.Refresh
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            // Marks the "Done" command as handled so that the base handler is skipped for it,
            // while every other action still reaches the base.
            bool handled = false;

            if (e.ActionType == ViewActionType.Command)
            {
                if (e.Message == "Done")
                {
                    // The pop is not awaited, so this method returns before the navigation
                    // finishes.
                    WindowManager.PopAsync();

                    handled = true;
                }
            }

            if (!handled)
            {
                base.CurrentViewActionCompleted(sender, e);
            }
        }
    }
}
