#region Imports

using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// CustomCutOffAvailableFieldValue - This class represents a set of the available field values.
	/// </summary>
	[Serializable()] 
	public class CustomCutOffAvailableFieldValue : DataObject
	{
		private long fieldNameId;
		/// <summary>
		/// Gets or sets the field name id associated with the available field value.
		/// </summary>
		public long FieldNameId
		{
			get {return fieldNameId;}
			set
			{
				// The value is stored only when OnPropertyChanging allows it. Validation and
				// notification follow in that order so listeners see a validated value.
				if (OnPropertyChanging(fieldNameId, value))
				{
					fieldNameId = value;
					OnValidateProperty("FieldNameId");
					OnPropertyChanged("FieldNameId");}
			}
		}
		
		private string fieldValue;
		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public string FieldValue
		{
			get {return fieldValue;}
			set
			{
				if (OnPropertyChanging(fieldValue, value))
				{
					fieldValue = value;
					OnValidateProperty("FieldValue");
					OnPropertyChanged("FieldValue");}
			}
		}	
	}

	/// <summary>
	/// CustomCutOffAvailableFieldValueCollection - This class represents a concreate collection of CustomCutOffAvailableFieldValue.
	/// </summary>
	[Serializable()]
	public class CustomCutOffAvailableFieldValueCollection : BaseObjectCollection<CustomCutOffAvailableFieldValue>
	{
	}
}
