/*
 * Backs a searchable list of manifests. Fetch empties both collections and requests the manifests
 * for the current haulier that match Parameters. The completion handler unpacks the compressed XML
 * reply into OriginalCollection and then asks the base class to refilter. FilterCollection narrows
 * OriginalCollection with a case-insensitive prefix match on the field that SearchType selects.
 * Choosing a new type through SearchFilterCommand changes the hint text and refilters straight
 * away.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
	public class ManifestSearchResultsModel : BaseListView<Manifest>
	{
		#region Declarations

		/// <summary>
		/// Sent unchanged to the search service on every Fetch; assigning a new value does not
		/// start a fetch by itself.
		/// </summary>
		private ManifestSearchParameter parameters = new ManifestSearchParameter();
		private SearchType searchType;
		private DelegateCommand<SearchType> searchFilterCommand;
		private DelegateCommand<object> clearSearch;

		#endregion Declarations

		#region Constructors

		public ManifestSearchResultsModel()
		{
			client.FetchManifestsBySearchCriteriaCompleted +=
				new System.EventHandler<FetchManifestsBySearchCriteriaCompletedEventArgs>(client_FetchManifestsBySearchCriteriaCompleted);
			// Same text the SearchType setter gives JobNumber, so the hint is set before
			// SearchType is ever assigned.
			hintText = "Search for Job Number...";
		}

		#endregion Constructors

		#region Properties

		public ManifestSearchParameter Parameters
		{
			get { return parameters; }
			set
			{
				parameters = value;
				OnPropertyChanged("Parameters");
			}
		}

		public SearchType SearchType
		{
			get { return searchType; }
			set
			{
				searchType = value;

				// Any value other than the four handled here gets the generic hint.
				switch (searchType)
				{
					case SearchType.JobNumber:
						HintText = "Search for Job Number...";
						break;

					case SearchType.CustomerReference:
						HintText = "Search for Order No...";
						break;

					case SearchType.Reference2:
						HintText = "Search for Ref2...";
						break;

					case SearchType.Reference3:
						HintText = "Search for Ref3...";
						break;

					default:
						HintText = "Search...";
						break;
				}

				OnPropertyChanged("SearchType");
			}
		}

		#endregion Properties

		#region ICommands

		public ICommand SearchFilterCommand
		{
			get
			{
				if (searchFilterCommand == null)
					searchFilterCommand = new DelegateCommand<SearchType>(executeSearchFilterCommand);

				return searchFilterCommand;
			}
		}

		private void executeSearchFilterCommand(SearchType arg)
		{
			// Assigned through the property rather than the field, so the hint text and change
			// notice are updated before the list is refiltered.
			SearchType = arg;
			FilterSourceCollection();
		}

		public ICommand ClearSearch
		{
			get
			{
				if (clearSearch == null)
					clearSearch = new DelegateCommand<object>(executeClearSearch);

				return clearSearch;
			}
		}

		private void executeClearSearch(object arg)
		{
			// Clears the text and raises its change notice explicitly; no refilter is called
			// directly here.
			FilterString = "";
			OnPropertyChanged("FilterString");
		}

		#endregion ICommands

		#region IListView

		public override void Initialize()
		{
			OnRequestRefresh();
		}

		public override void Fetch()
		{
			OriginalCollection.Clear();
			SourceCollection.Clear();

			client.FetchManifestsBySearchCriteriaAsync(Pelratia.AdvancedServices.Core.Application.HaulierId, parameters);
		}

		private void client_FetchManifestsBySearchCriteriaCompleted(object sender, FetchManifestsBySearchCriteriaCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				ObservableCollection<Manifest> results = CompressionManager.ObservableCollectionFromCompressedXml<Manifest>(e.Result);
				// The reply replaces the collection's contents rather than adding to them, so only
				// this reply's manifests remain.
				OriginalCollection.Clear();
				OriginalCollection.AddRange(results);
				FilterSourceCollection();
			}
			else
			{
				// On failure the error is reported and the view is told SourceCollection is done,
				// even though it stays empty.
				NotifyError(e.Error, "FetchManifestsBySearchCriteria");
				OnActionCompleted(ViewActionType.None, "SourceCollection");
			}

			// Raised on success and failure alike, together with clearing IsRefreshing, so the
			// view always leaves its busy state.
			OnActionCompleted(ViewActionType.None, "DataFetched");
			IsRefreshing = false;
		}

		/// <summary>
		/// Filters the current collection and returns a filtered list of data objects.
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<Manifest> FilterCollection()
		{
			switch (searchType)
			{
				case SearchType.JobNumber:
					// Prefix match after upper-casing both sides, with a null field treated as
					// empty. Example: FilterString "ab" keeps job number "ABC12" but not "XAB"; an
					// empty FilterString keeps every manifest.
					return OriginalCollection.Where(o => (o.Manpack3JobNumber ?? "").ToUpper().StartsWith(FilterString.ToUpper())).ToList();

				case SearchType.CustomerReference:
					return OriginalCollection.Where(o => (o.CustomerReference ?? "").ToUpper().StartsWith(FilterString.ToUpper())).ToList();

				case SearchType.Reference2:
					return OriginalCollection.Where(o => (o.SecondReference ?? "").ToUpper().StartsWith(FilterString.ToUpper())).ToList();

				case SearchType.Reference3:
					return OriginalCollection.Where(o => (o.ThirdReference ?? "").ToUpper().StartsWith(FilterString.ToUpper())).ToList();

				default:
					// Unhandled search types return the whole list unfiltered.
					return OriginalCollection;
			}
		}

		#endregion IListView
	}
}
