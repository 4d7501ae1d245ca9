/*
 * Groups the silo readings for one job stage and stores their total. Save writes the sum of
 * LitresCollected over CollectedSiloInformation into Quantity1 of the Manifests row whose ID
 * equals StageGuid, using the object's Transaction.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Drivers;





public class SiloInformationWrapper : Core.ObjectModel.CompanyDataObject
{
	#region Properties
	private string jobGuid;

	public string JobGuid
	{
		get
		{
			return jobGuid;
		}
		set
		{
			if (OnPropertyChanging(jobGuid, value))
			{
				jobGuid = value;
				OnValidateProperty("JobGuid");
				OnPropertyChanged("JobGuid");
			}
		}
	} 



	private string stageGuid;

	public string StageGuid
	{
		get
		{
			return stageGuid;
		}
		set
		{
			if (OnPropertyChanging(stageGuid, value))
			{
				stageGuid = value;
				OnValidateProperty("StageGuid");
				OnPropertyChanged("StageGuid");
			}
		}
	}
	/// <summary>
	/// Starts as an empty list, so Save on a fresh wrapper writes 0.
	/// </summary>
	private List<SiloInformation> collectedSiloInformation = new List<SiloInformation>();

	public List<SiloInformation> CollectedSiloInformation
	{
		get
		{
			return collectedSiloInformation;
		}
		set
		{
			if (OnPropertyChanging(collectedSiloInformation, value))
			{
				collectedSiloInformation = value;
				OnValidateProperty("CollectedSiloInformation");
				OnPropertyChanged("CollectedSiloInformation");
			}
		}
	}
	#endregion


	#region CollectionItem Methods
	/// <summary>
	/// Stores only the total, not the individual readings: readings of 1200 and 800 store 2000.
	/// JobGuid is not used here, and if no row has that ID the update changes nothing.
	/// </summary>
	public override void Save()
	{
		using (IDbCommand cs = DatabaseCommand.Create())
		{
			cs.CommandText = "UPDATE Manifests SET [Quantity1] = @Quantity WHERE ID = @ID";
			DatabaseCommand.Add(cs.Parameters, "@Quantity", SqlDbType.Int).Value = collectedSiloInformation.Sum(x => x.LitresCollected);
			DatabaseCommand.Add(cs.Parameters, "@ID", SqlDbType.VarChar, 50).Value = stageGuid;
			DatabaseCommand.ExecuteNonQuery(cs, Transaction);
		}
	}
	#endregion
}
