/*
 * Carries the settings of one job search as bindable properties and turns two of them into text.
 * PageTypeString maps the page type to a fixed name, and ToString builds a short summary of the
 * search type and date range. Setters run OnPropertyChanging, store the field, then call
 * OnValidateProperty and OnPropertyChanged. The constructor sets the company to -1, clears both
 * dates and empties the text filters. searchType keeps its enum default and pageType starts at
 * ColAndDel.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Settings for a job search: session, company, search and page type, date range and reference
    /// filters.
    /// </summary>
    public class JobSearchParameter : BaseObject
    {
        #region Private Members

        /// <summary>
        /// The constructor does not set this field, so it stays null until assigned, unlike the
        /// text filters, which start empty.
        /// </summary>
        private string sessionId;
        private int companyId;
        /// <summary>
        /// Not set in the constructor, so it holds the enum's zero value until assigned.
        /// </summary>
        private JobSearchType searchType;
        /// <summary>
        /// Defaults to collections and deliveries when no page type is set.
        /// </summary>
        private PageType pageType = PageType.ColAndDel;
        /// <summary>
        /// Nullable, so either end of the range can be left open.
        /// </summary>
        private DateTime? fromDate;
        private DateTime? toDate;
        private string jobNumber;
        private string customerReference;
        private string ref2;
        private string ref3;
        #endregion

        #region Public Properties

        public string SessionId
        {
            get { return this.sessionId; }
            set
            {
                if (this.OnPropertyChanging(this.sessionId, value))
                {
                    this.sessionId = value;
                    this.OnValidateProperty("SessionId");
                    this.OnPropertyChanged("SessionId");
                }
            }
        }

        public int CompanyId
        {
            get { return this.companyId; }
            set
            {
                if (this.OnPropertyChanging(this.companyId, value))
                {
                    this.companyId = value;
                    this.OnValidateProperty("CompanyId");
                    this.OnPropertyChanged("CompanyId");
                }
            }
        }

        /// <summary>
        /// ToString prints this value's enum name first.
        /// </summary>
        public JobSearchType SearchType
        {
            get { return this.searchType; }
            set
            {
                if (this.OnPropertyChanging(this.searchType, value))
                {
                    this.searchType = value;
                    this.OnValidateProperty("SearchType");
                    this.OnPropertyChanged("SearchType");
                }
            }
        }

        /// <summary>
        /// PageTypeString reads the field; this setter itself raises a change only for PageType.
        /// </summary>
        public PageType PageType
        {
            get { return this.pageType; }
            set
            {
                if (this.OnPropertyChanging(this.pageType, value))
                {
                    this.pageType = value;
                    this.OnValidateProperty("PageType");
                    this.OnPropertyChanged("PageType");
                }
            }
        }
        /// <summary>
        /// Gives the page type name as text; a value outside the listed cases throws.
        /// </summary>
        public string PageTypeString
        {
            get 
            {
                string ret = "";

                // Each listed case returns the spelling of its own member name, so for these cases
                // the result is the same text as the member's name.
                switch(this.pageType)
                {
                    case PageType.Cancelled:
                        ret = "Cancelled";
                        break;
                    case PageType.ColAndDel:
                        ret = "ColAndDel";
                        break;
                    case PageType.Collections:
                        ret = "Collections";
                        break;
                    case PageType.Complete:
                        ret = "Complete";
                        break;
                    case PageType.Confirmed:
                        ret = "Confirmed";
                        break;
                    case PageType.Deliveries:
                        ret = "Deliveries";
                        break;
                    case PageType.NoDelDate:
                        ret = "NoDelDate";
                        break;
                    case PageType.Unconfirmed:
                        ret = "Unconfirmed";
                        break;
                    // Unconformed is a separate member from Unconfirmed, and each maps to its own
                    // spelling.
                    case PageType.Unconformed:
                        ret = "Unconformed";
                        break;
                    default:
                        // Any value without a case above, such as an integer cast to PageType,
                        // throws a plain Exception instead of returning text.
                        throw new Exception("Page Type Not Defined");
                }

                return ret;
            
            }
        }

        /// <summary>
        /// Null means no start date; ToString then prints no date at all, even when ToDate is set.
        /// </summary>
        public DateTime? FromDate
        {
            get { return this.fromDate; }
            set
            {
                if (this.OnPropertyChanging(this.fromDate, value))
                {
                    this.fromDate = value;
                    // The events use "FromDate", so bindings on
                    // FromDate are notified.
                    this.OnValidateProperty("FromDate");
                    this.OnPropertyChanged("FromDate");
                }
            }
        }

        /// <summary>
        /// ToString uses this only when FromDate is also set.
        /// </summary>
        public DateTime? ToDate
        {
            get { return this.toDate; }
            set
            {
                if (this.OnPropertyChanging(this.toDate, value))
                {
                    this.toDate = value;
                    // The events use "ToDate", so bindings on ToDate
                    // are notified.
                    this.OnValidateProperty("ToDate");
                    this.OnPropertyChanged("ToDate");
                }
            }
        }

        /// <summary>
        /// Kept as a string, and starts empty rather than null.
        /// </summary>
        public string JobNumber
        {
            get { return this.jobNumber; }
            set
            {
                if (this.OnPropertyChanging(this.jobNumber, value))
                {
                    this.jobNumber = value;
                    this.OnValidateProperty("JobNumber");
                    this.OnPropertyChanged("JobNumber");
                }
            }
        }

        public string CustomerReference
        {
            get { return this.customerReference; }
            set
            {
                if (this.OnPropertyChanging(this.customerReference, value))
                {
                    this.customerReference = value;
                    this.OnValidateProperty("CustomerReference");
                    this.OnPropertyChanged("CustomerReference");
                }
            }
        }

        public string Ref2
        {
            get { return this.ref2; }
            set
            {
                if (this.OnPropertyChanging(this.ref2, value))
                {
                    this.ref2 = value;
                    this.OnValidateProperty("Ref2");
                    this.OnPropertyChanged("Ref2");
                }
            }
        }

        public string Ref3
        {
            get { return this.ref3; }
            set
            {
                if (this.OnPropertyChanging(this.ref3, value))
                {
                    this.ref3 = value;
                    this.OnValidateProperty("Ref3");
                    this.OnPropertyChanged("Ref3");
                }
            }
        }
        #endregion

        #region Constructors

        public JobSearchParameter()
        {
            // -1 marks that no company has been chosen yet.
            this.companyId = -1;
            this.fromDate = null;
            this.toDate = null;
            // The text filters start as empty strings; SessionId is not in this list and stays
            // null.
            this.jobNumber = "";
            this.customerReference = "";
            this.ref2 = "";
            this.ref3 = "";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Search type followed by the date range, for example "Today 01/02/24 to 05/02/24", only
        /// one date when both fall on the same day, and no date when FromDate is unset.
        /// </summary>
        public override string ToString()
        {
            // The enum name is followed by a space, so with no FromDate the result ends in that
            // trailing space.
            string retVal = this.searchType.ToString() + " ";

            // In .NET, the "/" in "dd/MM/yy" is the current culture's date separator, so a culture
            // that uses "." prints "01.02.24".
            if (this.fromDate.HasValue && this.toDate.HasValue)
            {
                // Compares dates only, so different times on the same day still show a single
                // date.
                if (this.fromDate.Value.Date != this.toDate.Value.Date)
                    retVal += this.fromDate.Value.Date.ToString("dd/MM/yy") + " to " + this.toDate.Value.Date.ToString("dd/MM/yy");
                else
                    retVal += this.fromDate.Value.Date.ToString("dd/MM/yy");
            }
            else if (this.fromDate.HasValue)
                retVal += this.fromDate.Value.Date.ToString("dd/MM/yy");

            // A ToDate on its own is never printed.
            return retVal;
        }

        #endregion
    }
}
