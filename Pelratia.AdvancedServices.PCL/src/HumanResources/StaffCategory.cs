/*
 * Describes a staff category: code, description, a cap on staff absent at once, and alert ids for
 * accepted and rejected leave requests and expense claims. Every setter follows the same order:
 * OnPropertyChanging decides whether the value is applied, then the field is set, the property is
 * validated, and change notification is raised. When OnPropertyChanging refuses, the field stays
 * as it was and neither validation nor notification runs. Code and Description start as empty
 * strings, while the cap and alert ids start at 0.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class StaffCategory : CompanyDataObject
	{
		private string code;
		private string description;
		private int maxNumberOfAbsentStaff;
		private long leaveRequestAcceptedAlertId;
		private long leaveRequestRejectedAlertId;
		private long expenseClaimAcceptedAlertId;
		private long expenseClaimRejectedAlertId;

		public string Code
		{
			get { return code; }
			set
			{
				if (OnPropertyChanging(code, value))
				{
					code = value;
					// Validation runs after assignment so it sees the new value, and before
					// notification so listeners see the validated state.
					OnValidateProperty("Code");
					OnPropertyChanged("Code");
				}
			}
		}
		public string Description
		{
			get { return description; }
			set
			{
				if (OnPropertyChanging(description, value))
				{
					description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}
		public int MaxNumberOfAbsentStaff
		{
			get { return maxNumberOfAbsentStaff; }
			set
			{
				if (OnPropertyChanging(maxNumberOfAbsentStaff, value))
				{
					maxNumberOfAbsentStaff = value;
					OnValidateProperty("MaxNumberOfAbsentStaff");
					OnPropertyChanged("MaxNumberOfAbsentStaff");
				}
			}
		}
		public long LeaveRequestAcceptedAlertId
		{
			get { return leaveRequestAcceptedAlertId; }
			set
			{
				if (OnPropertyChanging(leaveRequestAcceptedAlertId, value))
				{
					leaveRequestAcceptedAlertId = value;
					OnValidateProperty("LeaveRequestAcceptedAlertId");
					OnPropertyChanged("LeaveRequestAcceptedAlertId");
				}
			}
		}
		public long LeaveRequestRejectedAlertId
		{
			get { return leaveRequestRejectedAlertId; }
			set
			{
				if (OnPropertyChanging(leaveRequestRejectedAlertId, value))
				{
					leaveRequestRejectedAlertId = value;
					OnValidateProperty("LeaveRequestRejectedAlertId");
					OnPropertyChanged("LeaveRequestRejectedAlertId");
				}
			}
		}
		public long ExpenseClaimAcceptedAlertId
		{
			get { return expenseClaimAcceptedAlertId; }
			set
			{
				if (OnPropertyChanging(expenseClaimAcceptedAlertId, value))
				{
					expenseClaimAcceptedAlertId = value;
					OnValidateProperty("ExpenseClaimAcceptedAlertId");
					OnPropertyChanged("ExpenseClaimAcceptedAlertId");
				}
			}
		}
		public long ExpenseClaimRejectedAlertId
		{
			get { return expenseClaimRejectedAlertId; }
			set
			{
				if (OnPropertyChanging(expenseClaimRejectedAlertId, value))
				{
					expenseClaimRejectedAlertId = value;
					OnValidateProperty("ExpenseClaimRejectedAlertId");
					OnPropertyChanged("ExpenseClaimRejectedAlertId");
				}
			}
		}

		public StaffCategory()
		{
			// Starting with empty strings keeps Code, Description and ToString from returning null
			// on a new instance.
			code = "";
			description = "";
		}

		public override string ToString()
		{
			// A new, unedited category therefore shows as an empty string.
			return description;
		}
	}
}
