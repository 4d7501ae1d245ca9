using Pelratia.AdvancedServices.Core.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.TradeLedger
{
    /// <summary>
    /// Partnership request passed between companies, carrying its token, sender and recipient
    /// addresses, action and subcontractor code.
    /// </summary>
    public class PartnershipRequest : CompanyDataObject
    {
        private string token;
        private string emailFrom;
        private string emailTo;
        private RequestAction action;
        private string manpackSubcontractorCode;

        /// <summary>
        /// Gets or sets TL company partnership ID.
        /// </summary>
        public Int64 PartnershipId { get; set; }

        /// <summary>
        /// Gets or sets partnership request token.
        /// </summary>
        public string Token
        {
            get
            {
                return this.token;
            }
            set
            {
                if (this.OnPropertyChanging(this.token, value))
                {
                    this.token = value;
                    this.OnValidateProperty("Token");
                    this.OnPropertyChanged("Token");
                }
            }
        }

        /// <summary>
        /// Gets or sets sender email address.
        /// </summary>
        public string EmailFrom
        {
            get
            {
                return this.emailFrom;
            }
            set
            {
                if (this.OnPropertyChanging(this.emailFrom, value))
                {
                    this.emailFrom = value;
                    this.OnValidateProperty("EmailFrom");
                    this.OnPropertyChanged("EmailFrom");
                }
            }
        }

        /// <summary>
        /// Gets or sets recipient email address.
        /// </summary>
        public string EmailTo
        {
            get
            {
                return this.emailTo;
            }
            set
            {
                if (this.OnPropertyChanging(this.emailTo, value))
                {
                    this.emailTo = value;
                    this.OnValidateProperty("EmailTo");
                    this.OnPropertyChanged("EmailTo");
                }
            }
        }

        /// <summary>
        /// Gets or sets request state.
        /// </summary>
        public RequestAction Action
        {
            get
            {
                return this.action;
            }
            set
            {
                // Unlike the other setters, this one skips OnPropertyChanging and validation
                // and always assigns before announcing the change under the name "Action".
                this.action = value;
                this.OnPropertyChanged("Action");
            }
        }

        /// <summary>
        /// Gets or sets the Manpack Subcontractor Code.
        /// </summary>
        public string ManpackSubcontractorCode
        {
            get
            {
                return this.manpackSubcontractorCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.manpackSubcontractorCode, value))
                {
                    this.manpackSubcontractorCode = value;
                    this.OnValidateProperty("ManpackSubcontractorCode");
                    this.OnPropertyChanged("ManpackSubcontractorCode");
                }
            }
        }

        /// <summary>
        /// All string fields start empty, so a new request never holds null text.
        /// </summary>
        public PartnershipRequest()
        {
            this.token = "";
            this.emailTo = "";
            this.emailFrom = "";
            this.manpackSubcontractorCode = "";
        }
    }
}
