/*
 * Backs a screen that shows one NavigationPlace on a map, with commands to close or confirm and a
 * method to flip the place's favourite flag. FavouritePlace must be set before MapMarker is first
 * read, because the marker is built from it once and then cached. Assigning a different place
 * afterwards does not rebuild the marker.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    public class ViewLocationOnMapModel : BaseView
    {
        private bool hideNameField;
        private NavigationPlace favouritePlace;
        private MapMarker mapMarker;

        public bool HideNameField
        {
            get { return hideNameField; }
            set
            {
                if (this.OnPropertyChanging(hideNameField, value))
                {
                    hideNameField = value;
                    this.OnPropertyChanged("HideNameField");
                }
            }
        }

        public NavigationPlace FavouritePlace
        {
            get { return favouritePlace; }
            set
            {
                if (this.OnPropertyChanging(favouritePlace, value))
                {
                    favouritePlace = value;
                    this.OnPropertyChanged("FavouritePlace");
                }
            }
        }

        public MapMarker MapMarker
        {
            get
            {
                // Built lazily on first read: the marker sits at the place's geopoint, can be
                // dragged only for driver places, and binds to the place itself. A null
                // FavouritePlace at this point throws.
                if (mapMarker == null)
                {
                    mapMarker = new MapMarker()
                    {
                        Position = FavouritePlace.AddressGeopoint,
                        IsDraggable = FavouritePlace.IsDriverPlace,
                        BindingContext = FavouritePlace
                    };
                }

                return mapMarker;
            }
        }

        /// <summary>
        /// Toggles the favourite flag on the place and raises FavouriteIcon on the place itself,
        /// because the icon is a property of the place that this view model does not relay.
        /// </summary>
        public void FavouriteLocation()
        {
            FavouritePlace.Favourite = !favouritePlace.Favourite;
            FavouritePlace.RaisePropertyChanged(nameof(NavigationPlace.FavouriteIcon));
        }

        DelegateCommand<object> close;
        public System.Windows.Input.ICommand Close
        {
            get { return close ?? (close = new DelegateCommand<object>(executeClose)); }
        }
        private void executeClose(object arg)
        {
            // Close and Confirm both report a Close action; the second argument tells the listener
            // which button ended the view.
            OnActionCompleted(ViewActionType.Close, "Close");
        }

        DelegateCommand<object> confirm;
        public System.Windows.Input.ICommand Confirm
        {
            get { return confirm ?? (confirm = new DelegateCommand<object>(executeConfirm)); }
        }

        private void executeConfirm(object arg)
        {
            OnActionCompleted(ViewActionType.Close, "Confirm");
        }
    }
}
