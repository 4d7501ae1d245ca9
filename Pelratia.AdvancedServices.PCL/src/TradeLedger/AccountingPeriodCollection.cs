/*
 * Declares a typed collection of AccountingPeriod objects that adds nothing to
 * BaseObjectCollection. It also declares AccountingPeriodInfo, which carries an invoice date, a
 * period date, an optional year and period, and an InvoiceDateMethod value used when document
 * dates are processed. Each setter changes its field only when OnPropertyChanging accepts the
 * value, then validates that property and raises PropertyChanged.
 */
namespace Pelratia.AdvancedServices.TradeLedger
{
  using Pelratia.Base.ObjectModel;

  /// <summary>
	/// Collection of accounting period objects
	/// </summary>
	public class AccountingPeriodCollection : BaseObjectCollection<AccountingPeriod>
	{
    #region Constructors
    public AccountingPeriodCollection()
		{
		}
    #endregion
	}

  /// <summary>
  /// Structure representing the period to use when processing document dates
  /// </summary>
  public class AccountingPeriodInfo : BaseObject
  {
    private FixedDateTime invoiceDate;
    private FixedDateTime periodDate;
    /// <summary>
    /// Nullable so that year and period can be left unset; both start null.
    /// </summary>
    private int? year;
    private int? period;
    private InvoiceDateMethod invoiceDateMethod;

    public AccountingPeriodInfo()
    {
      // This is the only default the constructor sets: the two dates keep their type's default,
      // and Year and Period stay null.
      this.invoiceDateMethod = InvoiceDateMethod.EnteredValue;
    }

    public FixedDateTime InvoiceDate
    {
      get
      {
        return this.invoiceDate;
      }
      set
      {
        if (this.OnPropertyChanging(this.invoiceDate, value))
        {
          this.invoiceDate = value;
          this.OnValidateProperty("InvoiceDate");
          this.OnPropertyChanged("InvoiceDate");
        }
      }
    }

    public FixedDateTime PeriodDate
    {
      get
      {
        return this.periodDate;
      }
      set
      {
        if (this.OnPropertyChanging(this.periodDate, value))
        {
          this.periodDate = value;
          this.OnValidateProperty("PeriodDate");
          this.OnPropertyChanged("PeriodDate");
        }
      }
    }

    public int? Year
    {
      get
      {
        return this.year;
      }
      set
      {
        // Assigning null is accepted like any other value and still goes through validation and
        // notification.
        if (this.OnPropertyChanging(this.year, value))
        {
          this.year = value;
          this.OnValidateProperty("Year");
          this.OnPropertyChanged("Year");
        }
      }
    }

    public int? Period
    {
      get
      {
        return this.period;
      }
      set
      {
        if (this.OnPropertyChanging(this.period, value))
        {
          this.period = value;
          this.OnValidateProperty("Period");
          this.OnPropertyChanged("Period");
        }
      }
    }

    public InvoiceDateMethod InvoiceDateMethod
    {
      get
      {
        return this.invoiceDateMethod;
      }
      set
      {
        if (this.OnPropertyChanging(this.invoiceDateMethod, value))
        {
          this.invoiceDateMethod = value;
          this.OnValidateProperty("InvoiceDateMethod");
          this.OnPropertyChanged("InvoiceDateMethod");
        }
      }
    }
  }
}
