using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using System;
namespace Pelratia.AdvancedServices.Settings
{
	public class JobTermsAndConditionsAuditParameters : BaseObject
	{
		private int companyId;
		private DateOperators dateRangeMethod;
		private DateTime fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
		private DateTime toDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
		public int CompanyId
		{
			get
			{
				return this.companyId;
			}
			set
			{
				this.companyId = value;
			}
		}
		public DateOperators DateRangeMethod
		{
			get
			{
				return this.dateRangeMethod;
			}
			set
			{
				this.dateRangeMethod = value;
				base.OnPropertyChanged("DateRangeMethod");
			}
		}
		public DateTime FromDate
		{
			get
			{
				return this.fromDate;
			}
			set
			{
				this.fromDate = value;
				base.OnPropertyChanged("FromDate");
			}
		}
		public DateTime ToDate
		{
			get
			{
				return this.toDate;
			}
			set
			{
				this.toDate = value;
				base.OnPropertyChanged("ToDate");
			}
		}
		public JobTermsAndConditionsAuditParameters()
		{
			this.dateRangeMethod = DateOperators.Equals;
		}
	}
}
