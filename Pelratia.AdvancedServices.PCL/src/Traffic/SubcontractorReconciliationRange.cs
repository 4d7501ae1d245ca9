/*
 * Describes a range for reconciling subcontractor work: a supplier, a job type, which stage date
 * to filter on, and from and to dates. Each setter runs the gated sequence of check, store,
 * validate, then notify. The constructor picks the Collection date option as the default.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class SubcontractorReconciliationRange : CompanyDataObject
    {
        private long supplierId;
        private long jobTypId;
        private StageDateOption jobDateOption;
        private DateTime fromDate;
        private DateTime toDate;

        public long SupplierId
        {
            get { return supplierId; }
            set
            {
                if (OnPropertyChanging(supplierId, value))
                {
                    supplierId = value;
                    OnValidateProperty("SupplierId");
                    OnPropertyChanged("SupplierId");
                }
            }
        }
        /// <summary>
        /// The backing field is jobTypId, but validation and the notice both use JobTypeId, the
        /// public name, which is the name that bindings and rules must use.
        /// </summary>
        public long JobTypeId
        {
            get { return jobTypId; }
            set
            {
                if (OnPropertyChanging(jobTypId, value))
                {
                    jobTypId = value;
                    OnValidateProperty("JobTypeId");
                    OnPropertyChanged("JobTypeId");
                }
            }
        }
        public StageDateOption JobDateOption
        {
            get { return jobDateOption; }
            set
            {
                if (OnPropertyChanging(jobDateOption, value))
                {
                    jobDateOption = value;
                    OnValidateProperty("JobDateOption");
                    OnPropertyChanged("JobDateOption");
                }
            }
        }
        /// <summary>
        /// FromDate and ToDate are non-nullable, so until assigned each holds DateTime.MinValue.
        /// </summary>
        public DateTime FromDate
        {
            get { return fromDate; }
            set
            {
                if (OnPropertyChanging(fromDate, value))
                {
                    fromDate = value;
                    OnValidateProperty("FromDate");
                    OnPropertyChanged("FromDate");
                }
            }
        }
        public DateTime ToDate
        {
            get { return toDate; }
            set
            {
                if (OnPropertyChanging(toDate, value))
                {
                    toDate = value;
                    OnValidateProperty("ToDate");
                    OnPropertyChanged("ToDate");
                }
            }
        }

        /// <summary>
        /// Without this line, jobDateOption would hold the enum's zero value. Collection is written
        /// directly to the field, so no notice is raised.
        /// </summary>
        public SubcontractorReconciliationRange()
        {
            jobDateOption = StageDateOption.Collection;
        }
    }
}
