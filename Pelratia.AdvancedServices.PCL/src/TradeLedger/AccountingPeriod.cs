/*
 * Holds the settings for one company's accounting year: the ledger it belongs to, the year, the
 * cap on how many periods may be generated, the first and last period dates, and a list of end
 * dates, one per period. Every scalar setter follows the same sequence. The field changes only
 * when OnPropertyChanging accepts the new value. That property is then validated, and only after
 * that is PropertyChanged raised for it. The nested PeriodEndDate pairs a period number with its
 * end date and uses the same sequence.
 */
using System.Data.SqlTypes;
using Pelratia.AdvancedServices.Core.Security;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.TradeLedger
{
  using Pelratia.Base.ObjectModel;
  using Pelratia.AdvancedServices.Core.ObjectModel;
  using Pelratia.Base;

  /// <summary>
	/// Represents an accounting period
	/// </summary>
	public class AccountingPeriod : CompanyDataObject
	{
    #region Fields

    /// <summary>
    /// Defaults to 0 and, like maximumPeriods, is not set by the constructor.
    /// </summary>
    private int userId;
		/// <summary>
		/// Null until assigned, because the constructor does not create a ledger.
		/// </summary>
		private AccountingLedger accountingLedger;
		private int year;
		private int maximumPeriods;
		private FixedDateTime firstPeriodDate;
    private FixedDateTime lastPeriodDate;
    /// <summary>
    /// Created empty by the constructor, so the getter returns a list rather than null unless the
    /// setter is given null.
    /// </summary>
    private SuspendableObservableCollection<PeriodEndDate> periodEndDateCollection;

    #endregion
    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    public AccountingPeriod()
		{
      this.periodEndDateCollection = new SuspendableObservableCollection<PeriodEndDate>();

      // Year and first period date are both read from the clock at construction. An object built
      // during year Y starts with Year = Y and FirstPeriodDate = 31 January of Y, while
      // LastPeriodDate keeps its type's default.
      this.year = DateTime.Now.Year;
      this.firstPeriodDate = (FixedDateTime)new DateTime(DateTime.Now.Year, 1, 31);
		}

    #endregion
    #region Public Methods

    public int UserId
    {
      get
      {
        return this.userId;
      }
      set
      {
        // The assignment, validation and notification run only when OnPropertyChanging returns
        // true; otherwise the old value stays and no event is raised.
        if (this.OnPropertyChanging(this.userId, value))
        {
          this.userId = value;
          this.OnValidateProperty("UserId");
          this.OnPropertyChanged("UserId");
        }
      }
    }

    /// <summary>
    /// Accounting ledger
    /// </summary>
    public AccountingLedger AccountingLedger
    {
      get
      {
        return this.accountingLedger;
      }
      set
      {
        if (this.OnPropertyChanging(this.accountingLedger, value))
        {
          this.accountingLedger = value;
          this.OnValidateProperty("AccountingLedger");
          this.OnPropertyChanged("AccountingLedger");
        }
      }
    }

    /// <summary>
		/// The year
		/// </summary>
		public int Year
    {
      get
      {
        return this.year;
      }
      set
      {
        if (this.OnPropertyChanging(this.year, value))
        {
          this.year = value;
          this.OnValidateProperty("Year");
          this.OnPropertyChanged("Year");
        }
      }
    }

    /// <summary>
    /// Maximum number of periods that can be generated
    /// </summary>
    public int MaximumPeriods
    {
      get
      {
        return this.maximumPeriods;
      }
      set
      {
        if (this.OnPropertyChanging(this.maximumPeriods, value))
        {
          this.maximumPeriods = value;
          this.OnValidateProperty("MaximumPeriods");
          this.OnPropertyChanged("MaximumPeriods");
        }
      }
    }

    /// <summary>
    /// Start date of the first period
    /// </summary>
    public FixedDateTime FirstPeriodDate
    {
      get
      {
        return firstPeriodDate;
      }
      set
      {
        if (OnPropertyChanging(firstPeriodDate, value))
        {
          firstPeriodDate = value;
          OnValidateProperty("FirstPeriodDate");
          OnPropertyChanged("FirstPeriodDate");
        }
      }
    }

    /// <summary>
    /// End date of the last period
    /// </summary>
    public FixedDateTime LastPeriodDate
    {
      get
      {
        return lastPeriodDate;
      }
      set
      {
        if (OnPropertyChanging(lastPeriodDate, value))
        {
          lastPeriodDate = value;
          OnValidateProperty("LastPeriodDate");
          OnPropertyChanged("LastPeriodDate");
        }
      }
    }

    /// <summary>
    /// End date of each period
    /// </summary>
    public SuspendableObservableCollection<PeriodEndDate> PeriodEndDateCollection
    {
      get
      {
        return this.periodEndDateCollection;
      }
      // Unlike the other setters, this one swaps the instance without calling OnPropertyChanging,
      // validation or PropertyChanged, so code still holding the previous collection keeps working
      // with that old instance.
      set
      {
        this.periodEndDateCollection = value;
      }
    }

    #endregion
    #region Structures

    /// <summary>
    /// One entry of PeriodEndDateCollection; nothing here ties PeriodNumber to the entry's position
    /// in the list or checks it against MaximumPeriods.
    /// </summary>
    public class PeriodEndDate : BaseObject
    {
      private int periodNumber;
      private FixedDateTime endDate;

      public int PeriodNumber
      {
        get
        {
          return this.periodNumber;
        }
        set
        {
          if (this.OnPropertyChanging(this.periodNumber, value))
          {
            this.periodNumber = value;
            this.OnValidateProperty("PeriodNumber");
            this.OnPropertyChanged("PeriodNumber");
          }
        }
      }
      public FixedDateTime EndDate
      {
        get
        {
          return endDate;
        }
        set
        {
          if (OnPropertyChanging(endDate, value))
          {
            endDate = value;
            OnValidateProperty("EndDate");
            OnPropertyChanged("EndDate");
          }
        }
      }
    }

    #endregion
  }
}
