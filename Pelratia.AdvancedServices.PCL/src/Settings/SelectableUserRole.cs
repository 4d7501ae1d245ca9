using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{

	/// <summary>
	/// Business Object for a role a user can have assigned to them.
	/// </summary>
	public class SelectableUserRole : NotifyableBase
	{
		public UserRole Role { get; set; }
		public string Description { get; set; }
		public override string ToString()
		{
			return Description;
		}
		/// <summary>
		/// Maps the role to its access name. Any role not listed, including new enum members, falls
		/// back to "Viewer".
		/// </summary>
		public string ToAccessString()
		{
			switch (Role)
			{
				case UserRole.Administrator:
					return "Administrator";
				case UserRole.HaulierAdministrator:
					return "CompanyAdmin";
				case UserRole.HaulierTrafficUser:
					return "DataTrfAccount";
				case UserRole.HaulierCustomerUser:
					return "User";
				default:
					return "Viewer";
			}
		}
	}
}
