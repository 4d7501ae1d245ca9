using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// This represents a Standard Job Repeat History<BR/>
	/// <BR/>
	/// It inherits:
	/// <LI><see cref="Pelratia.Base.ObjectModel.BaseObject">Pelratia.Base.ObjectModel.BaseObject</see></LI>
	/// <LI><see cref="Pelratia.Base.ObjectModel.BaseObjectWithAttachmentsAndStates">Pelratia.Base.ObjectModel.BaseObjectWithAttachmentsAndStates</see></LI>
	/// <LI><see cref="Core.ObjectModel.CompanyDataObject">Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject</see></LI>
	/// </summary>
	public class StandardJobRepeatHistory : CompanyDataObject
	{
		#region Variables
		/// <summary>
		/// One row of this type records one job created from a template on one day. State and Error
		/// hold the outcome of that run.
		/// </summary>
		private long standardJobId;

		private DateTime jobDate;
		private long jobNumber;
		private long jobId;
		/// <summary>
		/// These date and time fields use FixedDateTime, while JobDate is a plain DateTime.
		/// </summary>
		private FixedDateTime collectionDate;
		private DeliveryTimeOfDay collectionTimeType;
		private FixedDateTime collectionTimeOne;
		private FixedDateTime collectionTimeTwo;
		private FixedDateTime deliveryDate;
		private DeliveryTimeOfDay deliveryTimeType;
		private FixedDateTime deliveryTimeOne;
		private FixedDateTime deliveryTimeTwo;
		/// <summary>
		/// ThreadGroup is stored with the row. Nothing in this type reads it.
		/// </summary>
		private int threadGroup;

		private ProposedJobState state;
		private string error;

		#endregion

		#region Properties

		/// <summary>
		/// Corresponds to the column <B>JRH_SJID</B> defined on the database<BR/>
		/// Type: Long<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: True<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: True
		/// </summary>
		public long StandardJobId
		{
			get { return standardJobId; }

			set
			{
				if (OnPropertyChanging(standardJobId, value))
				{
					standardJobId = value;
					OnValidateProperty("StandardJobId");
					OnPropertyChanged("StandardJobId");
				}
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <value>The job date.</value>
		public DateTime JobDate
		{
			get { return jobDate; }

			set
			{
				if (OnPropertyChanging(jobDate, value))
				{
					jobDate = value;
					OnValidateProperty("JobDate");
					OnPropertyChanged("JobDate");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The job number.</value>
		public long JobNumber
		{
			get { return jobNumber; }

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

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id of the job.</value>
		public long JobId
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

		///<summary>
		///Corresponds to the column <B>JRH_COLLECTION_DATE</B> defined on the database<BR/>
		///Type: DateTime<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public FixedDateTime CollectionDate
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

		///<summary>
		///Corresponds to the column <B>JRH_TIME_TYPE</B> defined on the database<BR/>
		///Type: Short<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public DeliveryTimeOfDay CollectionTimeType
		{
			get { return collectionTimeType; }

			set
			{
				if (OnPropertyChanging(collectionTimeType, value))
				{
					collectionTimeType = value;
					// Validation and change notices use the name "CollectionTimeType".
					// Bindings to CollectionTimeType receive notice from this setter.
					OnValidateProperty("CollectionTimeType");
					OnPropertyChanged("CollectionTimeType");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JRH_TIME_ONE</B> defined on the database<BR/>
		///Type: DateTime<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public FixedDateTime CollectionTimeOne
		{
			get { return collectionTimeOne; }

			set
			{
				if (OnPropertyChanging(collectionTimeOne, value))
				{
					collectionTimeOne = value;
					// This setter raises "CollectionTimeOne". DeliveryTimeOne raises its own
					// name.
					OnValidateProperty("CollectionTimeOne");
					OnPropertyChanged("CollectionTimeOne");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JRH_TIME_TWO</B> defined on the database<BR/>
		///Type: DateTime<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public FixedDateTime CollectionTimeTwo
		{
			get { return collectionTimeTwo; }

			set
			{
				if (OnPropertyChanging(collectionTimeTwo, value))
				{
					collectionTimeTwo = value;
					OnValidateProperty("CollectionTimeTwo");
					OnPropertyChanged("CollectionTimeTwo");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JRH_DELIVERY_DATE</B> defined on the database<BR/>
		///Type: DateTime<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public FixedDateTime DeliveryDate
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

		///<summary>
		///Corresponds to the column <B>JRH_DELIVERY_TIME_TYPE</B> defined on the database<BR/>
		///Type: Short<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public DeliveryTimeOfDay DeliveryTimeType
		{
			get { return deliveryTimeType; }

			set
			{
				if (OnPropertyChanging(deliveryTimeType, value))
				{
					deliveryTimeType = value;
					// This setter raises "DeliveryTimeType", a name distinct from the one the
					// collection setter raises, so a listener can tell which of the two changed.
					OnValidateProperty("DeliveryTimeType");
					OnPropertyChanged("DeliveryTimeType");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JRH_DELIVERY_TIME_ONE</B> defined on the database<BR/>
		///Type: DateTime<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public FixedDateTime DeliveryTimeOne
		{
			get { return deliveryTimeOne; }

			set
			{
				if (OnPropertyChanging(deliveryTimeOne, value))
				{
					deliveryTimeOne = value;
					// This setter raises "DeliveryTimeOne".
					OnValidateProperty("DeliveryTimeOne");
					OnPropertyChanged("DeliveryTimeOne");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JRH_DELIVERY_TIME_TWO</B> defined on the database<BR/>
		///Type: DateTime<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public FixedDateTime DeliveryTimeTwo
		{
			get { return deliveryTimeTwo; }

			set
			{
				if (OnPropertyChanging(deliveryTimeTwo, value))
				{
					deliveryTimeTwo = value;
					OnValidateProperty("DeliveryTimeTwo");
					OnPropertyChanged("DeliveryTimeTwo");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JRH_THREAD_GROUP</B> defined on the database<BR/>
		///Type: Integer<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public int ThreadGroup
		{
			get { return threadGroup; }

			set
			{
				if (OnPropertyChanging(threadGroup, value))
				{
					threadGroup = value;
					OnValidateProperty("ThreadGroup");
					OnPropertyChanged("ThreadGroup");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JRH_STATE</B> defined on the database<BR/>
		/// Type: ProposedJobState<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: True<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: True
		/// </summary>
		public ProposedJobState State
		{
			get { return state; }

			set
			{
				if (OnPropertyChanging(state, value))
				{
					state = value;
					OnValidateProperty("State");
					OnPropertyChanged("State");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JRH_ERROR</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public string Error
		{
			get { return error; }

			set
			{
				if (OnPropertyChanging(error, value))
				{
					error = value;
					OnValidateProperty("Error");
					OnPropertyChanged("Error");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>STDJOB.JOB_CODE</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: True<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public string StandardJobCode { get; set; }

		/// <summary>
		/// Corresponds to the column <B>STDJOB.JOB_DESCRIPTION</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: True<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public string StandardJobDescription { get; set; }

		/// <summary>
		/// Corresponds to the column <B>STDJOB.CUSTOMER_CODE</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: True<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public string CustomerCode { get; set; }

		/// <summary>
		/// Corresponds to the column <B>STDJOB.CUSTOMER_NAME</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: True<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public string CustomerName { get; set; }

		/// <summary>
		/// 
		/// </summary>
		/// <value>The diary line of the collection address.</value>
		public string CollectionDiaryLine { get; set; }

		/// <summary>
		/// 
		/// </summary>
		/// <value>The diary line of the delivery address.</value>
		public string DeliveryDiaryLine { get; set; }

		/// <summary>
		/// 
		/// </summary>
		/// <value><c>true</c> if [exists for day]; otherwise, <c>false</c>.</value>
		public bool ExistsForDay { get; set; }

		#endregion

		#region Construction

		public StandardJobRepeatHistory()
		{
			// The job date defaults to the local time of construction, not to midnight.
			jobDate = DateTime.Now;
			StandardJobCode = "";
			StandardJobDescription = "";
			CustomerCode = "";
			CustomerName = "";
			CollectionDiaryLine = "";
			DeliveryDiaryLine = "";
			// Error starts empty, so an empty string means that no error was recorded.
			error = "";

		}
		#endregion
	}
}
