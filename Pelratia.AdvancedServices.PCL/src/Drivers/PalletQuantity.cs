/*
 * Records pallet counts by pallet kind for one job stop, together with the job, vehicle, driver,
 * depot, address and date they belong to. The five count properties accept only values up to
 * MAXIMUM_PALLETS, and Validate marks the object invalid when the five counts sum to zero.
 * CreateFromStatusChange builds an instance from a status change's manifest, and Title builds a
 * display label from the quantity type, job number and attached manifest.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Drivers;


public class PalletQuantity : Core.ObjectModel.CompanyDataObject
{
	/// <summary>
	/// Upper bound for each count property; there is no lower bound, so negative counts are stored.
	/// </summary>
	private const int MAXIMUM_PALLETS = 10000;

	/// <summary>
	/// Starts at a fixed early date instead of DateTime's default value; PodDateTime starts at the
	/// same value.
	/// </summary>
	private DateTime date = new DateTime(1900, 1, 1, 0, 0, 0, 0);
	public DateTime Date
	{
		get
		{
			return date;
		}
		set
		{
			if (OnPropertyChanging(date, value))
			{
				date = value;
				OnValidateProperty("Date");
				OnPropertyChanged("Date");
			}
		}
	}






	private String type;

	public String Type
	{
		get
		{
			return type;
		}
		set
		{
			if (OnPropertyChanging(type, value))
			{
				type = value;
				OnValidateProperty("Type");
				OnPropertyChanged("Type");
			}
		}
	}






	private String jobGuid;

	public String JobGuid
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





	private String vehicle;

	public String Vehicle
	{
		get
		{
			return vehicle;
		}
		set
		{
			if (OnPropertyChanging(vehicle, value))
			{
				vehicle = value;
				OnValidateProperty("Vehicle");
				OnPropertyChanged("Vehicle");
			}
		}
	}






	private String driver;

	public String Driver
	{
		get
		{
			return driver;
		}
		set
		{
			if (OnPropertyChanging(driver, value))
			{
				driver = value;
				OnValidateProperty("Driver");
				OnPropertyChanged("Driver");
			}
		}
	}






	private Address address;

	public Address Address
	{
		get
		{
			return address;
		}
		set
		{
			if (OnPropertyChanging(address, value))
			{
				address = value;
				OnValidateProperty("Address");
				OnPropertyChanged("Address");
			}
		}
	}






	private String depot;

	public String Depot
	{
		get
		{
			return depot;
		}
		set
		{
			if (OnPropertyChanging(depot, value))
			{
				depot = value;
				OnValidateProperty("Depot");
				OnPropertyChanged("Depot");
			}
		}
	}






	private String jobNumber;

	public String JobNumber
	{
		get
		{
			return jobNumber;
		}
		set
		{
			if (OnPropertyChanging(jobNumber, value))
			{
				jobNumber = value;
				OnValidateProperty("JobNumber");
				OnPropertyChanged("JobNumber");
			}
		}
	}






	private String loadReference;

	public String LoadReference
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




	DateTime podDateTime = new DateTime(1900, 1, 1, 0, 0, 0, 0);
	public DateTime PodDateTime
	{
		get
		{
			return podDateTime;
		}
		set
		{
			if (OnPropertyChanging(podDateTime, value))
			{
				podDateTime = value;
				OnValidateProperty("PodDateTime");
				OnPropertyChanged("PodDateTime");
			}
		}
	}






	private string signedBy;

	public string SignedBy
	{
		get
		{
			return signedBy;
		}
		set
		{
			if (OnPropertyChanging(signedBy, value))
			{
				signedBy = value;
				OnValidateProperty("SignedBy");
				OnPropertyChanged("SignedBy");
			}
		}
	}





	private PalletQuantityType quantityType;

	public PalletQuantityType QuantityType
	{
		get
		{
			return quantityType;
		}
		set
		{
			if (OnPropertyChanging(quantityType, value))
			{
				quantityType = value;
				OnValidateProperty("QuantityType");
				OnPropertyChanged("QuantityType");
			}
		}
	}






	private int white;

	public int White
	{
		get
		{
			return white;
		}
		set
		{
			if (OnPropertyChanging(white, value))
			{
				// A value above the limit is dropped and the old count kept, yet validation and
				// change notification still run: setting 12000 when the count is 5 leaves 5 and
				// still notifies. Gkn, Ipp, Plastic and TopBoards follow the same rule.
				if (value <= MAXIMUM_PALLETS)
				{
					white = value;
				}
				OnValidateProperty("White");
				OnPropertyChanged("White");
			}
		}
	}






	private int gkn;

	public int Gkn
	{
		get
		{
			return gkn;
		}
		set
		{
			if (OnPropertyChanging(gkn, value))
			{
				if (value <= MAXIMUM_PALLETS)
				{
					gkn = value;
				}
				OnValidateProperty("Gkn");
				OnPropertyChanged("Gkn");
			}
		}
	}






	private int ipp;

	public int Ipp
	{
		get
		{
			return ipp;
		}
		set
		{
			if (OnPropertyChanging(ipp, value))
			{
				if (value <= MAXIMUM_PALLETS)
				{
					ipp = value;
				}
				OnValidateProperty("Ipp");
				OnPropertyChanged("Ipp");
			}
		}
	}






	private int plastic;

	public int Plastic
	{
		get
		{
			return plastic;
		}
		set
		{
			if (OnPropertyChanging(plastic, value))
			{
				if (value <= MAXIMUM_PALLETS)
				{
					plastic = value;
				}
				OnValidateProperty("Plastic");
				OnPropertyChanged("Plastic");
			}
		}
	}






	private int topBoards;

	public int TopBoards
	{
		get
		{
			return topBoards;
		}
		set
		{
			if (OnPropertyChanging(topBoards, value))
			{
				if (value <= MAXIMUM_PALLETS)
				{
					topBoards = value;
				}
				OnValidateProperty("TopBoards");
				OnPropertyChanged("TopBoards");
			}
		}
	}




	/// <summary>
	/// Exposes the per-count limit as an instance property, so callers can read the cap without
	/// their own copy of the constant.
	/// </summary>
	public int MaximumPallets
	{
		get
		{
			return MAXIMUM_PALLETS;
		}
	}






	/// <summary>
	/// Only the sum of the five counts matters. All zero calls Invalidate, while White 3 with the
	/// rest 0 calls MarkValid. Because counts can be negative, White 2 with Gkn -2 also sums to
	/// zero and is invalid.
	/// </summary>
	public override void Validate()
	{
		if (white + gkn + ipp + plastic + topBoards == 0)
		{
			Invalidate();
		}
		else
		{
			MarkValid();
		}
	}







	/// <summary>
	/// Computed and excluded from XML serialization. A Counted quantity shows the job number, plus
	/// the manifest's customer reference when a manifest is attached (for example 1234 - ABC); any
	/// other quantity type shows Empty. jobNumber must be non-null for a Counted quantity, because
	/// ToString is called on it.
	/// </summary>
	[XmlIgnore]
	public string Title
	{
		get
		{
			string title = "";
			if (quantityType == PalletQuantityType.Counted)
			{
				if (manifest == null)
				{
					title = jobNumber.ToString();
				}
				else
				{
					title = String.Format("{0} - {1}", jobNumber.ToString(), manifest.CustomerReference);
				}
			}
			else
			{
				title = "Empty";
			}
			return title;
		}
	}






	/// <summary>
	/// Also excluded from XML serialization; CreateFromStatusChange sets it and Title reads it.
	/// </summary>
	private Manifest manifest;

	[XmlIgnore]
	public Manifest Manifest
	{
		get
		{
			return manifest;
		}
		set
		{
			if (OnPropertyChanging(manifest, value))
			{
				manifest = value;
				OnValidateProperty("Manifest");
				OnPropertyChanged("Manifest");
			}
		}
	}






	/// <summary>
	/// Reads every job field from status.Manifest, so status, its Manifest, and the chosen
	/// Collection or Delivery part must all be non-null. The initializer goes through the property
	/// setters, so each assignment passes OnPropertyChanging, and the result is flagged IsNew.
	/// </summary>
	public static PalletQuantity CreateFromStatusChange(StatusChange status, PalletQuantityType quantityType, JobSearchType type, string username, string vehicle)
	{
		PalletQuantity palletQuantity = new PalletQuantity
		{
			CompanyId = status.Manifest.CompanyId,
			Depot = status.Manifest.Depot,
			Driver = username,
			JobGuid = status.Manifest.JobId,
			JobNumber = status.Manifest.JobNumber,
			LoadReference = status.Manifest.LoadReference,
			QuantityType = quantityType,
			Vehicle = vehicle,
			Manifest = status.Manifest,
			IsNew = true
		};

		// A null or empty depot is replaced by UNKNOWN, written to the field directly, so no
		// validation or change notification is raised for it.
		if (string.IsNullOrEmpty(palletQuantity.depot))
		{
			palletQuantity.depot = "UNKNOWN";
		}

		// Collection takes the collection address and due date; every other JobSearchType value
		// falls to the delivery side.
		if (type == JobSearchType.Collection)
		{
			palletQuantity.Address = status.Manifest.Collection.Address;
			palletQuantity.Date = status.Manifest.Collection.DueDate;
		}
		else
		{
			palletQuantity.Address = status.Manifest.Delivery.Address;
			palletQuantity.Date = status.Manifest.Delivery.DueDate;
		}

		return palletQuantity;
	}
}
