using System;
using System.Xml.Serialization;

using Newtonsoft.Json;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Provides storage for a single StageReconciliation record
    /// </summary>
    public class StageReconciliation : CompanyDataObject
    {
        #region Private Member Variables

        /// <summary>
        /// Identity of the stage being reconciled. The fields below hold the revenue split and the
        /// subcontractor cost for that stage.
        /// </summary>
        private long jobId;
        private long stageId;
        private string details;
        private double revenuePercent;
        private double revenueValue;
        private long revenueAnalysisId;
        private string revenueAnalysisCode;
        private string revenueAnalysisDescription;
        private double costValue;
        /// <summary>
        /// Tells how CostValue, CostQuantity and RateOrPercentage relate; the meaning of
        /// RateOrPercentage depends on this value.
        /// </summary>
        private CostCalculation costCalculation;
        private double costQuantity;
        private double rateOrPercentage;
        private string subcontractorInvoiceNumber;
        /// <summary>
        /// Null means no subcontractor invoice date has been entered yet.
        /// </summary>
        private DateTime? subcontractorInvoiceDate;

        /// <summary>
        /// Job and stage details carried for display and printing alongside the reconciliation
        /// figures.
        /// </summary>
        private long jobNumber;
        private int stageNumber;
        /// <summary>
        /// Non-nullable, so an unset collection or delivery date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime collectionDate;
        private string from;
        private DateTime deliveryDate;
        private string to;
        /// <summary>
        /// Null when the stage has not been put on a load; LoadDate is nullable for the same
        /// reason.
        /// </summary>
        private long? loadNumber;
        private DateTime? loadDate;

        private bool isPOC;
        private bool isPOD;

        /// <summary>
        /// Selection state for list screens. It goes through the same change and validation path as
        /// the data fields.
        /// </summary>
        private bool isSelected;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the job id.
        /// </summary>
        /// <value>The job id.</value>
        public long JobId
        {
            get
            {
                return jobId;
            }
            set
            {
                // Every setter follows the same order. OnPropertyChanging decides whether the
                // write happens at all; only then is the field stored, then validated, then
                // announced. Validating before OnPropertyChanged means listeners reacting to the
                // change already see the property's validation state for the new value.
                if (OnPropertyChanging(jobId, value))
                {
                    jobId = value;
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the job stage id.
        /// </summary>
        /// <value>The stage id.</value>
        public long StageId
        {
            get
            {
                return stageId;
            }
            set
            {
                if (OnPropertyChanging(stageId, value))
                {
                    stageId = value;
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the details/description
        /// </summary>
        /// <value>The details.</value>
        public string Details
        {
            get
            {
                return details;
            }
            set
            {
                if (OnPropertyChanging(details, value))
                {
                    details = value;
                    OnValidateProperty("Details");
                    OnPropertyChanged("Details");
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue percent.
        /// </summary>
        /// <value>The revenue percent.</value>
        public double RevenuePercent
        {
            get
            {
                return revenuePercent;
            }
            set
            {
                if (OnPropertyChanging(revenuePercent, value))
                {
                    revenuePercent = value;
                    OnValidateProperty("RevenuePercent");
                    OnPropertyChanged("RevenuePercent");
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue value.
        /// </summary>
        /// <value>The revenue value.</value>
        public double RevenueValue
        {
            get
            {
                return revenueValue;
            }
            set
            {
                if (OnPropertyChanging(revenueValue, value))
                {
                    revenueValue = value;
                    OnValidateProperty("RevenueValue");
                    OnPropertyChanged("RevenueValue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue analysis id.
        /// </summary>
        /// <value>The revenue analysis id.</value>
        public long RevenueAnalysisId
        {
            get
            {
                return revenueAnalysisId;
            }
            set
            {
                if (OnPropertyChanging(revenueAnalysisId, value))
                {
                    revenueAnalysisId = value;
                    OnValidateProperty("RevenueAnalysisId");
                    OnPropertyChanged("RevenueAnalysisId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue analysis code.
        /// </summary>
        /// <value>The revenue analysis code.</value>
        public string RevenueAnalysisCode
        {
            get
            {
                return revenueAnalysisCode;
            }
            set
            {
                if (OnPropertyChanging(revenueAnalysisCode, value))
                {
                    revenueAnalysisCode = value;
                    OnValidateProperty("RevenueAnalysisCode");
                    OnPropertyChanged("RevenueAnalysisCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue analysis description.
        /// </summary>
        /// <value>The revenue analysis description.</value>
        public string RevenueAnalysisDescription
        {
            get
            {
                return revenueAnalysisDescription;
            }
            set
            {
                if (OnPropertyChanging(revenueAnalysisDescription, value))
                {
                    revenueAnalysisDescription = value;
                    OnValidateProperty("RevenueAnalysisDescription");
                    OnPropertyChanged("RevenueAnalysisDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cost value.
        /// </summary>
        /// <value>The cost value.</value>
        public double CostValue
        {
            get
            {
                return costValue;
            }
            set
            {
                if (OnPropertyChanging(costValue, value))
                {
                    costValue = value;
                    OnValidateProperty("CostValue");
                    OnPropertyChanged("CostValue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cost calculation.
        /// </summary>
        /// <value>The cost calculation.</value>
        public CostCalculation CostCalculation
        {
            get
            {
                return costCalculation;
            }
            set
            {
                if (OnPropertyChanging(costCalculation, value))
                {
                    costCalculation = value;
                    OnValidateProperty("CostCalculation");
                    OnPropertyChanged("CostCalculation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cost quantity.
        /// </summary>
        /// <value>The cost quantity.</value>
        public double CostQuantity
        {
            get
            {
                return costQuantity;
            }
            set
            {
                if (OnPropertyChanging(costQuantity, value))
                {
                    costQuantity = value;
                    OnValidateProperty("CostQuantity");
                    OnPropertyChanged("CostQuantity");
                }
            }
        }

        /// <summary>
        /// Gets or sets the rate or percentage value.
        /// </summary>
        /// <value>The rate or percentage value.</value>
        public double RateOrPercentage
        {
            get
            {
                return rateOrPercentage;
            }
            set
            {
                if (OnPropertyChanging(rateOrPercentage, value))
                {
                    rateOrPercentage = value;
                    OnValidateProperty("RateOrPercentage");
                    OnPropertyChanged("RateOrPercentage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the subcontractor invoice number.
        /// </summary>
        /// <value>The supplier invoice number.</value>
        public string SubcontractorInvoiceNumber
        {
            get
            {
                return subcontractorInvoiceNumber;
            }
            set
            {
                if (OnPropertyChanging(subcontractorInvoiceNumber, value))
                {
                    subcontractorInvoiceNumber = value;
                    OnValidateProperty("SubcontractorInvoiceNumber");
                    OnPropertyChanged("SubcontractorInvoiceNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the subcontractor invoice date.
        /// </summary>
        /// <value>The supplier invoice date.</value>
        public DateTime? SubcontractorInvoiceDate
        {
            get
            {
                return subcontractorInvoiceDate;
            }
            set
            {
                if (OnPropertyChanging(subcontractorInvoiceDate, value))
                {
                    subcontractorInvoiceDate = value;
                    OnValidateProperty("SubcontractorInvoiceDate");
                    OnPropertyChanged("SubcontractorInvoiceDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the job number.
        /// </summary>
        /// <value>The job number.</value>
        public long JobNumber
        {
            get
            {
                return jobNumber;
            }
            set
            {
                if (OnPropertyChanging(jobNumber, value))
                {
                    jobNumber = value;
                    OnValidateProperty("JobNumber");
                    OnPropertyChanged("JobNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the job stage number.
        /// </summary>
        /// <value>The stage number.</value>
        public int StageNumber
        {
            get
            {
                return stageNumber;
            }
            set
            {
                if (OnPropertyChanging(stageNumber, value))
                {
                    stageNumber = value;
                    OnValidateProperty("StageNumber");
                    OnPropertyChanged("StageNumber");
                }
            }
        }

        /// <summary>
        /// Gets the job and stage number formatted for printing
        /// </summary>
        /// <value>The job and stage number.</value>
        public string JobAndStageNumber
        {
            get
            {
                // Built on each read and never stored, so no change notice is raised for it when
                // JobNumber or StageNumber changes; bound views must refresh it themselves. The
                // "0#" format pads the stage to at least two digits: job 1234 stage 3 gives
                // "1234/03", stage 12 gives "1234/12", and stage 123 gives "1234/123".
                return string.Format("{0}/{1}", JobNumber, StageNumber.ToString("0#"));
            }
        }


        /// <summary>
        /// Gets the collection date.
        /// </summary>
        /// <value>The collection date.</value>
        public DateTime CollectionDate
        {
            get
            {
                return collectionDate;
            }
            set
            {
                if (OnPropertyChanging(collectionDate, value))
                {
                    collectionDate = value;
                    OnValidateProperty("CollectionDate");
                    OnPropertyChanged("CollectionDate");
                }
            }
        }

        /// <summary>
        /// Gets the collection town.
        /// </summary>
        /// <value>The from.</value>
        public string From
        {
            get
            {
                return from;
            }
            set
            {
                if (OnPropertyChanging(from, value))
                {
                    from = value;
                    OnValidateProperty("From");
                    OnPropertyChanged("From");
                }
            }
        }

        /// <summary>
        /// Gets the delivery date.
        /// </summary>
        /// <value>The delivery date.</value>
        public DateTime DeliveryDate
        {
            get
            {
                return deliveryDate;
            }
            set
            {
                if (OnPropertyChanging(deliveryDate, value))
                {
                    deliveryDate = value;
                    OnValidateProperty("DeliveryDate");
                    OnPropertyChanged("DeliveryDate");
                }
            }
        }

        /// <summary>
        /// Gets the delivery town.
        /// </summary>
        /// <value>The to.</value>
        public string To
        {
            get
            {
                return to;
            }
            set
            {
                if (OnPropertyChanging(to, value))
                {
                    to = value;
                    OnValidateProperty("To");
                    OnPropertyChanged("To");
                }
            }
        }

        /// <summary>
        /// Gets or sets the load number associated with this stage.
        /// </summary>
        /// <value>The load number.</value>
        public long? LoadNumber
        {
            get
            {
                return loadNumber;
            }
            set
            {
                if (OnPropertyChanging(loadNumber, value))
                {
                    loadNumber = value;
                    OnValidateProperty("LoadNumber");
                    OnPropertyChanged("LoadNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the load date associated with this stage.
        /// </summary>
        /// <value>The load date.</value>
        public DateTime? LoadDate
        {
            get
            {
                return loadDate;
            }
            set
            {
                if (OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        /// <summary>
        /// Gets the is POC.
        /// </summary>
        /// <value>The is POC.</value>
        public bool IsPOC
        {
            // POC and POD are plain flags; like every other property they only change when
            // OnPropertyChanging allows it.
            get { return isPOC; }
            set
            {
                if (OnPropertyChanging(isPOC, value))
                {
                    isPOC = value;
                    OnValidateProperty("IsPOC");
                    OnPropertyChanged("IsPOC");
                }
            }
        }

        /// <summary>
        /// Gets the is POD.
        /// </summary>
        /// <value>The is POD.</value>
        public bool IsPOD
        {
            get { return isPOD; }
            set
            {
                if (OnPropertyChanging(isPOD, value))
                {
                    isPOD = value;
                    OnValidateProperty("IsPOD");
                    OnPropertyChanged("IsPOD");
                }
            }
        }

        /// <summary>
        /// Lets a list mark this row as chosen, for example to pick several stages at once.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (OnPropertyChanging(isSelected, value))
                {
                    isSelected = value;
                    OnValidateProperty("IsSelected");
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="StageReconciliation"/> class.
        /// </summary>
        public StageReconciliation()
            : base()
        {
            // Strings start as "" rather than null, so display and formatting code can read them
            // before any value is loaded. They can still become null if a caller assigns null.
            details = "";

            revenueAnalysisCode = "";
            revenueAnalysisDescription = "";
            subcontractorInvoiceNumber = "";
            // A new record starts with no invoice date.
            subcontractorInvoiceDate = null;

            from = "";
            to = "";
        }
    }
}
