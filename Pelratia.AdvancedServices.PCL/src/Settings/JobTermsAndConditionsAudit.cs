using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
namespace Pelratia.AdvancedServices.Settings
{
	public class JobTermsAndConditionsAudit : CompanyDataObject
	{
		private int creatorId;
		private string companyName;
		private string tAndCDescription;
		private string sessionId;
		private string userName;
		private int accepted;
		private DateTime acceptanceDate;
		public int CreatorId
		{
			get
			{
				return this.creatorId;
			}
			set
			{
				if (base.OnPropertyChanging(this.creatorId, value))
				{
					this.creatorId = value;
					base.OnValidateProperty("CreatorId");
					base.OnPropertyChanged("CreatorId");
				}
			}
		}
		public string CompanyName
		{
			get
			{
				return this.companyName;
			}
			set
			{
				if (base.OnPropertyChanging(this.companyName, value))
				{
					this.companyName = value;
					base.OnValidateProperty("CompanyName");
					base.OnPropertyChanged("CompanyName");
				}
			}
		}
		public string TAndCDescription
		{
			get
			{
				return this.tAndCDescription;
			}
			set
			{
				if (base.OnPropertyChanging(this.tAndCDescription, value))
				{
					this.tAndCDescription = value;
					base.OnValidateProperty("TAndCDescription");
					base.OnPropertyChanged("TAndCDescription");
				}
			}
		}
		public string SessionId
		{
			get
			{
				return this.sessionId;
			}
			set
			{
				if (base.OnPropertyChanging(this.sessionId, value))
				{
					this.sessionId = value;
					base.OnValidateProperty("SessionId");
					base.OnPropertyChanged("SessionId");
				}
			}
		}
		public string UserName
		{
			get
			{
				return this.userName;
			}
			set
			{
				if (base.OnPropertyChanging(this.userName, value))
				{
					this.userName = value;
					base.OnValidateProperty("UserName");
					base.OnPropertyChanged("UserName");
				}
			}
		}
		public int Accepted
		{
			get
			{
				return this.accepted;
			}
			set
			{
				if (base.OnPropertyChanging(this.accepted, value))
				{
					this.accepted = value;
					base.OnValidateProperty("Accepted");
					base.OnPropertyChanged("Accepted");
				}
			}
		}
		public DateTime AcceptanceDate
		{
			get
			{
				return this.acceptanceDate;
			}
			set
			{
				if (base.OnPropertyChanging(this.acceptanceDate, value))
				{
					this.acceptanceDate = value;
					base.OnValidateProperty("AcceptanceDate");
					base.OnPropertyChanged("AcceptanceDate");
				}
			}
		}
		public JobTermsAndConditionsAudit()
		{
			this.sessionId = "";
			this.userName = "";
			this.companyName = "";
			this.tAndCDescription = "";
		}
	}
}
