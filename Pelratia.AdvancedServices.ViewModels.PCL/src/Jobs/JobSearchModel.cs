/*
 * Builds and checks the JobSearchParameter used for a job search from the fields on the search
 * form. The date-type label sets which kind of day is searched and which results page is used.
 * DateSearchType sets which of the remembered dates are copied into the parameter and which date
 * pickers are shown. ValidateSearchData trims the text fields, applies rules on trailing
 * wildcards, date order and a 14-day limit on ranges, and shows a warning when a rule fails. The
 * "ExecuteSearch" action is raised only if all checks pass.
 */
namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
  using Pelratia.AdvancedServices.Core;
  using Pelratia.AdvancedServices.DataClient.ViewModel;
  using Pelratia.AdvancedServices.Jobs;
  using Pelratia.Base.ViewModel;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Input;
  using Pelratia.Common.UI;
  using DateSearchType = Pelratia.AdvancedServices.Questionnaires.DateSearchType;

  public class JobSearchModel : BaseView
  {
    /// <summary>
    /// The parameter object that the setters write to and that the search itself uses.
    /// </summary>
    private Pelratia.AdvancedServices.Jobs.JobSearchParameter boundObject;

    private List<string> dateTypeOptions = new List<string>();

    private string dateTypeSelected;

    private DateTime fromDate;

    private DateTime toDate;

    private string fromDateLabel = "Search Day";

    private DateSearchType dateSearchType;

    private bool fromDateVisible;

    private bool toDateVisible;

    private DelegateCommand<object> submitSearch;

    public Pelratia.AdvancedServices.Jobs.JobSearchParameter BoundObject
    {
      get
      {
        return this.boundObject;
      }
      set
      {
        this.boundObject = value;
        this.OnPropertyChanged("BoundObject");
      }
    }

    public List<string> DateTypeOptions
    {
      get { return this.dateTypeOptions; }
      set
      {
        this.dateTypeOptions = value;
        this.OnPropertyChanged("DateTypeOptions");
      }
    }

    /// <summary>
    /// The value must not be null, because ToUpper is called on it. Matching ignores case and
    /// accepts short or full labels, so "delivery" and "Delivery Day" both select Delivery. Any
    /// other text falls back to Collection.
    /// </summary>
    public string DateTypeSelected
    {
      get { return this.dateTypeSelected; }

      set
      {
        this.dateTypeSelected = value;
        switch (this.dateTypeSelected.ToUpper())
        {
          case "COLLECTION":
          case "COLLECTION DAY":
            this.boundObject.SearchType = Pelratia.AdvancedServices.Jobs.JobSearchType.Collection;
            this.boundObject.PageType = PageType.JobResultsCollectionDay;
            break;
          case "DELIVERY":
          case "DELIVERY DAY":
            this.boundObject.SearchType = Pelratia.AdvancedServices.Jobs.JobSearchType.Delivery;
            this.boundObject.PageType = PageType.JobResultsDeliveryDay;
            break;
          default:
            this.boundObject.SearchType = Pelratia.AdvancedServices.Jobs.JobSearchType.Collection;
            this.boundObject.PageType = PageType.JobResultsCollectionDay;
            break;
        }
        this.OnPropertyChanged("DateTypeSelected");
      }
    }

    /// <summary>
    /// The picker value is kept in fromDate and is also copied straight into the parameter.
    /// DateSearchType later decides whether that copy stays.
    /// </summary>
    public DateTime FromDate
    {
      get { return this.fromDate; }

      set
      {
        this.fromDate = value;
        this.BoundObject.FromDate = value;
        this.OnPropertyChanged("FromDate");
      }
    }

    public DateTime ToDate
    {
      get { return this.toDate; }

      set
      {
        this.toDate = value;
        this.BoundObject.ToDate = value;
        this.OnPropertyChanged("ToDate");
      }
    }

    /// <summary>
    /// Case by case: None clears both dates and hides both pickers. Single keeps only fromDate and
    /// labels it "Search Day". Range keeps both dates and labels the first one "From Date". A value
    /// with no case changes only the field.
    /// </summary>
    public DateSearchType DateSearchType
    {
      get { return this.dateSearchType; }

      set
      {
        this.dateSearchType = value;
        switch (this.dateSearchType)
        {
          case DateSearchType.None:
            this.BoundObject.FromDate = null;
            this.FromDateVisible = false;
            this.BoundObject.ToDate = null;
            this.ToDateVisible = false;
            break;
          case DateSearchType.Single:
            this.BoundObject.FromDate = this.fromDate;
            this.FromDateVisible = true;
            this.FromDateLabel = "Search Day";
            this.BoundObject.ToDate = null;
            this.ToDateVisible = false;
            break;
          case DateSearchType.Range:
            this.BoundObject.FromDate = this.fromDate;
            this.FromDateVisible = true;
            this.FromDateLabel = "From Date";
            this.BoundObject.ToDate = this.ToDate;
            this.ToDateVisible = true;
            break;
        }
        this.OnPropertyChanged("DateSearchType");
      }
    }

    public string FromDateLabel
    {
      get { return this.fromDateLabel; }

      set
      {
        this.fromDateLabel = value;
        this.OnPropertyChanged("FromDateLabel");
      }
    }

    public bool FromDateVisible
    {
      get { return this.fromDateVisible; }
      set
      {
        this.fromDateVisible = value;
        this.OnPropertyChanged("FromDateVisible");
      }
    }

    public bool ToDateVisible
    {
      get { return this.toDateVisible; }
      set
      {
        this.toDateVisible = value;
        this.OnPropertyChanged("ToDateVisible");
      }
    }

    public ICommand SubmitSearch
    {
      get
      {
        if (this.submitSearch == null)
        {
          this.submitSearch = new DelegateCommand<object>(this.executeSubmitSearch);
        }
        return this.submitSearch;
      }
    }

    /// <summary>
    /// If validation fails, nothing is raised; ValidateSearchData has already shown the reason.
    /// </summary>
    private void executeSubmitSearch(object arg)
    {
      if (this.ValidateSearchData())
      {
        this.OnActionCompleted(ViewActionType.ExecuteAction, "ExecuteSearch");
      }
    }

    public JobSearchModel() : base()
    {
      this.dateTypeOptions.Add("Delivery Day");
      this.dateTypeOptions.Add("Collection Day");
      // Set through the field, so the setter's mapping to SearchType and PageType does not run
      // here. The parameter keeps its own defaults until a label is picked.
      this.dateTypeSelected = this.DateTypeOptions.FirstOrDefault();
      // The parameter must exist before FromDate and ToDate are set below, because their setters
      // write into it.
      this.boundObject = new Pelratia.AdvancedServices.Jobs.JobSearchParameter { SessionId = Pelratia.AdvancedServices.Core.Application.SessionId, CompanyId = Pelratia.AdvancedServices.Core.Application.CompanyId };
      // Both pickers start at today. The two lines after this then clear the parameter's dates, so
      // a new search starts with no date filter while the pickers still show today.
      this.FromDate = System.DateTime.Today;
      this.ToDate = System.DateTime.Today;
      this.BoundObject.FromDate = null;
      this.boundObject.ToDate = null;
    }

    /// <summary>
    /// Refreshes the company id and puts the remembered dates back into the parameter to match the
    /// current date mode. In None mode the parameter's dates are left as they are.
    /// </summary>
    public override void Initialize()
    {
      this.boundObject.CompanyId = Application.CompanyId;
      if (!this.DateSearchType.Equals(DateSearchType.None))
      {
        this.BoundObject.FromDate = this.fromDate;
      }

      if (this.DateSearchType.Equals(DateSearchType.Range))
      {
        this.BoundObject.ToDate = this.toDate;
      }
    }

    /// <summary>
    /// Returns true only when the parameter is acceptable to search. Each path that returns false
    /// first shows a localized warning.
    /// </summary>
    public bool ValidateSearchData()
    {
      bool result = false;
      bool containsWildCardCharacters = false;

      // The four text fields must not be null, or Trim throws. They are written back trimmed, so
      // the search also gets the trimmed values.
      this.BoundObject.JobNumber = this.BoundObject.JobNumber.Trim();
      this.BoundObject.CustomerReference = this.BoundObject.CustomerReference.Trim();
      this.BoundObject.Ref2 = this.BoundObject.Ref2.Trim();
      this.BoundObject.Ref3 = this.BoundObject.Ref3.Trim();

      // A field counts as a trailing wildcard when it has exactly one '*' and that star is last.
      // "AB*" counts; "A*B*" (two stars) and "*AB" (star not last) do not. Any one of the four
      // fields is enough.
      if (this.BoundObject.JobNumber.ToCharArray().Count(j => j == '*') == 1 && this.BoundObject.JobNumber.EndsWith("*") ||
          this.BoundObject.CustomerReference.ToCharArray().Count(j => j == '*') == 1 && this.BoundObject.CustomerReference.EndsWith("*") ||
          this.BoundObject.Ref2.ToCharArray().Count(j => j == '*') == 1 && this.BoundObject.Ref2.EndsWith("*") ||
          this.BoundObject.Ref3.ToCharArray().Count(j => j == '*') == 1 && this.BoundObject.Ref3.EndsWith("*"))
      { 
        containsWildCardCharacters = true; 
      }

      // A From date later than the To date is refused first, before wildcards or length are
      // checked.
      if (this.BoundObject.FromDate.HasValue && this.BoundObject.ToDate.HasValue)
      {
        if (this.BoundObject.FromDate.Value <= this.BoundObject.ToDate.Value)
        {
          if (containsWildCardCharacters)
          {
            result = false;
            MessageWindow.Show(Application.LanguageManager.GetString("JobSearchWildcardNoticeLabel"), Common.UI.MessageWindowIconEnum.Warning);
          }
          else
          {
            // TotalDays includes the time of day. The 1st to the 15th at midnight is 14 days and
            // passes, while the 1st to the 16th is 15 days and is refused.
            if ((this.BoundObject.ToDate.Value - this.BoundObject.FromDate.Value).TotalDays > 14)
            {
              result = false;
              MessageWindow.Show(Application.LanguageManager.GetString("JobSearchDateRangeWarningLabel"), Common.UI.MessageWindowIconEnum.Warning);
            }
            else
            {
              result = true;
            }
          }
        }
        else
        {
          result = false;
          MessageWindow.Show(Application.LanguageManager.GetString("JobSearchInvalidDateRangeLabel"), Common.UI.MessageWindowIconEnum.Warning);
        }
      }
      else
      {
        // With only a From date, the search passes whatever the text fields hold, wildcard or not.
        if (this.BoundObject.FromDate.HasValue)
        {
          result = true;
        }
        else
        {
          // Without a From date, a trailing wildcard is refused, and at least one non-empty text
          // field is needed.
          if (containsWildCardCharacters)
          {
            result = false;
            MessageWindow.Show(Application.LanguageManager.GetString("JobSearchWildcardNoticeLabel"), Common.UI.MessageWindowIconEnum.Warning);
          }
          else
          {
            if (!string.IsNullOrEmpty(this.BoundObject.JobNumber) || !string.IsNullOrEmpty(this.BoundObject.CustomerReference) || !string.IsNullOrEmpty(this.BoundObject.Ref2) || !string.IsNullOrEmpty(this.BoundObject.Ref3))
            {
              result = true;
            }
            else
            {
              result = false;
              MessageWindow.Show(Application.LanguageManager.GetString("JobSearchNoSearchCriteriaWarningLabel"), Common.UI.MessageWindowIconEnum.Warning);
            }
          }
        }
      }

      return result;
    }
  }
}
