/*
 * Holds one job action record: string ids for the job and the action, an action code, and two
 * integers for a stage and a position within it, on top of the company-scoped data object base.
 * Every setter follows the same sequence: it passes the old and new values to OnPropertyChanging,
 * and only if that returns true does it store the value, run OnValidateProperty and then raise
 * OnPropertyChanged.
 */
namespace Pelratia.AdvancedServices.Jobs
{
	public partial class JobAction : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
	{
  		private string jobId;
  		private string actionId;
  		private int stage;
  		private int stageSequence;
  		private string actionCode;
  		
  		//Constructor
  		public JobAction()
		{
  			// Strings start as "" and integers as 0, so a new instance reads no nulls until a
  			// setter stores one.
  			jobId="";
  			actionId="";
  			stage=	0;
  			stageSequence=	0;
  			actionCode="";
  		}

  		//PROPERTIES
  		public string JobId
		{
		 	get
		 	{
		 		return jobId;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.jobId, value))
		 		{
		 			this.jobId = value;
     				this.OnValidateProperty("JobId");
		 			this.OnPropertyChanged("JobId");
		 		}
			}
  		}
  		
  		public string ActionId
		{
		 	get
		 	{
		 		return actionId;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.actionId, value))
		 		{
		 			this.actionId = value;
     				this.OnValidateProperty("ActionId");
		 			this.OnPropertyChanged("ActionId");
		 		}
			}
  		}
  		
  		public int Stage
		{
		 	get
		 	{
		 		return stage;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.stage, value))
		 		{
		 			// The field is written before OnValidateProperty so that validation reads the
		 			// new stage value.
		 			this.stage = value;
     				this.OnValidateProperty("Stage");
		 			this.OnPropertyChanged("Stage");
		 		}
			}
  		}
  		
  		public int StageSequence
		{
		 	get
		 	{
		 		return stageSequence;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.stageSequence, value))
		 		{
		 			this.stageSequence = value;
     				this.OnValidateProperty("StageSequence");
		 			this.OnPropertyChanged("StageSequence");
		 		}
			}
  		}
  		
  		public string ActionCode
		{
		 	get
		 	{
		 		return actionCode;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.actionCode, value))
		 		{
		 			this.actionCode = value;
     				this.OnValidateProperty("ActionCode");
		 			this.OnPropertyChanged("ActionCode");
		 		}
			}
  		}
  		
  	}
}
