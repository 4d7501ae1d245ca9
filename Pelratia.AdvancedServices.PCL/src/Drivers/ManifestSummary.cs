/*
 * Describes one manifest as a change-tracked summary row: company, vehicle registration, load
 * reference and date, job count, from and to addresses with optional collection and delivery
 * times, a status code and a three-state check flag. Every property except CheckState assigns only
 * when OnPropertyChanging allows it, then validates and notifies in that order.
 */
using System;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Drivers;


public class ManifestSummary : Pelratia.Base.ObjectModel.BaseObject
{






	private int companyId;

	public int CompanyId
	{
		get
		{
			return companyId;
		}
		set
		{
			if (OnPropertyChanging(companyId, value))
			{
				companyId = value;
				OnValidateProperty("CompanyId");
				OnPropertyChanged("CompanyId");
			}
		}
	}







	private string registration;

	public string Registration
	{
		get
		{
			return registration;
		}
		set
		{
			if (OnPropertyChanging(registration, value))
			{
				registration = value;
				OnValidateProperty("Registration");
				OnPropertyChanged("Registration");
			}
		}
	}







	private string loadReference;

	public string LoadReference
	{
		get
		{
			return loadReference;
		}
		set
		{
			if (OnPropertyChanging(loadReference, value))
			{
				loadReference = value;
				OnValidateProperty("LoadReference");
				OnPropertyChanged("LoadReference");
			}
		}
	}







	private DateTime loadDate;

	public DateTime LoadDate
	{
		get
		{
			return loadDate;
		}
		set
		{
			if (OnPropertyChanging(loadDate, value))
			{
				loadDate = value;
				OnValidateProperty("LoadDate");
				OnPropertyChanged("LoadDate");
			}
		}
	}







	private int jobCount;

	public int JobCount
	{
		get
		{
			return jobCount;
		}
		set
		{
			if (OnPropertyChanging(jobCount, value))
			{
				jobCount = value;
				OnValidateProperty("JobCount");
				OnPropertyChanged("JobCount");
			}
		}
	}







	private Address fromAddress;

	public Address FromAddress
	{
		get
		{
			return fromAddress;
		}
		set
		{
			if (OnPropertyChanging(fromAddress, value))
			{
				fromAddress = value;
				OnValidateProperty("FromAddress");
				OnPropertyChanged("FromAddress");
			}
		}
	}







	/// <summary>
	/// Null when no collection time is held; DeliveryDateTime follows the same rule.
	/// </summary>
	private DateTime? collectionDateTime;

	public DateTime? CollectionDateTime
	{
		get
		{
			return collectionDateTime;
		}
		set
		{
			if (OnPropertyChanging(collectionDateTime, value))
			{
				collectionDateTime = value;
				OnValidateProperty("CollectionDateTime");
				OnPropertyChanged("CollectionDateTime");
			}
		}
	}







	private Address toAddress;

	public Address ToAddress
	{
		get
		{
			return toAddress;
		}
		set
		{
			if (OnPropertyChanging(toAddress, value))
			{
				toAddress = value;
				OnValidateProperty("ToAddress");
				OnPropertyChanged("ToAddress");
			}
		}
	}







	private DateTime? deliveryDateTime;

	public DateTime? DeliveryDateTime
	{
		get
		{
			return deliveryDateTime;
		}
		set
		{
			if (OnPropertyChanging(deliveryDateTime, value))
			{
				deliveryDateTime = value;
				OnValidateProperty("DeliveryDateTime");
				OnPropertyChanged("DeliveryDateTime");
			}
		}
	}







	private string statusCode;

	public string StatusCode
	{
		get
		{
			return statusCode;
		}
		set
		{
			if (OnPropertyChanging(statusCode, value))
			{
				statusCode = value;
				OnValidateProperty("StatusCode");
				OnPropertyChanged("StatusCode");
			}
		}
	}




	/// <summary>
	/// Nullable, so it can hold a third, undetermined state besides true and false; it starts at
	/// false.
	/// </summary>
	private Nullable<bool> checkState = false;


	public Nullable<bool> CheckState
	{
		get
		{
			return checkState;
		}
		// Unlike the other properties, this setter skips OnPropertyChanging and validation, so
		// every assignment raises a change notification, even when the value is unchanged.
		set
		{
			checkState = value;
			OnPropertyChanged("CheckState");
		}
	}








	/// <summary>
	/// Load reference and status code start empty and both addresses start as new Address objects,
	/// so none of them is null on a fresh summary; Registration stays null and the dates keep their
	/// defaults.
	/// </summary>
	public ManifestSummary()
	{
		loadReference = "";
		fromAddress = new Address();
		toAddress = new Address();
		statusCode = "";
	}
}
