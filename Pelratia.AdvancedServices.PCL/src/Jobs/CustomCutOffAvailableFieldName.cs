#region Imports

using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// CustomCutOffAvailableFieldName - This class represents a set of the custom cut off available field names in a data collection.  
	/// </summary>
	[Serializable()] 
	public class CustomCutOffAvailableFieldName : DataObject
	{
		#region Declarations

		private string page;
		/// <summary>
		/// Gets or sets the page.
		/// </summary>
		public string Page
		{
			get {return page;}
			set
			{
				// The value is stored only when OnPropertyChanging allows it; validation runs
				// after the store so it sees the new value.
				if (OnPropertyChanging(page, value))
				{
					page = value;
					OnValidateProperty("Page");
					OnPropertyChanged("Page");}
			}
		}

		private string availableFieldName;
		/// <summary>
		/// Gets or sets the available field name.
		/// </summary>
		public string AvailableFieldName
		{
			get {return availableFieldName;}
			set
			{
				if (OnPropertyChanging(availableFieldName, value))
				{
					availableFieldName = value;
					OnValidateProperty("AvailableFieldName");
					OnPropertyChanged("AvailableFieldName");}
			}
		}
		#endregion
	}

	

	/// <summary>
	/// CustomCutOffAvailableFieldNameCollection - This class represents a concreate collection of CustomCutOffAvailableFieldName.
	/// </summary>
	[Serializable()]
	public class CustomCutOffAvailableFieldNameCollection : BaseObjectCollection<CustomCutOffAvailableFieldName>
	{
	}
}
