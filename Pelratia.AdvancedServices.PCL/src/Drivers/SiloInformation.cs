/*
 * Holds one silo reading for a job stage: job and stage ids, silo number and reference, and litres
 * collected, with ValidateObject checking that the reference and the litres agree.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Drivers;






public class SiloInformation : Core.ObjectModel.CompanyDataObject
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




	private string siloNumber;

	public string SiloNumber
	{
		get
		{
			return siloNumber;
		}
		set
		{
			if (OnPropertyChanging(siloNumber, value))
			{
				siloNumber = value;
				OnValidateProperty("SiloNumber");
				OnPropertyChanged("SiloNumber");
			}
		}
	}




	private string siloReference;

	public string SiloReference
	{
		get
		{
			return siloReference;
		}
		set
		{
			if (OnPropertyChanging(siloReference, value))
			{
				siloReference = value;
				OnValidateProperty("SiloReference");
				OnPropertyChanged("SiloReference");
			}
		}
	}




	private int litresCollected;

	public int LitresCollected
	{
		get
		{
			return litresCollected;
		}
		set
		{
			if (OnPropertyChanging(litresCollected, value))
			{
				litresCollected = value;
				OnValidateProperty("LitresCollected");
				OnPropertyChanged("LitresCollected");
			}
		}
	}

	#endregion

	/// <summary>
	/// Requires a silo reference and a positive litre count to appear together or not at all. An
	/// empty reference with 0 litres is valid, and so is a reference with 500. An empty reference
	/// with 200 fails the first check, and a reference with 0 or -5 fails the second. SiloNumber is
	/// not checked, and the result is only returned, not applied through Invalidate or MarkValid.
	/// </summary>
	public bool ValidateObject()
	{
		var isValid = true;

		if (String.IsNullOrEmpty(siloReference) && litresCollected > 0)
		{
			isValid = false;
		}

		if (!String.IsNullOrEmpty(siloReference) && litresCollected <= 0)
		{
			isValid = false;
		}

		return isValid;
	}
}
