/*
 * Holds the status of one job stage as a change-notifying object: job and stage identifiers, a
 * company, an optional status id, vehicle and trailer registrations, status text, stage type and
 * three dates. Each setter calls OnPropertyChanging and assigns only if it returns true. It then
 * raises validation and change events named after the property, not the field. The empty
 * constructor leaves strings null, numbers at zero, StatusId null and dates at DateTime.MinValue.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	public class JobStatusItem : BaseObject
	{
		string jobId;
		string stageId;
		int stage;
		int companyId;
		Int32? statusId;
		string vehicleReg;
		string trailerReg;
		string statusDescription;
		string statusExtra;
		string stageType;
		DateTime loadDate;
		DateTime collectionDate;
		DateTime deliveryDate;
		/// <summary>
		/// This field is exposed only through MyProperty and starts false.
		/// </summary>
		Boolean IsCompleteStatus;

		public JobStatusItem()
		{
		}

		public string JobId
		{
			get { return jobId; }
			set
			{
				if (OnPropertyChanging(jobId, value))
				{
					jobId = value;
					OnValidateProperty("JobId");
					OnPropertyChanged("JobId");
				}
			}
		}

		public string StageId
		{
			get { return stageId; }
			set
			{
				if (OnPropertyChanging(stageId, value))
				{
					stageId = value;
					OnValidateProperty("StageId");
					OnPropertyChanged("StageId");
				}
			}
		}

		public int Stage
		{
			get { return stage; }
			set
			{
				if (OnPropertyChanging(stage, value))
				{
					stage = value;
					OnValidateProperty("Stage");
					OnPropertyChanged("Stage");
				}
			}
		}

		/// <summary>
		/// The company id is stored on the item itself, because this class derives from BaseObject
		/// rather than from CompanyDataObject, which JobStatusHistory uses.
		/// </summary>
		public int CompanyId
		{
			get { return companyId; }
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

		/// <summary>
		/// Nullable, so a stage with no status id can be told apart from one with id 0.
		/// </summary>
		public Int32? StatusId
		{
			get { return statusId; }
			set
			{
				if (OnPropertyChanging(statusId, value))
				{
					statusId = value;
					OnValidateProperty("StatusId");
					OnPropertyChanged("StatusId");
				}
			}
		}

		/// <summary>
		/// The property name differs from its field, vehicleReg. Events carry
		/// "VehicleRegistration", which is the name that bindings and validation must use.
		/// </summary>
		public string VehicleRegistration
		{
			get { return vehicleReg; }
			set
			{
				if (OnPropertyChanging(vehicleReg, value))
				{
					vehicleReg = value;
					OnValidateProperty("VehicleRegistration");
					OnPropertyChanged("VehicleRegistration");
				}
			}
		}

		public string TrailerRegistration
		{
			get { return trailerReg; }
			set
			{
				if (OnPropertyChanging(trailerReg, value))
				{
					trailerReg = value;
					OnValidateProperty("TrailerRegistration");
					OnPropertyChanged("TrailerRegistration");
				}
			}
		}

		public string StatusDescription
		{
			get { return statusDescription; }
			set
			{
				if (OnPropertyChanging(statusDescription, value))
				{
					statusDescription = value;
					OnValidateProperty("StatusDescription");
					OnPropertyChanged("StatusDescription");
				}
			}
		}

		public string StatusExtra
		{
			get { return statusExtra; }
			set
			{
				if (OnPropertyChanging(statusExtra, value))
				{
					statusExtra = value;
					OnValidateProperty("StatusExtra");
					OnPropertyChanged("StatusExtra");
				}
			}
		}

		public string StageType
		{
			get { return stageType; }
			set
			{
				if (OnPropertyChanging(stageType, value))
				{
					stageType = value;
					OnValidateProperty("StageType");
					OnPropertyChanged("StageType");
				}
			}
		}

		public DateTime LoadDate
		{
			get { return loadDate; }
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

		public DateTime CollectionDate
		{
			get { return collectionDate; }
			set
			{
				if (OnPropertyChanging(collectionDate, value))
				{
					collectionDate = value;
					OnValidateProperty("CollectionDate");
					OnPropertyChanged("CollectionDate");
				}
			}
		}

		public DateTime DeliveryDate
		{
			get { return deliveryDate; }
			set
			{
				if (OnPropertyChanging(deliveryDate, value))
				{
					deliveryDate = value;
					OnValidateProperty("DeliveryDate");
					OnPropertyChanged("DeliveryDate");
				}
			}
		}

        /// <summary>
        /// Reads and writes the IsCompleteStatus field. Validation and change events use the name
        /// "MyProperty", so anything listening for changes to that field must listen for this name.
        /// </summary>
        public bool MyProperty
		{
			get { return IsCompleteStatus; }
			set
			{
				if (OnPropertyChanging(IsCompleteStatus, value))
				{
					IsCompleteStatus = value;
					OnValidateProperty("MyProperty");
					OnPropertyChanged("MyProperty");
				}
			}
		}
	}
}
