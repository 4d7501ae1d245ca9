/*
 * Holds a named fleet group with an owning user name, a priority and two flags on top of
 * CompanyDataObject. Its properties differ in how much change tracking they do: GroupName and
 * UserName validate but raise no OnPropertyChanged, Priority only consults OnPropertyChanging,
 * IsDeletionAllowed bypasses every hook, and just SuppressGeofenceProgressChanges runs the full
 * changing, validate and changed sequence.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Vehicles
{
	public class FleetGroup : CompanyDataObject
	{
		private string groupName;
		private string userName;
		private int priority;
		private bool isDeletionAllowed;      
		private bool suppressGeofenceProgressChanges;   

		/// <summary>
		/// Returns the Id as a unique string identifier, or 'TBA' if it is a newly created group that has not yet been saved.
		/// </summary>
		public string GroupIdString
		{
			get
			{
				if (this.IsNew)
					return "TBA"; 
				return this.Id.ToString();
			}
		}

		public string GroupName
		{
			get { return groupName; }
			set
			{ 
				if (OnPropertyChanging(groupName, value))
				{
					groupName = value;
					OnValidateProperty("GroupName");
				}
			}
		}

		public string UserName
		{
			get { return userName; }
			set
			{
				if (OnPropertyChanging(userName, value))
				{
					userName = value;
					OnValidateProperty("UserName");
				}
			}
		}

		public int Priority
		{
			get { return priority; }
			set
			{
				if (OnPropertyChanging(this.priority, value))
				{
					this.priority = value;
				}
			}
		}
  
		public bool IsDeletionAllowed
		{
			get { return isDeletionAllowed; }
			set { isDeletionAllowed = value; }
		}

		public bool SuppressGeofenceProgressChanges
		{
			get { return suppressGeofenceProgressChanges; }
			set
			{
				if (OnPropertyChanging(this.suppressGeofenceProgressChanges, value))
				{
					this.suppressGeofenceProgressChanges = value;
					OnValidateProperty("SuppressGeofenceProgressChanges");
					OnPropertyChanged("SuppressGeofenceProgressChanges");
				}
			}
		}
 
		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();
		}

		public override string ToString()
		{
			return this.groupName;
		}

		/// <summary>
		/// Starting values go straight to fields between BeginInitialize and EndInitialize, so no
		/// setter hooks run; groupName starts as "" so ToString returns an empty string, not null,
		/// for a new group.
		/// </summary>
		public FleetGroup()
		{
			BeginInitialize();
			groupName = "";
			userName = "";
			suppressGeofenceProgressChanges = false;
			EndInitialize();
		}
	}
}
