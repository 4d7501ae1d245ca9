using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    /// <summary>
    /// The navigation places held on the device (NAVIGATION_Places), filtered by description or
    /// address. Removing a place only takes it off the list; SavePlaces deletes the removed places
    /// and closes.
    /// </summary>
    public class FavouritePlacesModel : BaseListView<NavigationPlace>
    {
        /// <summary>
        /// Places taken off the list but not yet deleted. Fetch leaves them out, so a refresh
        /// before SavePlaces does not bring them back.
        /// </summary>
        private readonly List<NavigationPlace> removedPlaces = new List<NavigationPlace>();
        private DelegateCommand<object> removeFavourite;
        private DelegateCommand<object> savePlaces;

        public ICommand RemoveFavourite
        {
            get
            {
                if (removeFavourite == null)
                {
                    removeFavourite = new DelegateCommand<object>(executeRemoveFavourite);
                }
                return removeFavourite;
            }
        }

        public ICommand SavePlaces
        {
            get
            {
                if (savePlaces == null)
                {
                    savePlaces = new DelegateCommand<object>(executeSavePlaces);
                }
                return savePlaces;
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            OnRequestRefresh();
        }

        /// <summary>
        /// Reads the places from the local database again; places removed and not yet saved stay off
        /// the list.
        /// </summary>
        public override void Fetch()
        {
            try
            {
                // Removed places are matched by Id rather than by reference, since the objects
                // read again need not be the ones removed.
                var places = NavigationPlaceCollection.Fill()
                    .Where(o => !removedPlaces.Any(r => r.Id == o.Id))
                    .ToList();

                // The collections are changed only on the dispatcher's thread. The database read
                // happens before that.
                CurrentDispatcher.BeginInvoke(() =>
                {
                    OriginalCollection.Clear();
                    OriginalCollection.AddRange(places);
                    FilterSourceCollection();
                });
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                IsRefreshing = false;
            }
        }

        public override IEnumerable<NavigationPlace> FilterCollection()
        {
            // With no filter, every place is returned, as a new list.
            if (string.IsNullOrEmpty(FilterString))
                return OriginalCollection.ToList();

            // A null description or address counts as empty, so the place can still match on the
            // other field. Case is ignored.
            return OriginalCollection.Where(o =>
                (o.Description ?? string.Empty).IndexOf(FilterString, StringComparison.OrdinalIgnoreCase) >= 0
                || (o.Address ?? string.Empty).IndexOf(FilterString, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        private void executeRemoveFavourite(object arg)
        {
            var place = arg as NavigationPlace;
            if (place == null)
                return;

            // The place is taken out of both lists, so it disappears without re-filtering. It is
            // only deleted by SavePlaces.
            removedPlaces.Add(place);
            OriginalCollection.Remove(place);
            SourceCollection.Remove(place);
        }

        private void executeSavePlaces(object arg)
        {
            try
            {
                foreach (var place in removedPlaces)
                {
                    place.Delete();
                }
                // If a Delete throws, the remaining places are not deleted and the list is not
                // cleared.
                removedPlaces.Clear();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // The page closes whether or not every delete succeeded.
            OnActionCompleted(ViewActionType.Close, "SavePlaces");
        }
    }
}
