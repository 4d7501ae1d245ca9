namespace Pelratia.AdvancedServices.PDAInspections
{
	using Base.DataAccess;
	using Base.ObjectModel;
	using Core.ObjectModel;

	/// <summary>
	/// Represents a PDA LogonAdditionalDatum from the database table ePDA_PdaLogonAdditionalData
	/// </summary>
	/// <remarks>Generated 02/06/2009 09:11:18</remarks>
	public class LogonAdditional: CompanyDataObject
	{

		#region Data Properties

		string gUID;

		/// <remarks>TableName ePDA_PdaLogonAdditionalData TableColumn GUID Length 50</remarks>
		public string GUID
		{
			get
			{
				return gUID;
			}
			set
			{
				if (OnPropertyChanging(gUID, value))
				{
					gUID = value;
					OnValidateProperty("GUID");
					OnPropertyChanged("GUID");
				}
			}
		}
		string tag;

		/// <remarks>TableName ePDA_PdaLogonAdditionalData TableColumn Tag Length 50</remarks>
		public string Tag
		{
			get
			{
				return tag;
			}
			set
			{
				if (OnPropertyChanging(tag, value))
				{
					tag = value;
					OnValidateProperty("Tag");
					OnPropertyChanged("Tag");
				}
			}
		}
		/// <summary>
		/// The field is named _value because a property setter already has an implicit parameter
		/// called value.
		/// </summary>
		string _value;

		/// <remarks>TableName ePDA_PdaLogonAdditionalData TableColumn Value Length 50</remarks>
		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				if (OnPropertyChanging(_value, value))
				{
					_value = value;
					OnValidateProperty("Value");
					OnPropertyChanged("Value");
				}
			}
		}

		#endregion
		/// <summary>
		/// All three strings start empty so that comparisons in the setters never work on null.
		/// </summary>
		public LogonAdditional()
		{
			gUID = "";
			tag = "";
			_value = "";
		}
	}
}
