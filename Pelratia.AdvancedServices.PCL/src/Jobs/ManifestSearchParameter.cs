/*
 * Carries the inputs of a manifest search: company id, criteria text, search type and load date.
 * Each setter calls OnPropertyChanging first. Only when that returns true does it store the value,
 * validate it and notify.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Jobs
{
    public class ManifestSearchParameter : BaseObject
    {
        #region Private fields

        private Int32 companyId;
        private String searchCriteria;
        private JobSearchParameterType searchType;
        /// <summary>
        /// Initialised with DateTime.Now when the object is created, so LoadDate holds the local
        /// creation date and time, including the time of day, until it is set.
        /// </summary>
        private DateTime loadDate = DateTime.Now;

        #endregion

        #region Public properties

        public Int32 CompanyId { get { return this.companyId; } set { if (this.OnPropertyChanging(this.companyId, value)) { this.companyId = value; this.OnValidateProperty("CompanyId"); this.OnPropertyChanged("CompanyId"); } } }
        public String SearchCriteria { get { return this.searchCriteria; } set { if (this.OnPropertyChanging(this.searchCriteria, value)) { this.searchCriteria = value; this.OnValidateProperty("SearchCriteria"); this.OnPropertyChanged("SearchCriteria"); } } }
        public JobSearchParameterType SearchType { get { return this.searchType; } set { if (this.OnPropertyChanging(this.searchType, value)) { this.searchType = value; this.OnValidateProperty("SearchType"); this.OnPropertyChanged("SearchType"); } } }
        public DateTime LoadDate { get { return this.loadDate; } set { if (this.OnPropertyChanging(this.loadDate, value)) { this.loadDate = value; this.OnValidateProperty("LoadDate"); this.OnPropertyChanged("LoadDate"); } } }

        #endregion

        #region Constructors

        /// <summary>
        /// searchType is not set here, so it keeps the enum's zero value.
        /// </summary>
        public ManifestSearchParameter()
        {
            this.companyId = 0;
            this.searchCriteria = "";
        }

        #endregion
    }
}
