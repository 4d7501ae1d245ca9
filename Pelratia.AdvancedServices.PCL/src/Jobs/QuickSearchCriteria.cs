/*
 * Carries the inputs for a quick job search: search, session and navigation identifiers, the
 * company, the haulier flag, which criterion to search by, and the job number, order number,
 * delivery date range and postcode values. Each property setter asks OnPropertyChanging, then
 * stores, validates and announces the value. The constructor defaults the criterion to job number
 * and both dates to today's date at midnight. Nothing here checks that the criterion matches the
 * fields that are filled in.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// A BaseObject without the BeginInitialize, IsNew or MarkClean steps used in PodDetail.
    /// </summary>
    public class QuickSearchCriteria : BaseObject
    {
        #region Private Declarations

        /// <summary>
        /// Left null by the constructor, as are sessionId and navigationId, unlike the search value
        /// strings, which start as "".
        /// </summary>
        private string searchId;
        private string sessionId;
        private bool isHaulier;
        private string navigationId;
        private int companyId;
        /// <summary>
        /// Chooses which of the value fields applies. The class itself does not clear or check the
        /// other fields when this changes.
        /// </summary>
        private QuickSearchBy searchBy;
        private string jobNumber;
        private string orderNumber;        
        /// <summary>
        /// Not nullable, unlike the Pod classes' dates, so there is always a value. The constructor
        /// sets it to today.
        /// </summary>
        private DateTime fromDeliveryDate;
        private DateTime toDeliveryDate;
        private string postcode;

        #endregion

        #region Public Declarations

        public string SearchId
        {
            get { return this.searchId; }
            set
            {
                // The field is written only when OnPropertyChanging returns true. A refused value
                // leaves the old one, with no validation or notice. Every property here follows
                // this pattern.
                if (this.OnPropertyChanging(this.searchId, value))
                {
                    this.searchId = value;

                    this.OnValidateProperty("SearchId");
                    this.OnPropertyChanged("SearchId");
                }
            }
        }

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

        public bool IsHaulier
        {
            get { return this.isHaulier; }
            set
            {
                if (this.OnPropertyChanging(this.isHaulier, value))
                {
                    this.isHaulier = value;

                    this.OnValidateProperty("IsHaulier");
                    this.OnPropertyChanged("IsHaulier");
                }
            }
        }

        public string NavigationId
        {
            get { return this.navigationId; }
            set
            {
                if (this.OnPropertyChanging(this.navigationId, value))
                {
                    this.navigationId = value;

                    this.OnValidateProperty("NavigationId");
                    this.OnPropertyChanged("NavigationId");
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
        /// Changing the criterion goes through the same hooks but leaves jobNumber, orderNumber,
        /// the dates and postcode as they were.
        /// </summary>
        public QuickSearchBy SearchBy
        {
            get { return this.searchBy; }
            set
            {
                if (this.OnPropertyChanging(this.searchBy, value))
                {
                    this.searchBy = value;

                    this.OnValidateProperty("SearchBy");
                    this.OnPropertyChanged("SearchBy");
                }
            }
        }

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

        public string OrderNumber
        {
            get { return this.orderNumber; }
            set
            {
                if (this.OnPropertyChanging(this.orderNumber, value))
                {
                    this.orderNumber = value;

                    this.OnValidateProperty("OrderNumber");
                    this.OnPropertyChanged("OrderNumber");
                }
            }
        }

        /// <summary>
        /// Nothing here enforces that this is not after ToDeliveryDate.
        /// </summary>
        public DateTime FromDeliveryDate
        {
            get { return this.fromDeliveryDate; }
            set
            {
                if (this.OnPropertyChanging(this.fromDeliveryDate, value))
                {
                    this.fromDeliveryDate = value;

                    this.OnValidateProperty("FromDeliveryDate");
                    this.OnPropertyChanged("FromDeliveryDate");
                }
            }
        }

        public DateTime ToDeliveryDate
        {
            get { return this.toDeliveryDate; }
            set
            {
                if (this.OnPropertyChanging(this.toDeliveryDate, value))
                {
                    this.toDeliveryDate = value;

                    this.OnValidateProperty("ToDeliveryDate");
                    this.OnPropertyChanged("ToDeliveryDate");
                }
            }
        }

        public string Postcode
        {
            get { return this.postcode; }
            set
            {
                if (this.OnPropertyChanging(this.postcode, value))
                {
                    this.postcode = value;

                    this.OnValidateProperty("Postcode");
                    this.OnPropertyChanged("Postcode");
                }
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The defaults are written to the fields directly, so no hooks fire. companyId stays 0 and
        /// isHaulier stays false.
        /// </summary>
        public QuickSearchCriteria()
        {
            // Job number is the starting criterion, matching the empty jobNumber set below.
            this.searchBy = QuickSearchBy.JobNumber;
            this.jobNumber = "";
            this.orderNumber = ""; 
            // DateTime.Now.Date gives local midnight of the current day. A criteria object made at
            // 15:30 gets 00:00 of that same day in both date fields.
            this.fromDeliveryDate = DateTime.Now.Date;
            // Read separately from the line above, so if construction spans midnight the two
            // values can fall on consecutive days.
            this.toDeliveryDate = DateTime.Now.Date;
            this.postcode = "";
        }

        #endregion
    }
}
