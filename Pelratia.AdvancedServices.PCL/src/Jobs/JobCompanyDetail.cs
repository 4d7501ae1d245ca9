/*
 * Carries a company's code, Manpack3Account and name as a data object; each setter stores its
 * value only when OnPropertyChanging returns true, then validates it and raises a change notice
 * under the property's own name.
 */
namespace Pelratia.AdvancedServices.Jobs
{
	public partial class JobCompanyDetail : Pelratia.AdvancedServices.Core.ObjectModel.DataObject
   	{
		private string code;
		private string manpack3Account;
		private string name;
		
  		//Constructor
  		public JobCompanyDetail()
		{
			// All three strings start empty rather than null, so code reading a new instance can
			// call string members without a null check until a setter stores null.
			code="";
			manpack3Account="";
			name="";
    	}
  		
  		#region PROPERTIES
  		public string Code
		{
		 	get
		 	{
		 		return code;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.code, value))
		 		{
		 			this.code = value;
     				this.OnValidateProperty("Code");
		 			this.OnPropertyChanged("Code");
		 		}
			}
  		}
  		
  		public string Manpack3Account
		{
		 	get
		 	{
		 		return manpack3Account;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.manpack3Account, value))
		 		{
		 			this.manpack3Account = value;
     				this.OnValidateProperty("Manpack3Account");
		 			this.OnPropertyChanged("Manpack3Account");
		 		}
			}
  		}
  		
  		public string Name
		{
		 	get
		 	{
		 		return name;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.name, value))
		 		{
		 			this.name = value;
     				this.OnValidateProperty("Name");
		 			this.OnPropertyChanged("Name");
		 		}
			}
  		}
  		
  		#endregion
  	}
}
