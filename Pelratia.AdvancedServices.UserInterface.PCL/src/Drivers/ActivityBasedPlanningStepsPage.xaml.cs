/*
 * Shows a driver's allocated load as an ordered list of planning steps, with an
 * ActivityBasedPlanningStepsModel as the binding context. Once the data context is ready,
 * InitializeCompleted wires tap handling for non-V2 views, appends a load identifier to the title,
 * builds the toolbar and subscribes to model property changes; hasLoaded then lets OnAppearing
 * refresh the list on later appearances. Row taps and the model's navigation actions both lead to
 * the manifest items page or the progress screen for one step. SendRoute gathers the outstanding
 * steps into a compressed NavigationCriteria and hands it to the navigation app once the driver
 * confirms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivityBasedPlanningStepsPage : DynamicPage<ActivityBasedPlanningStep>
    {
        /// <summary>
        /// Set only at the end of a successful InitializeCompleted, so OnAppearing does not refresh
        /// before the model handlers and toolbar exist; the first refresh is made by
        /// InitializeCompleted itself.
        /// </summary>
        bool hasLoaded;
        /// <summary>
        /// Stays false when no ITomTom implementation is registered; when true it shows the
        /// navigate toolbar item without the company setting and switches the route prompt to its
        /// fixed wording.
        /// </summary>
        bool tomtomEnabled = false;

        /// <summary>
        /// Null until the binding context is set to this model type; most members below dereference
        /// it unchecked, so they assume initialization has completed.
        /// </summary>
        public ActivityBasedPlanningStepsModel CurrentView => BindingContext as ActivityBasedPlanningStepsModel;

        public override string DefaultTitle => Application.LanguageManager.GetString("ActivityBasedPlanningDefaultTitle");

        protected override ContentView DefaultView
        {
            get
            {
                // UI version 2 gets the V2 view; version 1 and any other value fall back to the V1
                // view.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 1:
                        return new DefaultViews.V1.ActivityBasedPlanningStepsView();
                    case 2:
                        return new DefaultViews.V2.ActivityBasedPlanningStepsView();
                }

                return new DefaultViews.V1.ActivityBasedPlanningStepsView();
            }
        }

        public ActivityBasedPlanningStepsPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Only starts creating the model; setup that needs the model sits in
            // InitializeCompleted rather than here.
            InitializeDataContextAsync<ActivityBasedPlanningStepsModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                var getTomTom = DependencyService.Get<ITomTom>();
                if (getTomTom != null)
                {
                    tomtomEnabled = getTomTom.TomTomEnabled;
                }

                // The V2 view gets no tap handler here; for any other version the list named
                // "listViewItems" is wired when the view contains it.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        break;
                    default:
                        var msView = ContentView.FindByName<ListView>("listViewItems");
                        if (msView != null)
                        {
                            // Detaching before attaching keeps exactly one subscription if this
                            // runs again, so a single tap cannot push the manifest page twice.
                            msView.ItemTapped -= ListViewItems_ItemTapped;

                            msView.ItemTapped += ListViewItems_ItemTapped;
                        }
                        break;
                }

                // The title change is queued on the dispatcher with its own try, because an
                // exception inside the queued delegate would not reach the outer catch. For
                // example, with the Bravolin company a title "Steps" becomes "Steps - " plus the
                // LoadReference; other companies get the LoadNumber instead.
                CurrentDispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        if (Application.CompanyId == CompanyLogic.Bravolin.COMPANY_ID)
                        {
                            Title = $"{Title} - {CurrentView.AllocatedLoad.LoadReference}";
                        }
                        else
                        {
                            Title = $"{Title} - {CurrentView.AllocatedLoad.LoadNumber}";
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                });

                // HideCompletedSteps is a nullable flag: null means no toggle item at all, while
                // true or false decides which toggle item is shown.
                if (CurrentView.HideCompletedSteps != null)
                {
                    AddToggleToolbarItem();
                }

                // ToggleCompletedSteps rebuilds the toolbar with this same condition, so the two
                // must stay in step.
                if (ClientDataCache.GetCompanySettingToType<bool>("PelratiaNavigationEnabledManifests") || tomtomEnabled)
                {
                    ToolbarItems.Add(new ToolbarItem
                    {
                        Text = Application.LanguageManager.GetString("ActivityBasedPlanningNavigateToolbarText"),
                        IconImageSource = ToolBarIconHelper.GetName("navigation_dark", ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() => SendRoute())
                    });
                }

                // The subscription keeps the "no steps" label in sync with the model after the
                // refresh below.
                CurrentView.PropertyChanged += CurrentView_PropertyChanged;

                CurrentView.RefreshCollection();

                hasLoaded = true;
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        void CurrentView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                // Only IsNoStepsLabelVisible is handled; the label lives in the swappable
                // ContentView, so it is looked up by name each time and changed on the dispatcher.
                if (e.PropertyName == nameof(CurrentView.IsNoStepsLabelVisible))
                {
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        try
                        {
                            var noStepsLabel = ContentView.FindByName<Label>("noStepsLabel");
                            if (noStepsLabel != null)
                            {
                                noStepsLabel.IsVisible = CurrentView.IsNoStepsLabelVisible;
                            }
                        }
                        catch (Exception exception)
                        {
                            ErrorLogger.WriteLog(exception);
                        }
                    });
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        protected override void OnAppearing()
        {
            try
            {
                base.OnAppearing();

                // Skips the refresh until InitializeCompleted has finished, since the model may
                // not exist yet.
                if (CurrentView != null && hasLoaded)
                {
                    CurrentView.RefreshCollection();
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            // The base call sits outside the try, so its exceptions are not logged here.
            base.CurrentViewActionCompleted(sender, e);
            
            try
            {
                // Only navigation actions with these two messages act, both on the model's
                // SelectedStep; any other message is ignored.
                if (e.ActionType == ViewActionType.Navigation)
                {
                    if (e.Message == "ShowStepDetails")
                    {
                        NavigateToManifestItemsPage(CurrentView.SelectedStep);
                    }
                    else if (e.Message == "ProgressStep")
                    {
                        NavigateToProgressScreen(CurrentView.SelectedStep);
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        void AddToggleToolbarItem()
        {
            // When completed steps are hidden, the item offers to show them with the "invisible"
            // icon; otherwise it offers to hide them with the "visible" icon.
            if (CurrentView.HideCompletedSteps == true)
            {
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = Application.LanguageManager.GetString("ActivityBasedPlanningToggleShowMessage"),
                    IconImageSource = ToolBarIconHelper.GetName("invisible", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() => ToggleCompletedSteps())
                });
            }
            else
            {
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = Application.LanguageManager.GetString("ActivityBasedPlanningToggleHideMessage"),
                    IconImageSource = ToolBarIconHelper.GetName("visible", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() => ToggleCompletedSteps())
                });
            }
        }

        void ToggleCompletedSteps()
        {
            try
            {
                // After the model toggles, the whole toolbar is cleared and rebuilt so the toggle
                // text and icon match the new state; clearing also drops the navigate item, which
                // is why it is added again below.
                CurrentView.ToggleCompletedSteps.Execute(null);

                ToolbarItems.Clear();

                AddToggleToolbarItem();

                if (ClientDataCache.GetCompanySettingToType<bool>("PelratiaNavigationEnabledManifests") || tomtomEnabled)
                {
                    ToolbarItems.Add(new ToolbarItem
                    {
                        Text = Application.LanguageManager.GetString("ActivityBasedPlanningNavigateToolbarText"),
                        IconImageSource = ToolBarIconHelper.GetName("navigation_dark", ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() => SendRoute())
                    });
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        async void SendRoute()
        {
            try
            {
                var criteria = new NavigationCriteria();

                // Steps are visited in DisplayIndex order and completed ones are skipped. For
                // example, DisplayIndex 1 completed and 2 and 3 outstanding give two addresses
                // with StopSequence 2 and 3.
                foreach (var step in CurrentView.SourceCollection.OrderBy(x => x.DisplayIndex))
                {
                    if (!step.IsCompleted)
                    {
                        // Reassigned for each outstanding step, so the criteria ends up with the
                        // parameters of the last outstanding step's first manifest item.
                        criteria.NavigationParameters = step.ManifestCollection.FirstOrDefault().NavigationParameters;

                        var navigationAddress = new NavigationAddress
                        {
                            LoadReference = step.LoadId,
                            LoadDate = step.LoadDate,
                            StopSequence = step.DisplayIndex
                        };

                        // Every collection and delivery stage id of the step is carried, while the
                        // address below comes from one stage only.
                        navigationAddress.CollectionStageGuidCollection.AddRange(step.CollectionIds);
                        navigationAddress.DeliveryStageGuidCollection.AddRange(step.DeliveryIds);

                        // A step with any collection stage uses the collection address of its
                        // first collection stage; otherwise the delivery address of its first
                        // delivery stage. The null-conditionals leave Address null when no
                        // manifest item matches.
                        if (step.CollectionIds.Count > 0)
                        {
                            navigationAddress.Address = step.ManifestCollection.Where(o =>
                                    o.StageId == step.CollectionIds.FirstOrDefault())
                                ?.FirstOrDefault()?.Collection?.Address;
                        }
                        else
                        {
                            navigationAddress.Address = step.ManifestCollection.Where(o =>
                                    o.StageId == step.DeliveryIds.FirstOrDefault())
                                ?.FirstOrDefault()?.Delivery?.Address;
                        }

                        criteria.NavigationAddressCollection.Add(navigationAddress);
                    }
                }

                // With no outstanding stops a toast replaces the confirmation dialog.
                if (criteria.NavigationAddressCollection.Count > 0)
                {
                    // The TomTom case uses fixed English text; otherwise the message and title
                    // come from the language manager.
                    if (await MessageWindow.ShowAsync(
                        (tomtomEnabled ? "The TomTom device will attempt to route to the outstanding stops, would you like to continue?" : Application.LanguageManager.GetString("ActivityBasedPlanningNavigationText")),
                        (tomtomEnabled ? "Plan route" : Application.LanguageManager.GetString("ActivityBasedPlanningNavigationTitle")),
                        Application.LanguageManager.GetString("ActivityBasedPlanningNavigationPositive"),
                        Application.LanguageManager.GetString("ActivityBasedPlanningNavigationNegative")))
                    {
                        // The criteria is compressed to a string before being passed through the
                        // application switcher.
                        DependencyService.Get<IApplicationSwitcher>()
                            .OpenPelratiaNavigation(CompressionManager.ToCompressedString<NavigationCriteria>(criteria));
                    }
                }
                else
                {
                    WindowManager.ShowToast(Application.LanguageManager.GetString("ActivityBasedPlanningNavigationNoStops"));
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        void ListViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // The comparison is on the exact runtime type, so items of any other type,
                // subclasses included, are ignored.
                if (e.Item.GetType() != typeof(ActivityBasedPlanningStep))
                {
                    return;
                }

                var tappedItem = e.Item as ActivityBasedPlanningStep;

                NavigateToManifestItemsPage(tappedItem);

                // Remove highlighting in ListView rows.
                var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                {
                    listViewItems.SelectedItem = null;
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        private void NavigateToManifestItemsPage(ActivityBasedPlanningStep step)
        {
            try
            {
                // The model is updated for this step before the navigation parameters are built.
                CurrentView.SetStepCheckState(step);

                // Load-level values come from AllocatedLoad, while the manifest collection and the
                // step itself come from the chosen step; the keys are what the pushed page reads.
                var parameters = new NameValueItemCollection();

                parameters.Add(new NameValueItem { Key = "LoadReference", Value = CurrentView.AllocatedLoad.LoadReference });
                parameters.Add(new NameValueItem { Key = "LoadDate", Value = CurrentView.AllocatedLoad.LoadDate });
                parameters.Add(new NameValueItem { Key = "DriverManifestCollection", Value = step.ManifestCollection });
                parameters.Add(new NameValueItem { Key = "LoadNumber", Value = CurrentView.AllocatedLoad.LoadNumber });
                parameters.Add(new NameValueItem { Key = "LoadState", Value = CurrentView.AllocatedLoad.State });
                parameters.Add(new NameValueItem { Key = "ActivityBasedPlanningStep", Value = step });

                WindowManager.PushAsync<ManifestItemsForLoadPage>(parameters);
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        private void NavigateToProgressScreen(ActivityBasedPlanningStep step)
        {
            try
            {
                // ToList hands the progress screen a list built from the step's manifest
                // collection.
                PageNavigationHelper.NavigateToProgressScreen(step.ManifestCollection.ToList());
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }
    }
}
