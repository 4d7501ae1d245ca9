/*
 * Holds an order header for a supplier collection: company, collection date, supplier and contact
 * text, a cutoff time and a list of Job_OLD jobs. CutoffHour and CutoffMinute parse the "HH:mm"
 * cutoff text, and one business rule checks the hour. Validate gathers each job's validation
 * failure into a single business error for the order.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    [Obsolete("Bin this later")]
    public class Order : DataObject
    {
        private int companyId;
        private DateTime collectionDate;
        private string supplierLogo;
        private string supplierCode;
        private string supplierName;
        private string collectionPoint;
        private string contactName;
        private string contactTelephone;
        private string cutOffTime;
        private List<Job_OLD> jobs;

        private bool readCompletedJobs;

        public int CompanyId
        {
            get 
            {
                return companyId;
            }
            set 
            {
                if (OnPropertyChanging(this.companyId, value))
                {
                    this.companyId = value;
                    // Validates but does not call OnPropertyChanged, unlike the setter pattern
                    // that adds a notification.
                    OnValidateProperty("CompanyId");
                }
            }
        }

        public DateTime CollectionDate
        {
            get 
            {
                return collectionDate;
            }
            set
            {
                if (OnPropertyChanging(this.collectionDate, value))
                {
                    this.collectionDate = value;
                }
            }
        }

        public string SupplierLogo
        {
            get
            {
                return supplierLogo;
            }
        }

        public string SupplierCode
        {
            get
            {
                return supplierCode;
            }
        }

        public string SupplierName
        {
            get
            {
                return supplierName;
            }
        }

        public string CollectionPoint
        {
            get
            {
                return collectionPoint;
            }
            set
            {
                collectionPoint = value;
            }
        }

        public string ContactName
        {
            get
            {
                return contactName;
            }
        }

        public string ContactTelephone
        {
            get
            {
                return contactTelephone;
            }
        }

        public string CutoffTime
        {
            get
            {
                return cutOffTime;
            }
        }

        /// <summary>
        /// Characters 0-1 give the hour: "17:45" gives 17, and any text shorter than five
        /// characters gives 0.
        /// </summary>
        public int CutoffHour
        {
            get
            {
                if (cutOffTime.Length < 5)
                {
                    return 0;
                }
                else
                {
                    return Int32.Parse(cutOffTime.Substring(0, 2));
                }
            }
        }

        /// <summary>
        /// Characters 3-4 give the minute: "17:45" gives 45.
        /// </summary>
        public int CutoffMinute
        {
            get
            {
                if (cutOffTime.Length < 5)
                {
                    return 0;
                }
                else
                {
                    return Int32.Parse(cutOffTime.Substring(3, 2));
                }
            }
        }

        public List<Job_OLD> Jobs
        {
            get
            {
                return this.jobs;
            }
            set
            {
                this.jobs = value;
            }
        }

        public bool ReadCompletedJobs
        {
            get
            {
                return this.readCompletedJobs;
            }
            set
            {
                this.readCompletedJobs = value;
                // Runs validation on every assignment, with no OnPropertyChanging check first.
                this.OnValidateProperty("ReadCompletedJobs");
            }
        }

        public Order()
        {
            this.supplierLogo = "";
            this.supplierCode = "";
            this.supplierName = "";
            this.contactName = "";
            this.contactTelephone = "";
            this.cutOffTime = "";
            this.jobs = new List<Job_OLD>();
            
            this.IsNew = true;
            this.MarkClean();
        }

        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            // The rule is registered under the CutoffHour name and passes only while runRule
            // returns true.
            base.AddBusinessRule(new BusinessRule("CutoffHour", "The cutoff hour cannot be greater than 23", new DelegateBusinessRule(runRule)));
        }

        private bool runRule()
        {
            if(this.CutoffHour > 23)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only ValidationException from a job is caught; any other exception leaves this method.
        /// </summary>
        public override void Validate()
        {
            string message = "";
            foreach (Job_OLD job in this.Jobs)
            {
                try
                {
                    job.Validate();
                }
                catch (ValidationException exception)
                {
                    // Each job's message goes on its own line, so two failing jobs give two lines
                    // in one message.
                    message = message + exception.Message + System.Environment.NewLine;
                }
            }

            List<BusinessError> errors = new List<BusinessError>();
            if (!string.IsNullOrEmpty(message))
            {
                // All job failures become one BusinessError keyed "LorlaroOrder". With no
                // failures, an empty list is still passed to base.Validate.
                errors.Add(new BusinessError(this, "LorlaroOrder", message));
            }

            base.Validate(errors);
        }
    }
}
