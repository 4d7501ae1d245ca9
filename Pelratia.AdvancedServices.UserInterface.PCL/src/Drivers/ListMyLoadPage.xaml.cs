/*
 * Shows a driver's allocated loads and routes the driver from a chosen load to the next page. The
 * version number from ClientDataCache.UiVersion picks the default title, the default content view
 * and which controls get wired; version 2 has its own path, and version 1 and any other value
 * share one path. After the data context is initialised, InitializeCompleted hooks list taps, the
 * progress button, view-model property changes and the toolbar, then triggers the first refresh.
 * Taps and the progress button end in SelectLoad or in a check of manifest states before a page is
 * pushed with a NameValueItemCollection. Nearly every handler catches exceptions and passes them
 * to ErrorLogger instead of letting them reach the UI.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using static Pelratia.AdvancedServices.Core.Application;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListMyLoadPage : DynamicPage<AllocatedLoad>
	{
		/// <summary>
		/// Static shortcut to the application's LanguageManager, which is used for every localised
		/// string on the page.
		/// </summary>
		private static LanguageManager LanguageManager => Core.Application.LanguageManager;
		/// <summary>
		/// Set only at the end of InitializeCompleted; until then OnAppearing skips its refresh,
		/// because InitializeCompleted does the first refresh itself.
		/// </summary>
		private bool hasLoaded = false;
        /// <summary>
        /// An empty value means no key has been computed yet; CacheKey fills it lazily and
        /// UpdateCacheName appends to it.
        /// </summary>
        private string cacheKey = "";

		/// <summary>
		/// Null until the page's BindingContext is a MyLoadCollection, so callers that may run
		/// earlier check for null first.
		/// </summary>
		public MyLoadCollection CurrentView
		{
			get => BindingContext as MyLoadCollection;
		}

		public override string DefaultTitle
		{
            get
            {
                // Version 1 and any unknown version use the localised default title; only version
                // 2 uses the vehicle summary from DriverSettings.
                int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                switch (uiVersion)
                {
                    case 1:
                        return LanguageManager.GetString("LoadListDefaultTitle");
                    case 2:
                        return DriverSettings.Current.VehiclesSummary;
                    default:
                        return LanguageManager.GetString("LoadListDefaultTitle");
                }
            }
		}

		protected override ContentView DefaultView
		{
            get
            {
                // Same version rule as DefaultTitle: 2 selects the V2 load list view, and anything
                // else falls back to the V1 view.
                int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                switch (uiVersion)
                {
                    case 1:
                        return new DefaultViews.V1.ListMyLoadView();
                    case 2:
                        return new DefaultViews.V2.LoadListView();
                    default:
                        return new DefaultViews.V1.ListMyLoadView();
                }
            }
        }

		/// <summary>
		/// Computed once from the base key and then cached; after UpdateCacheName has run, the
		/// field is no longer empty, so the appended value is returned instead.
		/// </summary>
		public override string CacheKey
		{
			get
			{
				if (string.IsNullOrEmpty(cacheKey))
				{
					cacheKey = base.CacheKey;
				}

				return cacheKey;
			}
		}

		/// <summary>
		/// Appends to whatever the field already holds. With an empty field, a base key "K" and arg
		/// "a", the result is "K.a"; calling again with "b" gives "K.aK.b".
		/// </summary>
		internal void UpdateCacheName(string arg)
		{
			cacheKey = cacheKey + base.CacheKey + "." + arg;
		}

        public ListMyLoadPage()
		{
			InitializeComponent();
		}

		protected override void OnInitialize()
		{
			// Starts loading the MyLoadCollection context; InitializeCompleted runs when that
			// finishes and does the rest of the page setup.
			InitializeDataContextAsync<MyLoadCollection>();
		}

		protected override void InitializeCompleted(object context)
		{
			try
			{
				// The base call runs first so that ContentView and the binding context exist
				// before controls are looked up and CurrentView is used.
				base.InitializeCompleted(context);
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 1:
                        // Unless loads are fetched by driver manifests, the title gets the current
                        // vehicle registration appended, for example "Loads - AB12CDE". The title
                        // is set on the dispatcher, and a failure there is only logged.
                        if (ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests") == false)
						{
	                        CurrentDispatcher.BeginInvoke(
	                            () =>
	                                {
	                                    try
	                                    {
		                                    Title = $"{Title} - {DriverSettings.Current.CurrentVehicleRegistration}";
	                                    }
	                                    catch (Exception e)
	                                    {
		                                    ErrorLogger.WriteLog(e);
	                                    }
	                                });
	                    }


	                    // If looking the control up as a Button throws, the fallback looks the
	                    // same name up as an ImageButton for a fixed set of companies.
	                    try
	                    {
		                    var buttonProgressLoad = ContentView.FindByName<Button>("buttonProgressLoad");
		                    if (buttonProgressLoad != null)
		                    {
			                    buttonProgressLoad.Clicked += buttonProgressLoad_Clicked;
		                    }
	                    }
	                    catch
	                    {
		                    BackwardCompatibilityCheck();
	                    }

                        // In this path the toggle menu item is added only when the view model does
                        // not ask to hide its icon.
                        if (CurrentView.HideCompletedLoadsIcon == false)
						{
							AddToggleCompletedLoadsMenuItem();
						}

				        break;
                    case 2:
                        // When completed loads must always be hidden, they are forced hidden and
                        // no toggle is offered; otherwise the driver can toggle them.
                        if (CurrentView.AlwaysHideCompletedLoads)
                        {
                            CurrentView.HideCompletedLoads = true;
                        }
                        else
                        {
                            AddToggleCompletedLoadsMenuItem();
                        }

                        // With only one page on the navigation stack there is nothing beneath to
                        // go back to, so the close section is hidden; the "Close" action pops one
                        // page.
                        if (WindowManager.navigationPage.Navigation.NavigationStack.Count == 1)
                        {
                            var gridCloseSection = ContentView.FindByName<Grid>("gridCloseSection");
                            if(gridCloseSection != null)
                                gridCloseSection.IsVisible = false;
                        }

                        break;
                    default:
                        // Identical to the version 1 branch, so unknown versions behave like
                        // version 1.
                        if (ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests") == false)
                        {
                            CurrentDispatcher.BeginInvoke(
                                () =>
                                {
                                    try
                                    {
                                        Title = $"{Title} - {DriverSettings.Current.CurrentVehicleRegistration}";
                                    }
                                    catch (Exception e)
                                    {
                                        ErrorLogger.WriteLog(e);
                                    }
                                });
                        }

                        try
                        {
                            var buttonProgressLoad = ContentView.FindByName<Button>("buttonProgressLoad");
                            if (buttonProgressLoad != null)
                            {
                                buttonProgressLoad.Clicked += buttonProgressLoad_Clicked;
                            }
                        }
                        catch
                        {
	                        BackwardCompatibilityCheck();
                        }

                        if (CurrentView.HideCompletedLoadsIcon == false)
                        {
                            AddToggleCompletedLoadsMenuItem();
                        }
                        break;
                }

                // The refresh item is added after any toggle item, which is the same order
                // ToggleCompletedLoads uses when it rebuilds the toolbar.
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = LanguageManager.GetString("LoadListRefreshOption"),
                    IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                    Command = CreateRefreshCommand()
                });
				

				// Only one of the two list controls is expected in a given view; each lookup is
				// null-checked, so a view without one of them is fine.
				var listView = ContentView.FindByName<ListView>("listViewItems");
				if (listView != null)
				{
					listView.ItemTapped += listViewItems_ItemTapped;
				}

				var radListView = ContentView.FindByName<Telerik.XamarinForms.DataControls.RadListView>("radListViewItems");
				if(radListView != null)
				{
					radListView.ItemTapped += RadListViewItems_ItemTapped;
				}

				// Subscribed before the first refresh so that LoadDate and label-visibility
				// changes raised by it are handled.
				CurrentView.PropertyChanged += CurrentView_PropertyChanged;

				// Sets the label's starting visibility; later changes arrive through
				// CurrentView_PropertyChanged.
				var noLoadLabel = ContentView.FindByName<Label>("noLoads");
				if (noLoadLabel != null)
				{
					noLoadLabel.IsVisible = CurrentView.IsNoLoadLabelVisible;
				}
				// The first refresh happens here; hasLoaded is set only afterwards, so OnAppearing
				// refreshes on later visits.
				CurrentView.RefreshCollection();
				hasLoaded = true;

                // These cache loads run inside the same try, so a failure in them is logged like
                // any other setup failure.
                ClientDataCache.BackgroundLoadRuleSelectionCollection();
                ClientDataCache.BackgroundLoadQuestionnaireSelectionRulesCollection();
            }
			catch (Exception e)
			{
				ErrorLogger.WriteLog(e);
			}
        }
        
		/// <summary>
		/// Returns a fresh command each time. It does nothing when there is no view model or when
		/// Refresh cannot execute, and it logs any exception.
		/// </summary>
		private Command CreateRefreshCommand()
		{
			return new Command(() =>
				{
					try
					{
						if (CurrentView != null && CurrentView.Refresh.CanExecute(null))
						{
							CurrentView.Refresh.Execute(null);
						}
					}
					catch (Exception e)
					{
						ErrorLogger.WriteLog(e);
					}
				});
		}

		protected override void OnAppearing()
		{
			try
			{
				base.OnAppearing();
				if (CurrentView != null)
				{
					// OnScreen is set before the refresh, so the view model knows it is visible
					// while it reloads.
					CurrentView.OnScreen = true;
					if (hasLoaded)
					{
						CurrentView.RefreshCollection();
					}
				}
			}
			catch (Exception e)
			{
				ErrorLogger.WriteLog(e);
			}
		}

		protected override void OnDisappearing()
		{
			try
			{
				base.OnDisappearing();
				if (CurrentView != null)
				{
					// Cleared whenever the page leaves the screen, paired with the true set in
					// OnAppearing.
					CurrentView.OnScreen = false;
				}
			}
			catch (Exception e)
			{
				ErrorLogger.WriteLog(e);
			}
		}

		/// <summary>
		/// Reacts only to Navigate actions: the "Navigate" message opens the view model's
		/// SelectedLoad, "Close" pops one page, and any other message is ignored.
		/// </summary>
		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);
			try
			{
				if (e.ActionType == ViewActionType.Navigate)
				{
					if (e.Message == "Navigate")
					{
						this.SelectLoad(CurrentView.SelectedLoad);
					}
					else if (e.Message == "Close")
					{
						WindowManager.PopPages(1);
					}
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.WriteLog(exception);
			}
		}

		/// <summary>
		/// LoadDate changes reload the list. IsNoLoadLabelVisible changes update the label through
		/// the dispatcher, looking it up again each time because the view may not contain it.
		/// </summary>
		private void CurrentView_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				switch (e.PropertyName)
				{
					case "LoadDate":
						CurrentView.RefreshCollection();
						break;

					case "IsNoLoadLabelVisible":
						CurrentDispatcher.BeginInvoke(
							() =>
								{
									var noLoadLabel = ContentView.FindByName<Label>("noLoads");
									if (noLoadLabel != null)
									{
										noLoadLabel.IsVisible = CurrentView.IsNoLoadLabelVisible;
									}
								});
						break;
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.WriteLog(exception);
			}
		}

		/// <summary>
		/// The item offers the opposite of the current state: while completed loads are hidden it
		/// shows the "show" text with the invisible icon, and otherwise the "hide" text with the
		/// visible icon.
		/// </summary>
		private void AddToggleCompletedLoadsMenuItem()
		{
            if (CurrentView.HideCompletedLoads)
            {
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = LanguageManager.GetString("LoadListShowCompletedLoadsOption"),
                    IconImageSource = ToolBarIconHelper.GetName("invisible", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() =>
                    {
                        ToggleCompletedLoads();
                    })
                });
            }
            else
            {
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = LanguageManager.GetString("LoadListHideCompletedLoadsOption"),
                    IconImageSource = ToolBarIconHelper.GetName("visible", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() =>
                    {
                        ToggleCompletedLoads();
                    })
                });
            }
		}

		/// <summary>
		/// The view model toggles first, then every toolbar item is removed and rebuilt, so the
		/// toggle item's text and icon match the new state and the refresh item follows it.
		/// </summary>
		private void ToggleCompletedLoads()
		{
			try
			{
				CurrentView.ToggleCompletedLoads.Execute(null);

				ToolbarItems.Clear();
				AddToggleCompletedLoadsMenuItem();
				ToolbarItems.Add(new ToolbarItem
				{
					Text = "Refresh",
					IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
					Command = CreateRefreshCommand()
				});
			}
			catch (Exception exception)
			{
				ErrorLogger.WriteLog(exception);
			}
		}

		/// <summary>
		/// Handles taps on the Telerik list; items that are not AllocatedLoad are ignored.
		/// </summary>
		private void RadListViewItems_ItemTapped(object sender, Telerik.XamarinForms.DataControls.ListView.ItemTapEventArgs e)
		{
			try
			{
				if (e.Item is AllocatedLoad allocatedLoad)
				{
					SelectLoad(allocatedLoad);
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.WriteLog(exception);
			}
		}

		private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
		{
			try
			{
				if (e.Item is AllocatedLoad allocatedLoad)
				{
					SelectLoad(allocatedLoad);
				}

                // Clears the selection after every tap, even one on a non-load item, so the row
                // does not stay highlighted when the driver comes back.
                var listView = ContentView.FindByName<ListView>("listViewItems");
                if (listView != null)
                {
                    listView.SelectedItem = null;
                }
			}
			catch (Exception exception)
			{
				ErrorLogger.WriteLog(exception);
			}
		}

		/// <summary>
		/// A null load or one with zero jobs shows a short toast and stops, so no page is pushed
		/// for an empty load.
		/// </summary>
		private void SelectLoad(AllocatedLoad allocatedLoad)
		{
			try
			{
				if ((allocatedLoad == null) || (allocatedLoad.JobCount == 0))
				{
					WindowManager.ShowToast(LanguageManager.GetString("LoadListNoJobs"), ToastLength.Short);
					return;
				}

                // Every manifest of the load is unchecked before navigating, so the next page
                // starts with nothing selected.
                foreach (Manifest driverManifest in allocatedLoad.ManifestCollection)
                {
                    driverManifest.CheckState = false;
                }
                
                // Version 2 never updates the load state here. Other versions update it only when
                // manifests are not confirmed manually, and the call is not awaited.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        break;
                    default:
                        if (ClientDataCache.GetCompanySettingToType<bool>("ManuallyConfirmManifests") == false)
                        {
                            allocatedLoad.UpdateLoadStateAsync();
                        }
                        break;
                }

                bool hasActivityBasedPlanningSteps = false;

                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        // In version 2 the activity-based planning lookup runs only when the
                        // company setting enables it. Any exception leaves the flag false, which
                        // leads to the manifest items page.
                        try
                        {
                            if (ClientDataCache.GetCompanySettingToType<bool>("ActivityBasedPlanningAlternativeEnabledManifests"))
                            {
                                hasActivityBasedPlanningSteps = ActivityBasedPlanningStepCollection.HasActivityBasedPlanningSteps(allocatedLoad.Registration, allocatedLoad.LoadDate, allocatedLoad.LoadReference);
                            }
                        }
                        catch (Exception)
                        {
                        }

                        if (hasActivityBasedPlanningSteps)
                        {
                            // Activity-based planning passes the whole AllocatedLoad as a single
                            // pair; the manifest page instead gets six separate values taken from
                            // the load.
                            NameValueItemCollection pairs = new NameValueItemCollection();
                            pairs.Add(new NameValueItem
                            {
                                Key = "AllocatedLoad",
                                Value = allocatedLoad
                            });

                            WindowManager.PushAsync<ActivityBasedPlanningStepsPage>(pairs);
                        }
                        else
                        {
                            NameValueItemCollection pairs = new NameValueItemCollection();
                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadReference",
                                Value = allocatedLoad.LoadReference
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadDate",
                                Value = allocatedLoad.LoadDate
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "DriverManifestCollection",
                                Value = allocatedLoad.ManifestCollection
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadNumber",
								Value = allocatedLoad.LoadNumber
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadState",
								Value = allocatedLoad.State
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadRegistration",
								Value = allocatedLoad.Registration
                            });
                            WindowManager.PushAsync<ManifestItemsForLoadPage>(pairs);
                        }

                        break;
                    default:
                        try
                        {
                            // Other versions always try the lookup whatever the setting says; a
                            // failure again falls back to the manifest items page.
                            hasActivityBasedPlanningSteps = ActivityBasedPlanningStepCollection.HasActivityBasedPlanningSteps(allocatedLoad.Registration, allocatedLoad.LoadDate, allocatedLoad.LoadReference);
                        }
                        catch (Exception)
                        {
                        }

                        if (hasActivityBasedPlanningSteps == false)
                        {
                            NameValueItemCollection pairs = new NameValueItemCollection();
                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadReference",
                                Value = allocatedLoad.LoadReference
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadDate",
                                Value = allocatedLoad.LoadDate
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "DriverManifestCollection",
                                Value = allocatedLoad.ManifestCollection
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadNumber",
								Value = allocatedLoad.LoadNumber
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadState",
								Value = allocatedLoad.State
                            });

                            pairs.Add(new NameValueItem
                            {
                                Key = "LoadRegistration",
								Value = allocatedLoad.Registration
                            });

                            WindowManager.PushAsync<ManifestItemsForLoadPage>(pairs);
                        }
                        else
                        {
                            NameValueItemCollection pairs = new NameValueItemCollection();
                            pairs.Add(new NameValueItem
                            {
                                Key = "AllocatedLoad",
                                Value = allocatedLoad
                            });

                            WindowManager.PushAsync<ActivityBasedPlanningStepsPage>(pairs);
                        }

                        break;
                }
			}
			catch (Exception exception)
			{
				ErrorLogger.WriteLog(exception);
			}
		}

		/// <summary>
		/// Checks run in a fixed order and only the first match acts: empty selection, then
		/// deleted, then added, then via manifests. Only when none of these match is
		/// EnterStatusPage pushed with the selection.
		/// </summary>
		private void buttonProgressLoad_Clicked(object sender, EventArgs e)
		{
			try
			{
				if (CurrentView != null)
				{
					var selectedManifestCollection = CurrentView.GetSelectedDriverManifestCollection();
					// Manifests are split by state up front; each list feeds one warning below.
					var removedDriverManifestCollection = selectedManifestCollection.Where(o => o.State == ManifestState.Deleted).ToList();
					var allocatedDriverManifestCollection = selectedManifestCollection.Where(o => o.State == ManifestState.Added).ToList();
					var viaedDriverManifestCollection = selectedManifestCollection.Where(o => o.State == ManifestState.Via).ToList();
					if (selectedManifestCollection != null)
					{
						// An empty selection gets a short toast, while a null selection falls
						// through to the long "no manifests" toast.
						if (selectedManifestCollection.Count == 0)
						{
							WindowManager.ShowToast(LanguageManager.GetString("LoadListNoLoads"), ToastLength.Short);
						}
						else if (removedDriverManifestCollection.Count != 0)
						{
							// References are grouped so each load is named once. For example, two
							// deleted manifests on load A and an added one on load B show only the
							// removed warning for "A", because deletions are checked first.
							MessageWindow.Show(string.Format(LanguageManager.GetString("LoadListLoadRemoved"),
								removedDriverManifestCollection.GroupBy(o => o.LoadReference)
									.Select(d => d.FirstOrDefault().LoadReference)
									.ToCsv()), MessageWindowIconEnum.Warning);
						}
						else if (allocatedDriverManifestCollection.Count != 0)
						{
							// The amended warning's wording depends on whether the company
							// confirms manifests manually.
							if (ClientDataCache.GetCompanySettingToType<bool>("ManuallyConfirmManifests"))
							{
								MessageWindow.Show(string.Format(LanguageManager.GetString("LoadListLoadAmended"),
									allocatedDriverManifestCollection.GroupBy(o => o.LoadReference)
										.Select(d => d.FirstOrDefault().LoadReference)
										.ToCsv()), MessageWindowIconEnum.Warning);
							}
							else
							{
								MessageWindow.Show(string.Format(LanguageManager.GetString("LoadListLoadAmendedRequired"),
									allocatedDriverManifestCollection.GroupBy(o => o.LoadReference)
										.Select(d => d.FirstOrDefault().LoadReference)
										.ToCsv()), MessageWindowIconEnum.Warning);
							}
						}
						else if (viaedDriverManifestCollection.Count != 0)
						{
							MessageWindow.Show(string.Format(LanguageManager.GetString("LoadListLoadUnConfirmed"),
								viaedDriverManifestCollection.GroupBy(o => o.LoadReference)
									.Select(d => d.FirstOrDefault().LoadReference)
									.ToCsv()), MessageWindowIconEnum.Warning);
						}
						else
						{
							NameValueItemCollection pairs = new NameValueItemCollection();
							pairs.Add(new NameValueItem
							{
								Key = "DriverManifestCollection",
								Value = selectedManifestCollection
							});
							WindowManager.PushAsync<EnterStatusPage>(pairs);
						}
					}
					else
					{
						WindowManager.ShowToast(LanguageManager.GetString("LoadListNoManifests"), ToastLength.Long);
					}
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.WriteLog(exception);
			}
		}

		/// <summary>
		/// Adds the ImageButton click handler only for the company IDs listed below; any exception
		/// during the lookup is swallowed without logging.
		/// </summary>
		private void BackwardCompatibilityCheck()
		{
			try
			{
				if (Pelratia.AdvancedServices.Core.Application.CompanyId == CompanyLogic.Evralor.COMPANY_ID || Pelratia.AdvancedServices.Core.Application.CompanyId == CompanyLogic.Evralor.IRELAND_COMPANY_ID || Pelratia.AdvancedServices.Core.Application.CompanyId == CompanyLogic.Ixvelio.COMPANY_ID || Pelratia.AdvancedServices.Core.Application.CompanyId == CompanyLogic.Bravolin.COMPANY_ID || Pelratia.AdvancedServices.Core.Application.CompanyId == 70001097 || Pelratia.AdvancedServices.Core.Application.CompanyId == 58550)
				{
					var buttonProgressLoad = ContentView.FindByName<Pelratia.Common.UI.ImageButton>("buttonProgressLoad");
					if (buttonProgressLoad != null)
					{
                        buttonProgressLoad.Clicked += buttonProgressLoad_Clicked;
					}
				}
			}
			catch
			{
			}

		}
	}
}
