/*
 * Lets the user pick a location for a new favourite place and hands the chosen place back to the
 * page's view model. Tapping a search result, or a "ShowLocation" selection reported by the view
 * model, opens a ViewLocationOnMapForm seeded with a NavigationPlace under the "FavouritePlace"
 * parameter. This page listens for that map form's Disappearing event. When the map form closes
 * with a true Result and a place, the place is written to AddFavouritePlaceModel.FavouritePlace
 * and WindowManager.PopAsync is called. Positioning through IHereMapHelper is started in
 * OnAppearing and stopped in OnDisappearing, and the control handlers are attached in
 * InitializeCompleted by looking the controls up by name in the content view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews;

namespace Pelratia.AdvancedServices.UserInterface.Navigation
{
    /// <summary>
    /// AddFavouritePlaceForm
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddFavouritePlaceForm : DynamicPage
	{
        /// <summary>
        /// Current view model model
        /// </summary>
        public AddFavouritePlaceModel CurrentView
        {
            get
            {
                // The result is null while the BindingContext is unset or holds another type, so
                // callers that dereference it depend on the data context being set first.
                return this.BindingContext as AddFavouritePlaceModel;
            }
        }

        /// <summary>
        /// Gets the default title of the form used when no title is defined.
        /// </summary>
        public override string DefaultTitle
        {
            get
            {
                return "Add new place";
            }
        }

        /// <summary>
        /// Gets the default view for this form.
        /// </summary>
        protected override ContentView DefaultView 
        { 
            get 
            {
                // A new view instance is built on every read, so the same instance is not returned
                // twice.
                return new AddFavouritePlaceView(); 
            }
        }

		/// <summary>
		/// Constructor
		/// </summary>
		public AddFavouritePlaceForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Called when is appearing.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Positioning is paired with the StopPositioning call in OnDisappearing, so it only
            // runs while this page is showing.
            DependencyService.Get<IHereMapHelper>().StartPositioning();
        }

        /// <summary>
        /// Called when disappearing.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            DependencyService.Get<IHereMapHelper>().StopPositioning();
        }

        /// <summary>
        /// Called when is initializing.
        /// </summary>
        protected override void OnInitialize()
        {
            // The call is not awaited, so the toolbar item below is added before the data context
            // is known to be ready.
            this.InitializeDataContextAsync<AddFavouritePlaceModel>();

            //Adding toolbar buttons       
            this.ToolbarItems.Add(new ToolbarItem()
            {
                Text = "My Location",
                IconImageSource = ToolBarIconHelper.GetName("my_location", ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(() => {
                    {
                        // CurrentView is read when the button is tapped, not when the item is
                        // created, so the lambda picks up the view model set later by
                        // InitializeDataContextAsync.
                        CurrentView.GetCurrentLocation.Execute(null);
                    }
                })
            });
        }

        /// <summary>
        /// Called when component view initialization is completed.
        /// </summary>
        /// <param name="context">Initialization context.</param>
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                // Handlers are found by name in the view's markup, and a control that is missing
                // is skipped rather than treated as an error.
                ListView listViewResults = this.ContentView.FindByName<ListView>("listViewResults");
                if (listViewResults != null)
                {
                    listViewResults.ItemSelected += new EventHandler<SelectedItemChangedEventArgs>(listViewResults_ItemSelected);
                }

                Button buttonCancel = this.ContentView.FindByName<Button>("buttonCancel");
                if (buttonCancel != null)
                {
                    buttonCancel.Clicked += new EventHandler(buttonCancel_Clicked);
                }
            }
            catch (Exception ex)
            {
                // A failure while wiring handlers is logged and swallowed, so the page still opens
                // with whatever handlers were attached before the failure.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Called when view model completes an action.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only a SelectionCompleted action carrying the "ShowLocation" message opens the map,
            // and in that case the sender is expected to be the selected NavigationAddress.
            if ((e.ActionType == ViewActionType.SelectionCompleted) && (e.Message == "ShowLocation"))
            {
                // Description and Address both come from the same Address.ToString() text, and the
                // geopoint is copied from the address.
                NavigationAddress selectedSearchRequest = sender as NavigationAddress;
                ViewLocationOnMapForm viewLocationOnMapForm = new ViewLocationOnMapForm
                {
                    Parameters =
                    {
                        { "FavouritePlace", new NavigationPlace
                            {
                                Description = selectedSearchRequest.Address.ToString(),
                                Address = selectedSearchRequest.Address.ToString(),
                                AddressGeopoint = selectedSearchRequest.Address.GeoPoint
                            }
                        }
                    }
                };
                // The handler is attached before the push so the result can be read when the map
                // form closes.
                viewLocationOnMapForm.Disappearing += new EventHandler(ViewLocationOnMapForm_Disappearing);
                WindowManager.PushAsync(viewLocationOnMapForm);
            }
        }

        /// <summary>
        /// Called when an Item from the List is selected 
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void listViewResults_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // A null selection is ignored, which covers the ItemSelected event that the reset at
            // the end of this method raises again.
            if (e.SelectedItem != null)
            {
                SearchResult searchResult = e.SelectedItem as SearchResult;
                if (searchResult != null)
                {
                    ViewLocationOnMapForm viewLocationOnMapForm = new ViewLocationOnMapForm
                    {
                        Parameters =
                        {
                            { "FavouritePlace", new NavigationPlace
                                {
                                    Description = searchResult.Address,
                                    Address = searchResult.Address,
                                    AddressGeopoint = searchResult.GeoPoint
                                }
                            }
                        }
                    };
                    viewLocationOnMapForm.Disappearing += new EventHandler(ViewLocationOnMapForm_Disappearing);
                    WindowManager.PushAsync(viewLocationOnMapForm);
                }

                ListView listViewResults = this.ContentView.FindByName<ListView>("listViewResults");
                if (listViewResults != null)
                {
                    // Clearing the selection lets the same row be tapped again, and that tap opens
                    // the map once more.
                    listViewResults.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Called when ViewLocationOnMapForm is disappearing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void ViewLocationOnMapForm_Disappearing(object sender, EventArgs e)
        {
            try
            {
                ViewLocationOnMapForm viewLocationOnMapForm = sender as ViewLocationOnMapForm;
                // If Result is false, nothing is copied and this page stays on the stack.
                if ((viewLocationOnMapForm != null) && (viewLocationOnMapForm.Result))
                {
                    ViewLocationOnMapModel viewLocationOnMapModel = viewLocationOnMapForm.CurrentView;
                    if ((viewLocationOnMapModel != null) && (viewLocationOnMapModel.FavouritePlace != null))
                    {
                        // The place picked in the map form replaces the view model's
                        // FavouritePlace before the pop.
                        CurrentView.FavouritePlace = viewLocationOnMapModel.FavouritePlace;
                        WindowManager.PopAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Call when Cancel button is clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void buttonCancel_Clicked(object sender, EventArgs e)
        {
            // Cancel pops without touching FavouritePlace.
            WindowManager.PopAsync();
        }
    }
}
