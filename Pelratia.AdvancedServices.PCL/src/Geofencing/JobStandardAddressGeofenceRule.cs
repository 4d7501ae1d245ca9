/*
 * Holds a job geofence rule tied to a standard address, adding an address id, the address object,
 * an address code and a JobGeofenceType to the shared fields of JobGeofenceRuleBase, plus a plain
 * collection type for such rules. Each setter stores its value only when OnPropertyChanging
 * accepts the change, then validates and raises the change event under that property's name.
 */
using System;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.Geofencing
{
	[Serializable]
	public class JobStandardAddressGeofenceRule : JobGeofenceRuleBase
	{
		private long addressId;
		private StandardAddress standardAddress;
		private string addressCode;
		private JobGeofenceType type;

		#region Constructors

		/// <summary>
		/// Leaves every field at its default: AddressId is 0, StandardAddress and AddressCode are
		/// null, and Type holds the enum's zero value.
		/// </summary>
		public JobStandardAddressGeofenceRule()
		{
		}
		#endregion

		#region Public Properties

		public long AddressId 
		{
			get 
			{ 
				return this.addressId; 
			}
			set
			{
				if (OnPropertyChanging(addressId,value))
				{
					this.addressId = value;
					OnValidateProperty("AddressId");
					OnPropertyChanged("AddressId");
				}
			}
		}

		public StandardAddress StandardAddress
		{
			get 
			{ 
				return this.standardAddress; 
			}
			set
			{
				if (OnPropertyChanging(standardAddress,value))
				{
					this.standardAddress = value;
					OnValidateProperty("StandardAddress");
					OnPropertyChanged("StandardAddress");
				}
			}
		}

		public string AddressCode
		{
			get 
			{ 
				return this.addressCode; 
			}
			set
			{
				if (OnPropertyChanging(addressCode,value))
				{
					this.addressCode = value;
					OnValidateProperty("AddressCode");
					OnPropertyChanged("AddressCode");
				}
			}
		}

		public JobGeofenceType Type
		{
			get 
			{ 
				return this.type; 
			}
			set
			{
				// A rejected change leaves the old type in place and skips validation and the
				// event.
				if (OnPropertyChanging(type,value))
				{
					this.type = value;
					OnValidateProperty("Type");
					OnPropertyChanged("Type");
				}
			}
		}
		#endregion
	}

	[Serializable]
	public class JobStandardAddressGeofenceRuleCollection : BaseObjectCollection<JobStandardAddressGeofenceRule>
	{
		#region Constructors
	
		public JobStandardAddressGeofenceRuleCollection()
		{
		}
		#endregion
	}
}
