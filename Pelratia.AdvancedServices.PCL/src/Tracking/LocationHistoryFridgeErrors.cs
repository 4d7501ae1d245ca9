using System;

using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Data;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Location history fridge errors.
	/// </summary>
	[DatabaseTable("LocationHistoryFridgeError_V1R31")]
    public class LocationHistoryFridgeErrors : CompanyDataObject
    {
		/// <summary>
		/// This table keys errors by UnitId and LocationHistoryId. One location history entry can
		/// have several rows, which are held together by LocationHistoryFridgeErrorsCollection.
		/// </summary>
		private long unitId;

		/// <summary>
		/// Gets or sets the unit identifier.
		/// </summary>
		/// <value>The unit identifier.</value>
		[DatabaseField("UnitId", DbType.Int64)]
		public long UnitId
		{
			get { return this.unitId; }
			set 
			{
				if (this.OnPropertyChanging (this.unitId, value))
				{
					this.unitId = value;
					this.OnValidateProperty("UnitId");
				}
			}
		}

		private long locationHistoryId;

		/// <summary>
		/// Gets or sets the location history identifier.
		/// </summary>
		/// <value>The location history identifier.</value>
		[DatabaseField("LocationHistoryId", DbType.Int64)]
		public long LocationHistoryId
		{
			get { return this.locationHistoryId; }
			set 
			{
				if (this.OnPropertyChanging (this.locationHistoryId, value))
				{
					this.locationHistoryId = value;
					this.OnValidateProperty("LocationHistoryId");
				}
			}
		}

		/// <summary>
		/// ErrorType is mapped as Int16, so values must fit in a short.
		/// </summary>
		private short errorType;

		/// <summary>
		/// Gets or sets the type of the error.
		/// </summary>
		/// <value>The type of the error.</value>
		[DatabaseField("ErrorType", DbType.Int16)]
		public short ErrorType
		{
			get { return this.errorType; }
			set 
			{
				if (this.OnPropertyChanging(this.errorType, value))
				{
					this.errorType = value;
					this.OnValidateProperty("ErrorType");
				}
			}
		}

		private string errorCode;

		/// <summary>
		/// Gets or sets the error code.
		/// </summary>
		/// <value>The error code.</value>
		[DatabaseField("ErrorCode", DbType.String)]
		public string ErrorCode
		{
			get { return this.errorCode; }
			set 
			{
				if (this.OnPropertyChanging(this.errorCode, value))
				{
					this.errorCode = value;
					this.OnValidateProperty("ErrorCode");
				}
			}
		}

		private string description;

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		[DatabaseField("Description", DbType.String)]
		public string Description
		{
			get { return this.description; }
			set 
			{
				if (this.OnPropertyChanging(this.description, value))
				{
					this.description = value;
					this.OnValidateProperty("Description");
					// Description is the only property in this class that also raises
					// OnPropertyChanged after validation. The other setters here only validate.
					this.OnPropertyChanged("Description");
				}
			}
		}
    }

	/// <summary>
	/// Location history fridge errors collection.
	/// </summary>
	public class LocationHistoryFridgeErrorsCollection : BaseObjectCollection<LocationHistoryFridgeErrors>
	{
	}
}
