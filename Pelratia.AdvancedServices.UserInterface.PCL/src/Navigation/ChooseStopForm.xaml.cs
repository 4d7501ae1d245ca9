/*
 * Lets the user choose a navigation stop, either by address search or from a list of favourite
 * places, and stores the choice as ChooseStopModel.SelectedSearchRequest. A button group with two
 * segments switches between the two modes by toggling the visibility of four named controls.
 * Typing in the address field clears the suggestion list when the text is empty, then asks the
 * view model to search. Tapping a search result or a favourite opens a ViewLocationOnMapForm with
 * "HideNameField" set to true and the place under "FavouritePlace". When that form disappears with
 * a true Result and a place, the place's address line and geopoint become the selected stop and
 * this page is popped. Positioning through IHereMapHelper is started in OnAppearing and stopped in
 * OnDisappearing, and every handler except the text-changed one is attached in
 * InitializeCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews;

namespace Pelratia.AdvancedServices.UserInterface.Navigation
{
    /// <summary>
    /// ChooseStopForm
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChooseStopForm : DynamicPage
	{
        /// <summary>
        /// Current view model
        /// </summary>
        public ChooseStopModel CurrentView
        {
            get
            {
                // The result is null until the BindingContext holds a ChooseStopModel, and the
                // handlers below read it without a null check.
                return this.BindingContext as ChooseStopModel;
            }
        }

        /// <summary>
        /// Gets the default title of the form used when no title is defined.
        /// </summary>
        public override string DefaultTitle
        {
            get
            {
                return "Choose stop";
            }
        }

        /// <summary>
        /// Gets the default view for this form.
        /// </summary>
        protected override ContentView DefaultView 
        { 
            get 
            {
                // A fresh ChooseStopView is built on each read of this property.
                return new ChooseStopView(); 
            }
        }

		/// <summary>
		/// Constructor
		/// </summary>
		public ChooseStopForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Called when is appearing.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This start is paired with StopPositioning in OnDisappearing, so positioning runs
            // only while the page is showing.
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
            // The data context is set up asynchronously and not awaited, so CurrentView can still
            // be null right after this returns.
            this.InitializeDataContextAsync<ChooseStopModel>();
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
                //Adding event handlers
                ButtonGroup buttonGroupSearchFavourites = this.ContentView.FindByName<ButtonGroup>("buttonGroupSearchFavourites");
                if (buttonGroupSearchFavourites != null)
                {
                    buttonGroupSearchFavourites.ItemTapped += new EventHandler<ItemTappedEventArgs>(buttonGroupSearchFavourites_ItemTapped);
                }

                //Telerik RadListView
                RadListView listViewFavourites = this.ContentView.FindByName<RadListView>("listViewFavourites");
                // The favourites list is a Telerik RadListView, so it raises ItemTapped with
                // ItemTapEventArgs rather than the Xamarin ListView selection event used for the
                // results list.
                if (listViewFavourites != null)
                {
                    listViewFavourites.ItemTapped += new EventHandler<ItemTapEventArgs>(listViewFavourites_ItemTapped);
                }

                // Each control is looked up by name in the content view, and one that is not found
                // simply gets no handler.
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
                // Errors while wiring handlers are logged, not rethrown, so the form still opens
                // even if some handlers are missing.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Call when TextChanged event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void entrySearchLocation_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The sender is cast as an Entry, and its current text drives the view model's search.
            string text = (sender as Entry).Text;
            //for better performance - immediately remove all values
            if (string.IsNullOrEmpty(text))
            {
                // The old suggestions are cleared at once, before the search call, so an emptied
                // box shows no stale results even though SearchForAddress is still called with the
                // empty text.
                CurrentView.AutoSuggestionResultCollection.Clear();
            }

            //using the while typing method
            CurrentView.SearchForAddress(text);
        }

        /// <summary>
        /// Called when an Item from the List is selected 
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void listViewResults_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Null selections are ignored, which includes the extra ItemSelected raised when the
            // selection is reset at the end of this method.
            if (e.SelectedItem != null)
            {
                SearchResult searchResult = e.SelectedItem as SearchResult;
                if (searchResult != null)
                {
                    //startup a view location on map form
                    ViewLocationOnMapForm viewLocationOnMapForm = new ViewLocationOnMapForm
                    {
                        Parameters = { { "HideNameField", true } }
                    };
                    // For example, a result whose Address is "1 Main St" gives a NavigationPlace
                    // whose Description and Address are both "1 Main St", along with the result's
                    // GeoPoint.
                    viewLocationOnMapForm.Parameters.Add("FavouritePlace", new NavigationPlace
                    {
                        Description = searchResult.Address,
                        Address = searchResult.Address,
                        AddressGeopoint = searchResult.GeoPoint
                    });
                    // The handler is attached before the push so it is in place when the map form
                    // closes.
                    viewLocationOnMapForm.Disappearing += new EventHandler(ViewLocationOnMapForm_Disappearing);
                    WindowManager.PushAsync(viewLocationOnMapForm);
                }

                // Resetting the selection allows the same result row to be tapped again.
                ListView listViewResults = this.ContentView.FindByName<ListView>("listViewResults");
                if (listViewResults != null)
                {
                    listViewResults.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Called when ViewLocationOnMapForm is disappearing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private async void ViewLocationOnMapForm_Disappearing(object sender, EventArgs e)
        {
            try
            {
                ViewLocationOnMapForm viewLocationOnMapForm = sender as ViewLocationOnMapForm;
                // A false Result leaves SelectedSearchRequest unchanged and keeps this page open.
                if ((viewLocationOnMapForm != null) && (viewLocationOnMapForm.Result))
                {
                    ViewLocationOnMapModel viewLocationOnMapModel = viewLocationOnMapForm.CurrentView;
                    if ((viewLocationOnMapModel != null) && (viewLocationOnMapModel.FavouritePlace != null))
                    {
                        //set the selected stop
                        NavigationAddress navigationStop = new NavigationAddress();
                        // A new Address is built here and only AddressLine1 and GeoPoint are set,
                        // so the place's Description is not carried into the stop.
                        navigationStop.Address = new Pelratia.AdvancedServices.Core.Address();
                        navigationStop.Address.AddressLine1 = viewLocationOnMapModel.FavouritePlace.Address;
                        navigationStop.Address.GeoPoint = viewLocationOnMapModel.FavouritePlace.AddressGeopoint;
                        // The stop is assigned to the view model before the pop, so it is already
                        // set when the page is popped.
                        CurrentView.SelectedSearchRequest = navigationStop;

                        //pop this form
                        await WindowManager.PopAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                // Because this handler is async void, any exception, including one from the
                // awaited pop, has to be caught here or it would not reach a caller.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Called when Search Favourites button group is tapped
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void buttonGroupSearchFavourites_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The segment index picks the mode, and indices other than 0 and 1 fall through the
            // switch without changing anything.
            switch ((e.Item as Segment).Index)
            {
                case 0: //switch to search tab
                    try
                    {
                        SearchBar searchBarAddress = this.ContentView.FindByName<SearchBar>("searchBarAddress");
                        // Search mode shows the address search bar and the results list and hides
                        // the filter bar and the favourites list.
                        searchBarAddress.IsVisible = true;

                        ListView listViewResults = this.ContentView.FindByName<ListView>("listViewResults");
                        listViewResults.IsVisible = true;
                        
                        SearchBar searchBarFilter = this.ContentView.FindByName<SearchBar>("searchBarFilter");
                        searchBarFilter.IsVisible = false;

                        RadListView listViewFavourites = this.ContentView.FindByName<RadListView>("listViewFavourites");
                        listViewFavourites.IsVisible = false;
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                    // If any lookup returns null, the IsVisible assignment throws, the catch logs
                    // it, and the toggles made before that point stay applied.
                    break;
                case 1: //switch to favourites tab
                    try
                    {
                        SearchBar searchBarAddress = this.ContentView.FindByName<SearchBar>("searchBarAddress");
                        // Favourites mode is the exact inverse of search mode, so the two sets of
                        // controls are never visible at the same time after a successful switch.
                        searchBarAddress.IsVisible = false;

                        ListView listViewResults = this.ContentView.FindByName<ListView>("listViewResults");
                        listViewResults.IsVisible = false;

                        SearchBar searchBarFilter = this.ContentView.FindByName<SearchBar>("searchBarFilter");
                        searchBarFilter.IsVisible = true;

                        RadListView listViewFavourites = this.ContentView.FindByName<RadListView>("listViewFavourites");
                        listViewFavourites.IsVisible = true;
                    }
                    catch (Exception ex)
                    {
                        // A failure here is logged in the same way as in search mode and leaves
                        // the controls partly toggled.
                        ErrorLogger.WriteLog(ex);
                    }
                    break;
            }
        }

        /// <summary>
        /// Call when listViewFavourites ItemTapped
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void listViewFavourites_ItemTapped(object sender, ItemTapEventArgs e)
        {
            // Unlike the results list, no selection is reset here, because this handler reacts to
            // RadListView taps rather than to a selection change.
            if (e.Item != null)
            {
                NavigationPlace selectedFavouritePlace = e.Item as NavigationPlace;
                if (selectedFavouritePlace != null)
                {
                    //startup a view location on map form
                    ViewLocationOnMapForm viewLocationOnMapForm = new ViewLocationOnMapForm
                    {
                        Parameters = { { "HideNameField", true } }
                    };
                    // The map form gets a new NavigationPlace built from the tapped favourite's
                    // Description, Address and AddressGeopoint, not the list item itself.
                    viewLocationOnMapForm.Parameters.Add("FavouritePlace", new NavigationPlace
                    {
                        Description = selectedFavouritePlace.Description,
                        Address = selectedFavouritePlace.Address,
                        AddressGeopoint = selectedFavouritePlace.AddressGeopoint
                    });
                    // This uses the same close handler as search results, so a favourite confirmed
                    // on the map also becomes SelectedSearchRequest.
                    viewLocationOnMapForm.Disappearing += new EventHandler(ViewLocationOnMapForm_Disappearing);
                    WindowManager.PushAsync(viewLocationOnMapForm);
                }
            }
        }

        /// <summary>
        /// Call when Cancel button is clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void buttonCancel_Clicked(object sender, EventArgs e)
        {
            // Cancel pops the page without setting SelectedSearchRequest.
            WindowManager.PopAsync();
        }
    }
}
