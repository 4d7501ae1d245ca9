using System;
#if WIN_RT || NO_WCF || HUB
#endif
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class JobTermsAndConditions : CompanyDataObject
	{
		private string description;
		
		private string details;
		
		private DateTime lastUpdated;
		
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
		
		public string Details
		{
			get { return details; }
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
		
		public DateTime LastUpdated
		{
			get { return lastUpdated; }
			set
			{
				if (OnPropertyChanging(lastUpdated, value))
				{
					lastUpdated = value;
					OnValidateProperty("LastUpdated");
					OnPropertyChanged("LastUpdated");
				}
			}
		}
		
		public JobTermsAndConditions()
		{
			#region default values
			
			description = "";
			
			details = "";
			
			#endregion
		}
	}
}
