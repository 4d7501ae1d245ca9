/*
 * Defines a customer surcharge with a code, a description, what it is applied on, a revenue
 * analysis id and a dated list of percentages kept in a suspendable observable collection. Each
 * nested SurchargeDate entry pairs an ApplicableFrom date, which defaults to today, with a
 * percentage. The scalar properties use the usual OnPropertyChanging, validate and notify
 * sequence, while the date collection property is a bare field accessor.
 */
using System;
using ACS = Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class CustomerSurcharge : ACS.CompanyDataObject
	{
		#region Private Fields

		private string code;
		private string description;
		private SurchargeAppliedOn appliedOn;
		private long revenueAnalysisId;		
		private SuspendableObservableCollection<SurchargeDate> surchargeDateCollection = new SuspendableObservableCollection<SurchargeDate>();

		#endregion

		#region Properties

		public string Code
		{
			get { return code; }
			set { if (OnPropertyChanging(code, value)) { code = value; OnValidateProperty("Code"); OnPropertyChanged("Code"); } }
		}

		public string Description
		{
			get { return description; }
			set { if (OnPropertyChanging(description, value)) { description = value; OnValidateProperty("Description"); OnPropertyChanged("Description"); } }
		}

		public SurchargeAppliedOn AppliedOn
		{
			get { return appliedOn; }
			set { if (OnPropertyChanging(appliedOn, value)) { appliedOn = value; OnValidateProperty("AppliedOn"); OnPropertyChanged("AppliedOn"); } }
		}

		public long RevenueAnalysisId
		{
			get { return revenueAnalysisId; }
			set { if (OnPropertyChanging(revenueAnalysisId, value)) { revenueAnalysisId = value; OnValidateProperty("RevenueAnalysisId"); OnPropertyChanged("RevenueAnalysisId"); } }
		}

		public SuspendableObservableCollection<SurchargeDate> SurchargeDateCollection
		{
			get { return surchargeDateCollection; }
			// Replacing the collection raises no change notification and runs no validation.
			set { surchargeDateCollection = value; }
		}

		#endregion

		#region Constructor

		public CustomerSurcharge()
		{
			code = "";
			description = "";
			// A new surcharge defaults to SurchargeAppliedOn.Collection.
			appliedOn = SurchargeAppliedOn.Collection;
		}

		#endregion

		#region Public Methods

		public override string ToString()
		{
			// Shows the surcharge as its code, which is an empty string on a new instance.
			return Code;
		}

		#endregion

		#region Child Classes

		public class SurchargeDate : BaseObject
		{
			#region Private fields

			FixedDateTime applicableFrom;
			double percentage;

			#endregion

			#region Properties

			public FixedDateTime ApplicableFrom
			{
				get { return applicableFrom; }
				set { if (OnPropertyChanging(applicableFrom, value)) { applicableFrom = value; OnValidateProperty("ApplicableFrom"); OnPropertyChanged("ApplicableFrom"); } }
			}

			public double Percentage
			{
				get { return percentage; }
				set { if (OnPropertyChanging(percentage, value)) { percentage = value; OnValidateProperty("Percentage"); OnPropertyChanged("Percentage"); } }
			}

			#endregion

			#region Constructor

			public SurchargeDate()
			{
				// DateTime.Now.Date is midnight today in local time, converted implicitly to
				// FixedDateTime, so a new entry applies from the start of the day it is created.
				applicableFrom = DateTime.Now.Date;
			}

			#endregion
		}

		#endregion
	}

	#region CustomerSurchargeCollection

	public class CustomerSurchargeCollection : BaseObjectCollection<CustomerSurcharge>
	{
		#region Constructor

		public CustomerSurchargeCollection()
			: base()
		{
		}

		#endregion
	}
	#endregion
}
