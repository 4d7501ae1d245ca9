/*
 * Shows a driver's tachograph limit summary, bound to a DriverLimitDisplayViewModel that is loaded
 * asynchronously when the page initializes. When loading finishes, the stored page preferences are
 * restored according to the login method. For a driver login with no selected units, the selection
 * is narrowed to the logged-in driver, saved and refreshed. Previous and next buttons step the
 * view model's SelectedIndex across the selected drivers. Tapping a limit type pushes a detail
 * page that receives the matching collection and the selected driver.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base.ViewModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Dashboards;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverLimitPage : BasicPage
    {
        /// <summary>
        /// Returns null until the binding context is a DriverLimitDisplayViewModel; the button and
        /// list handlers dereference it without a check, so they rely on initialization having set
        /// it.
        /// </summary>
        public DriverLimitDisplayViewModel CurrentView
        {
            get
            {
                return BindingContext as DriverLimitDisplayViewModel;
            }
        }

        /// <summary>
        /// Preferences are fetched under CacheKey, so they are stored under this page's class name.
        /// </summary>
        public override NameValueItemCollection PagePreferences => Preference.FetchName(CacheKey).SettingCollection;

        public override string CacheKey => nameof(DriverLimitPage);

        public DriverLimitPage()
        {
            CancelAutoRefresh = true;
            InitializeComponent();

            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Settings",
                IconImageSource = ToolBarIconHelper.GetName("settings", ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(() => {
                    // The settings page is given the live view model and this page's title, so
                    // changes made there act on the same instance.
                    SettingNavigator.Show<DriverYearRangePage>(CurrentView, Title);
                })
            });

            // The list handlers below clear their own selection, so both lists behave as tap
            // targets rather than keeping a highlighted row.
            buttonPrevious.Clicked += buttonPrevious_Clicked;
            buttonNext.Clicked += buttonNext_Clicked;
            listViewLimitTypes.ItemSelected += listViewLimitTypes_ItemSelected;
            listViewLimitSummary.ItemSelected += listViewLimitSummary_ItemSelected;
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverLimitDisplayViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // A driver login only changes the selection when nothing is selected yet; otherwise
            // neither branch runs and no refresh is triggered here.
            if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.Driver && CurrentView.SelectedUnitIdCollection.Count == 0)
            {
                (context as IDashboardModel).Id = CacheKey;
                (context as IDashboardModel).OnResume(PagePreferences);
                // Clearing every check first ensures that only the driver's own id remains
                // selected.
                CurrentView.UnCheckAll();
                CurrentView.SelectUnits(new List<long>() { DriverSettings.Current.Driver.Id });
                // The narrowed selection is saved before refreshing, so the stored preferences
                // match the data being loaded.
                SettingNavigator.SavePreferences(this);
                CurrentView.Refresh.Execute(null);
            }
            else if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.Basic || MasApplication.Current.AuthenticationMethod == AuthenticationMethods.FormsBased)
            {
                (context as IDashboardModel).Id = CacheKey;
                (context as IDashboardModel).OnResume(PagePreferences);
                // Basic and forms-based (office) logins restore the saved preferences unchanged and reload with
                // whatever drivers were stored.
                CurrentView.Refresh.Execute(null);
            }

            // This only makes the buttons visible; hiding them for one or zero drivers is handled
            // in CurrentViewActionCompleted.
            if (CurrentView.SelectedCount > 1)
            {
                buttonPrevious.IsVisible = true;
                buttonNext.IsVisible = true;
            }
        }

        private void buttonPrevious_Clicked(object sender, EventArgs e)
        {
            // Keeps SelectedIndex at 0 or above; pressing Previous on the first driver does
            // nothing.
            if (CurrentView.SelectedIndex > 0)
            {
                CurrentView.SelectedIndex--;
            }
        }

        private void buttonNext_Clicked(object sender, EventArgs e)
        {
            // Keeps SelectedIndex at most SelectedCount - 1; with 3 drivers, Next stops at index
            // 2.
            if (CurrentView.SelectedIndex < CurrentView.SelectedCount - 1)
            {
                CurrentView.SelectedIndex++;
            }
        }

        private void buttonSummary_Clicked(object sender, EventArgs e)
        {
        }

        private void buttonList_Clicked(object sender, EventArgs e)
        {
        }

        private void listViewLimitSummary_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection straight away means a tapped summary row never stays
            // selected.
            listViewLimitSummary.SelectedItem = null;
        }

        private void listViewLimitTypes_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (listViewLimitTypes.SelectedItem != null)
            {
                // Matches on the item's ToString text, so these labels must equal the list entries
                // exactly; any other text falls through and pushes nothing.
                switch (listViewLimitTypes.SelectedItem.ToString())
                {
                    case "Driving limits":
                        // An empty collection opens no detail page, so tapping a type with no data
                        // has no visible effect.
                        if (CurrentView.TachoDrivingLimitCollection.Count > 0)
                        {
                            // Each detail page receives its data through Parameters, keyed by the
                            // collection's name, along with the currently selected driver.
                            WindowManager.PushAsync(new DriverDrivingLimitPage()
                            {
                                Parameters =
                                {
                                    {"TachoDrivingLimitCollection", CurrentView.TachoDrivingLimitCollection},
                                    {"SelectedDriver", CurrentView.SelectedDriver}
                                }
                            });
                        }
                        break;
                    case "Working time directive limits":
                        if (CurrentView.TachoWTDLimitCollection.Count > 0)
                        {
                            WindowManager.PushAsync(new DriverWTDLimitPage()
                            {
                                Parameters =
                                {
                                    {"TachoWTDLimitCollection", CurrentView.TachoWTDLimitCollection},
                                    {"SelectedDriver", CurrentView.SelectedDriver}
                                }
                            });
                        }
                        break;
                    case "Rests and breaks":
                        if (CurrentView.RestAndBreaksComplianceCollection.Count > 0)
                        {
                            WindowManager.PushAsync(new DriverRestsAndBreaksPage()
                                {
                                    Parameters =
                                    {
                                        {"RestAndBreaksComplianceCollection", CurrentView.RestAndBreaksComplianceCollection},
                                        {"SelectedDriver", CurrentView.SelectedDriver}
                                    }
                                });
                        }
                        break;
                    case "Working time directive breaks":
                        if (CurrentView.TachoWTDBreakComplianceCollection.Count > 0)
                        {
                            WindowManager.PushAsync(new DriverWTDBreakPage()
                            {
                                Parameters =
                                {
                                    {"TachoWTDBreakComplianceCollection", CurrentView.TachoWTDBreakComplianceCollection},
                                    {"SelectedDriver", CurrentView.SelectedDriver}
                                }
                            });
                        }
                        break;
                }
            }
            // Setting the selection to null raises ItemSelected again with no item, which the null
            // check above ignores. Clearing it lets the user tap the same row again.
            listViewLimitTypes.SelectedItem = null;
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only a completed "SelectedItem" action re-evaluates the buttons. For example, a
            // SelectedCount of 1 hides both buttons, and a count of 2 shows them.
            if (e.ActionType == ViewActionType.Completed && e.Message == "SelectedItem")
            {
                // If CurrentView is null, the lifted comparison is false, so the buttons are
                // hidden.
                if (CurrentView?.SelectedCount > 1)
                {
                    buttonPrevious.IsVisible = true;
                    buttonNext.IsVisible = true;
                }
                else
                {
                    buttonPrevious.IsVisible = false;
                    buttonNext.IsVisible = false;
                }
            }
        }
    }
}
