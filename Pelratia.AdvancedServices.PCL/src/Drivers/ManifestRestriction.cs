/*
 * Holds one restriction for a manifest stage: a stage id, the leg type as a JobSearchType, and the
 * restriction text.
 */
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.Drivers;




public class ManifestRestriction : Core.ObjectModel.DataObject
{






	private string stageId;

	public string StageId
	{
		get
		{
			return stageId;
		}
		set
		{
			// Each setter here assigns only when OnPropertyChanging returns true, then runs
			// property validation before raising the change notification.
			if (OnPropertyChanging(stageId, value))
			{
				stageId = value;
				OnValidateProperty("StageId");
				OnPropertyChanged("StageId");
			}
		}
	}







	private JobSearchType typeOfLeg;

	public JobSearchType TypeOfLeg
	{
		get
		{
			return typeOfLeg;
		}
		set
		{
			if (OnPropertyChanging(typeOfLeg, value))
			{
				typeOfLeg = value;
				OnValidateProperty("TypeOfLeg");
				OnPropertyChanged("TypeOfLeg");
			}
		}
	}







	private string restriction;

	public string Restriction
	{
		get
		{
			return restriction;
		}
		set
		{
			if (OnPropertyChanging(restriction, value))
			{
				restriction = value;
				OnValidateProperty("Restriction");
				OnPropertyChanged("Restriction");
			}
		}
	}






	/// <summary>
	/// New instances start with empty strings rather than null for StageId and Restriction, and
	/// with the Collection leg type.
	/// </summary>
	public ManifestRestriction()
	{
		stageId = "";
		typeOfLeg = Jobs.JobSearchType.Collection;
		restriction = "";
	}
}
