/*
 * Shows the jobs returned by a server search and narrows them on the client by a text filter.
 * Fetch empties both collections and starts an async search with the current JobSearchParameter.
 * The completion handler unpacks the compressed XML reply, attaches status details to each job,
 * loads OriginalCollection and re-applies the filter. FilterCollection matches FilterString as a
 * prefix against the reference field chosen by SearchType, so changing SearchType updates both the
 * hint text and the filter. The commands raise named actions through OnActionCompleted, and the
 * view decides what to do with them.
 */
namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
  using Pelratia.AdvancedServices.Core;
  using Pelratia.AdvancedServices.DataClient;
  using Pelratia.AdvancedServices.DataClient.ServiceReference;
  using Pelratia.AdvancedServices.DataClient.ViewModel;
  using Pelratia.AdvancedServices.Jobs;
  using Pelratia.Base;
  using Pelratia.Base.ViewModel;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Input;

  public class JobResultModel : BaseListView<JobIndexItem>
  {
    public override int RequestedItemHeight
    {
      get { return 200; }
    }

    public Pelratia.AdvancedServices.Jobs.JobSearchParameter Parameters
    {
      get { return this.parameters; }
      set
      {
        this.parameters = value;
        this.OnPropertyChanged("Parameters");
      }
    }

    /// <summary>
    /// Each search mode gets its own hint text. Modes without a case fall back to a generic hint
    /// and, in FilterCollection, to no filtering.
    /// </summary>
    public SearchType SearchType
    {
      get { return this.searchType; }
      set
      {
        this.searchType = value;
        switch (this.searchType)
        {
          case SearchType.JobNumber:
            this.HintText = "Search for Job No...";
            break;
          case SearchType.CustomerReference:
            this.HintText = "Search for Order No...";
            break;
          case SearchType.Reference2:
            this.HintText = "Search for Ref2...";
            break;
          case SearchType.Reference3:
            this.HintText = "Search for Ref3...";
            break;
          default:
            this.HintText = "Search...";
            break;
        }
        this.OnPropertyChanged("SearchType");
      }
    }

    public bool JobsFetched
    {
      get
      {
        return this.jobsFetched;
      }
      set
      {
        this.jobsFetched = value;
        this.OnPropertyChanged("JobsFetched");
      }
    }

    public ICommand SearchFilterCommand
    {
      get
      {
        if (this.searchFilterCommand == null)
        {
          this.searchFilterCommand = new DelegateCommand<SearchType>(this.executeSearchFilterCommand);
        }
        return this.searchFilterCommand;
      }
    }

    /// <summary>
    /// The mode is set first so that the filter applied right after it uses the new field.
    /// </summary>
    private void executeSearchFilterCommand(SearchType arg)
    {
      this.SearchType = arg;
      this.FilterSourceCollection();
    }

    public ICommand ClearSearch
    {
      get
      {
        if (this.clearSearch == null)
        {
          this.clearSearch = new DelegateCommand<object>(this.executeClearSearch);
        }
        return this.clearSearch;
      }
    }

    /// <summary>
    /// Sets the filter to empty and raises FilterString explicitly; nothing here calls
    /// FilterSourceCollection.
    /// </summary>
    private void executeClearSearch(object arg)
    {
      this.FilterString = "";
      this.OnPropertyChanged("FilterString");
    }

    public ICommand OpenSearchType
    {
      get
      {
        if (this.openSearchType == null)
        {
          this.openSearchType = new DelegateCommand<object>(this.executeOpenSearchType);
        }
        return this.openSearchType;
      }
    }

    private void executeOpenSearchType(object arg)
    {
      this.OnActionCompleted(ViewActionType.ExecuteAction, "SearchType");
    }

    public JobIndexItem SelectedJobIndexItem
    {
      get { return this.selectedJobIndexItem; }
      set
      {
        this.selectedJobIndexItem = value;
        this.OnPropertyChanged("SelectedJobIndexItem");
      }
    }

    public ICommand ShowJobDetails
    {
      get
      {
        if (this.showJobDetails == null)
        {
          this.showJobDetails = new DelegateCommand<object>(this.executeShowJobDetails);
        }
        return this.showJobDetails;
      }
    }

    /// <summary>
    /// Only a JobIndexItem argument is accepted. It is stored in the field before "ShowJobDetails"
    /// is raised, so the handler can read SelectedJobIndexItem.
    /// </summary>
    private void executeShowJobDetails(object arg)
    {
      if (arg is JobIndexItem)
      {
        this.selectedJobIndexItem = arg as JobIndexItem;
        this.OnActionCompleted(ViewActionType.ExecuteAction, "ShowJobDetails");
      }
    }

    public ICommand Navigate
    {
      get
      {
        if (this.navigate == null)
        {
          this.navigate = new DelegateCommand<string>(this.executeNavigate);
        }
        return this.navigate;
      }
    }

    /// <summary>
    /// The string argument is passed through unchanged as the action name, so the view binding
    /// picks the target.
    /// </summary>
    private void executeNavigate(string arg)
    {
      this.OnActionCompleted(ViewActionType.ExecuteAction, arg);
    }

    private Pelratia.AdvancedServices.Jobs.JobSearchParameter parameters = new Pelratia.AdvancedServices.Jobs.JobSearchParameter();

    private bool jobsFetched;

    private SearchType searchType;

    private DelegateCommand<SearchType> searchFilterCommand;

    private DelegateCommand<object> clearSearch;

    private DelegateCommand<object> openSearchType;

    private JobIndexItem selectedJobIndexItem;

    private DelegateCommand<object> showJobDetails;

    private DelegateCommand<string> navigate;

    /// <summary>
    /// client comes from the base class. The completion handler is attached once here, and hintText
    /// is set through the field, so no change notification is raised while the object is being
    /// built.
    /// </summary>
    public JobResultModel() : base()
    {
      this.client.FetchJobsBySearchCriteriaCompleted += this.client_FetchJobsBySearchCriteriaCompleted;
      this.hintText = "Search for Job No...";
      this.jobsFetched = false;
    }

    /// <summary>
    /// Instead of fetching directly, this asks the base class for a refresh, which is expected to
    /// lead to Fetch.
    /// </summary>
    public override void Initialize()
    {
      this.OnRequestRefresh();
    }

    /// <summary>
    /// Both lists are emptied before the request goes out. If the reply is an error, the list stays
    /// empty.
    /// </summary>
    public override void Fetch()
    {
      this.OriginalCollection.Clear();
      this.SourceCollection.Clear();

      this.client.FetchJobsBySearchCriteriaAsync(Application.CompanyId, this.parameters);
    }

    private void client_FetchJobsBySearchCriteriaCompleted(object sender, FetchJobsBySearchCriteriaCompletedEventArgs e)
    {
      if (e.Error == null)
      {
        // The reply is compressed XML and is turned into JobIndexItem objects before any other
        // step.
        var jobs = CompressionManager.ObservableCollectionFromCompressedXml<JobIndexItem>(e.Result);

        foreach (var job in jobs)
        {
          // Each job's status details are worked out from its own status code, extra code and
          // TakenBy value.
          job.JobStatusDetails = JobStatus.Fetch(job.StatusCode, job.StatusCodeExtra, job.TakenBy);
        }

        // Clearing again just before AddRange means the list holds only the jobs from this reply.
        this.OriginalCollection.Clear();
        this.OriginalCollection.AddRange(jobs);
        this.FilterSourceCollection();
      }
      else
      {
        this.NotifyError(e.Error, "FetchJobBySeachCriteria");
      }

      // These steps run after both success and failure. Refreshing therefore stops and
      // "RefreshFinished" is raised even when the search failed.
      base.OnActionCompleted(ViewActionType.Completed);
      this.OnPropertyChanged("SourceCollection");
      this.jobsFetched = true;
      this.IsRefreshing = false;

      base.OnActionCompleted(default(Pelratia.Base.ViewModel.ViewActionType), "RefreshFinished");
    }

    public override IEnumerable<JobIndexItem> FilterCollection()
    {
      // The filter is upper-cased once here and each field inside the lambdas, which makes the
      // comparison case-insensitive.
      var filter = (this.FilterString ?? "").ToUpper();
      switch (this.searchType)
      {
        case SearchType.JobNumber:       
          // Case-insensitive prefix match: a filter of "ab" matches "AB123". A null reference
          // field or a null FilterString is treated as empty.
          return this.OriginalCollection.Where(o => (o.Manpack3JobNumber ?? "").ToUpper().StartsWith(filter)).ToList();
        case SearchType.CustomerReference:
          return this.OriginalCollection.Where(o => (o.CustomerReference ?? "").ToUpper().StartsWith(filter)).ToList();
        case SearchType.Reference2:
          return this.OriginalCollection.Where(o => (o.Reference2 ?? "").ToUpper().StartsWith(filter)).ToList();
        case SearchType.Reference3:
          return this.OriginalCollection.Where(o => (o.Reference3 ?? "").ToUpper().StartsWith(filter)).ToList();
        // The default case returns the unfiltered collection itself, not a copy.
        default:
          return base.OriginalCollection;
      }
    }
  }
}
