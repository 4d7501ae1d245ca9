using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Represents a HazardousGoodsLine object.
    /// </summary>
    public class HazardousGoodsLine : CompanyDataObject
    {
        #region Fields

		private string code;
		private string jobId;
		private string uniqueLineGuid;
		private string telephone;
		private decimal weight;

        #endregion

        #region Properties

		/// <summary>
		/// Gets or sets the Code field.
		/// </summary>
        public string Code
        {
            get { return code; }
            set { if (OnPropertyChanging(code, value)) { code = value; OnValidateProperty("Code"); OnPropertyChanged("Code"); } }
        }

		/// <summary>
		/// Gets or sets the JobId field.
		/// </summary>
        public string JobId
        {
            get { return jobId; }
            set { if (OnPropertyChanging(jobId, value)) { jobId = value; OnValidateProperty("JobId"); OnPropertyChanged("JobId"); } }
        }

		/// <summary>
		/// Gets or sets the UniqueLineGuid field.
		/// </summary>
        public string UniqueLineGuid
        {
            get { return uniqueLineGuid; }
            set { if (OnPropertyChanging(uniqueLineGuid, value)) { uniqueLineGuid = value; OnValidateProperty("UniqueLineGuid"); OnPropertyChanged("UniqueLineGuid"); } }
        }

		/// <summary>
		/// Gets or sets the Telephone field.
		/// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { if (OnPropertyChanging(telephone, value)) { telephone = value; OnValidateProperty("Telephone"); OnPropertyChanged("Telephone"); } }
        }

		/// <summary>
		/// Gets or sets the Weight field.
		/// </summary>
        public decimal Weight
        {
            get { return weight; }
            set { if (OnPropertyChanging(weight, value)) { weight = value; OnValidateProperty("Weight"); OnPropertyChanged("Weight"); } }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Instantiates a new HazardousGoodsLine object with default values.
        /// </summary>
        public HazardousGoodsLine()
        {
            // The fields are set between BeginInitialize and EndInitialize, and assigned directly
            // rather than through the properties. As a result, building a line raises no change or
            // validation events.
            BeginInitialize();

            // Strings start empty, not null, so callers can use them without null checks. Weight
            // starts at zero.
            code = "";
			jobId = "";
			uniqueLineGuid = "";
			telephone = "";

            // Marks the line as not yet stored, so the base class treats it as a new record.
            IsNew = true;
            EndInitialize();
        }

        #endregion
    }
}
