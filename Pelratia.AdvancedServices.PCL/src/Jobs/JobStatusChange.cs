/*
 * Records one status change of a job as a row in JB_JobStatusChange: its status codes,
 * proof-of-delivery details, conformance outcome, customer contact, time, user and location. Most
 * settable properties route writes through OnPropertyChanging, OnValidateProperty and
 * OnPropertyChanged, so a value is stored only when the base type accepts it. The static lookups
 * build SELECT commands and pass them to the base Fetch<T>, while LoadFromReader fills the fields
 * from a row by column name. The transaction overload stores its transaction in a static field
 * that LoadFromReader reads for the conformance menu lookup. Save inserts every field as a new
 * row, GetIndexData turns each attached upload into a positional index record serialized to a
 * string, and the static schema methods return the SQL that creates, indexes and clears the table.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.IO;
using Pelratia.Base;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Aldanor;
using Index = Pelratia.AdvancedServices.Aldanor.Index;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// This class represents a JobStatusChange object.
	/// A JobStatusChange defines an action, i.e. a change of a <see cref="Job" />'s status 
	/// </summary>
	public class JobStatusChange : CompanyDataObject
	{
		#region Fields

		/// <summary>
		/// Job identifier written to the JobID column, and used as the first entry of every index
		/// record in GetIndexData.
		/// </summary>
		private string jobGuid;

		private string loadId;

		private DateTime loadDate;

		private string status;

		private string statusCode;

		private string statusExtra;

		private bool isPOD;

		private string pODRef;

		private string pODRef2;

		private string pODBy;

		/// <summary>
		/// Nullable, unlike loadDate. Save sends it through Parameters.AssignParameterFromValue
		/// rather than assigning it directly.
		/// </summary>
		private DateTime? pODDate;

		/// <summary>
		/// Written to a VARCHAR(4000) column, both in Save and in the table schema.
		/// </summary>
		private string pODSignatureData = "";

		/// <summary>
		/// Menu entry whose Label feeds IsConformed and the Conformance column. Save reads its
		/// Label, so it must be set before saving.
		/// </summary>
		private DisplayMenu selectedConformance;

		private bool customerInformed;

		private string customerName;

		private DateTime? informedDate;

		private string informedBy;

		private string confOurRef;

		private string confCustRef;

		private string conformanceNotes1;

		private string conformanceNotes2;

		private string conformanceNotes3;

		private DateTime timeStamp;

		private string username;

		/// <summary>
		/// Not persisted by Save or LoadFromReader. Label tolerates it being null, but GetIndexData
		/// reads many of its members and needs it set.
		/// </summary>
		private Job job;

		/// <summary>
		/// Filled on the first read of JobStatusDetails and returned unchanged on later reads.
		/// </summary>
		private JobStatus jobStatusDetails;

		/// <summary>
		/// Held only in memory: neither Save nor LoadFromReader reads or writes it.
		/// </summary>
		private bool requiresConformance;

		/// <summary>
		/// Static, so it is shared by every instance and every thread. It is non-null only while
		/// the transaction overload of FindLatestDeviceStatus is running.
		/// </summary>
		private static IDbTransaction internalTransaction;

		/// <summary>
		/// Starts as an empty point. Save and GetIndexData check HasValue before using its
		/// coordinates.
		/// </summary>
		private GeoPoint geopoint = new GeoPoint();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the Id of the Job.
		/// </summary>
		/// <value>A Job Id value.</value>
		public string JobGuid
		{
			get
			{
				return jobGuid;
			}
			set
			{
				// When OnPropertyChanging returns false, the field keeps its old value and no
				// validation or notification runs. The field is assigned before validation, so
				// validation sees the new value. The other properties with a setter follow the
				// same pattern, except Geopoint.
				if (OnPropertyChanging(jobGuid, value))
				{
					jobGuid = value;
					OnValidateProperty("JobGuid");
					OnPropertyChanged("JobGuid");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Id of the Load associated with this status change.
		/// </summary>
		/// <value>A Load Id value.</value>
		public string LoadId
		{
			get
			{
				return loadId;
			}
			set
			{
				if (OnPropertyChanging(loadId, value))
				{
					loadId = value;
					OnValidateProperty("LoadId");
					OnPropertyChanged("LoadId");
				}
			}
		}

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

		/// <summary>
		/// Gets or sets the Status of the Job.
		/// </summary>
		/// <value>A Job Status value.</value>
		public string Status
		{
			get
			{
				return status;
			}
			set
			{
				if (OnPropertyChanging(status, value))
				{
					status = value;
					OnValidateProperty("Status");
					OnPropertyChanged("Status");
				}
			}
		}

		/// <summary>
		/// Gets or sets the StatusCode of the Job.
		/// </summary>
		/// <value>A Job Status value.</value>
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
		/// Gets or sets the StatusExtra of the Job.
		/// </summary>
		/// <value>A Job Status value.</value>
		public string StatusExtra
		{
			get
			{
				return statusExtra;
			}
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

		/// <summary>
		/// Saved to and loaded from the POD bit column.
		/// </summary>
		public bool IsPOD
		{
			get
			{
				return isPOD;
			}
			set
			{
				if (OnPropertyChanging(isPOD, value))
				{
					isPOD = value;
					OnValidateProperty("IsPOD");
					OnPropertyChanged("IsPOD");
				}
			}
		}

		public string PODRef
		{
			get
			{
				return pODRef;
			}
			set
			{
				if (OnPropertyChanging(pODRef, value))
				{
					pODRef = value;
					OnValidateProperty("PODRef");
					OnPropertyChanged("PODRef");
				}
			}
		}

		public string PODRef2
		{
			get
			{
				return pODRef2;
			}
			set
			{
				if (OnPropertyChanging(pODRef2, value))
				{
					pODRef2 = value;
					OnValidateProperty("PODRef2");
					OnPropertyChanged("PODRef2");
				}
			}
		}

		public string PODBy
		{
			get
			{
				return pODBy;
			}
			set
			{
				if (OnPropertyChanging(pODBy, value))
				{
					pODBy = value;
					OnValidateProperty("PODBy");
					OnPropertyChanged("PODBy");
				}
			}
		}

		public DateTime? PODDate
		{
			get
			{
				return pODDate;
			}
			set
			{
				if (OnPropertyChanging(pODDate, value))
				{
					pODDate = value;
					OnValidateProperty("PODDate");
					OnPropertyChanged("PODDate");
				}
			}
		}

		public string PODSignatureData
		{
			get
			{
				return pODSignatureData;
			}
			set
			{
				if (OnPropertyChanging(pODSignatureData, value))
				{
					pODSignatureData = value;
					OnValidateProperty("PODSignatureData");
					OnPropertyChanged("PODSignatureData");
				}
			}
		}

		public DisplayMenu SelectedConformance
		{
			get
			{
				return selectedConformance;
			}
			set
			{
				if (OnPropertyChanging(selectedConformance, value))
				{
					selectedConformance = value;
					OnValidateProperty("SelectedConformance");
					OnPropertyChanged("SelectedConformance");
				}
			}
		}

		/// <summary>
		/// Derived from the selected menu entry and never stored in a field of its own. For
		/// example, a Label of "Conformed" becomes "CONFORMED" and gives true, a Label of "Not
		/// Conformed" gives false, and a null selection gives false.
		/// </summary>
		public bool IsConformed
		{
			get
			{
				if (selectedConformance != null && selectedConformance.Label.ToUpper() == "CONFORMED")
				{
					return true;
				}

				return false;
			}
		}

		public bool CustomerInformed
		{
			get
			{
				return customerInformed;
			}
			set
			{
				if (OnPropertyChanging(customerInformed, value))
				{
					customerInformed = value;
					OnValidateProperty("CustomerInformed");
					OnPropertyChanged("CustomerInformed");
				}
			}
		}

		public string CustomerName
		{
			get
			{
				return customerName;
			}
			set
			{
				if (OnPropertyChanging(customerName, value))
				{
					customerName = value;
					OnValidateProperty("CustomerName");
					OnPropertyChanged("CustomerName");
				}
			}
		}

		public DateTime? InformedDate
		{
			get
			{
				return informedDate;
			}
			set
			{
				if (OnPropertyChanging(informedDate, value))
				{
					informedDate = value;
					OnValidateProperty("InformedDate");
					OnPropertyChanged("InformedDate");
				}
			}
		}

		public string InformedBy
		{
			get
			{
				return informedBy;
			}
			set
			{
				if (OnPropertyChanging(informedBy, value))
				{
					informedBy = value;
					OnValidateProperty("InformedBy");
					OnPropertyChanged("InformedBy");
				}
			}
		}

		public string ConfOurRef
		{
			get
			{
				return confOurRef;
			}
			set
			{
				if (OnPropertyChanging(confOurRef, value))
				{
					confOurRef = value;
					OnValidateProperty("ConfOurRef");
					OnPropertyChanged("ConfOurRef");
				}
			}
		}

		public string ConfCustRef
		{
			get
			{
				return confCustRef;
			}
			set
			{
				if (OnPropertyChanging(confCustRef, value))
				{
					confCustRef = value;
					OnValidateProperty("ConfCustRef");
					OnPropertyChanged("ConfCustRef");
				}
			}
		}

		public string ConformanceNotes1
		{
			get
			{
				return conformanceNotes1;
			}
			set
			{
				if (OnPropertyChanging(conformanceNotes1, value))
				{
					conformanceNotes1 = value;
					OnValidateProperty("ConformanceNotes1");
					OnPropertyChanged("ConformanceNotes1");
				}
			}
		}

		public string ConformanceNotes2
		{
			get
			{
				return conformanceNotes2;
			}
			set
			{
				if (OnPropertyChanging(conformanceNotes2, value))
				{
					conformanceNotes2 = value;
					OnValidateProperty("ConformanceNotes2");
					OnPropertyChanged("ConformanceNotes2");
				}
			}
		}

		public string ConformanceNotes3
		{
			get
			{
				return conformanceNotes3;
			}
			set
			{
				if (OnPropertyChanging(conformanceNotes3, value))
				{
					conformanceNotes3 = value;
					OnValidateProperty("ConformanceNotes3");
					OnPropertyChanged("ConformanceNotes3");
				}
			}
		}

		/// <summary>
		/// Gets or sets the time when the status change was performed.
		/// This property is intended to help sorting and searching operations, so whenever the Job status is changed it suffices to update this property.
		/// </summary>
		public DateTime TimeStamp
		{
			get
			{
				return timeStamp;
			}
			set
			{
				if (OnPropertyChanging(timeStamp, value))
				{
					timeStamp = value;
					OnValidateProperty("TimeStamp");
					OnPropertyChanged("TimeStamp");
				}
			}
		}

		/// <summary>
		/// Gets or sets the username of the user that performed the status change.
		/// </summary>
		/// <value>An username value.</value>
		public string Username
		{
			get
			{
				return username;
			}
			set
			{
				if (OnPropertyChanging(username, value))
				{
					username = value;
					OnValidateProperty("Username");
					OnPropertyChanged("Username");
				}
			}
		}

		public bool RequiresConformance
		{
			get
			{
				return requiresConformance;
			}
			set
			{
				if (OnPropertyChanging(requiresConformance, value))
				{
					requiresConformance = value;
					OnValidateProperty("RequiresConformance");
					OnPropertyChanged("RequiresConformance");
				}
			}
		}

		public bool IsConformanceValid
		{
			get
			{
				return (true);
			}
		}

		/// <summary>
		/// Gets or sets the details of the Job associated with this status change.
		/// </summary>
		/// <value>A Job object.</value>
		[XmlIgnore]
		public Job Job
		{
			// Because the property is marked XmlIgnore, the job is left out of XML serialization.
			// After deserializing, it has to be attached again before GetIndexData runs.
			get
			{
				return (job);
			}
			set
			{
				if (OnPropertyChanging(job, value))
				{
					job = value;
					OnValidateProperty("Job");
					OnPropertyChanged("Job");
				}
			}
		}

		public GeoPoint Geopoint
		{
			get
			{
				return (geopoint);
			}
			// Bypasses OnPropertyChanging and validation and always raises the change
			// notification. A null value is allowed, because Save and GetIndexData both check for
			// null.
			set
			{
				geopoint = value;
				OnPropertyChanged("Geopoint");
			}
		}

		/// <summary>
		/// Gets the label used when visualizing this status change in a selection list.
		/// </summary>
		/// <value>A string value.</value>
		public string Label
		{
			get
			{
				// Without a job, a fixed placeholder is returned. Otherwise, a LoadReference of
				// "L100" and a JobNumber of "J55   " give "L100 - J55", because only the job
				// number is trimmed.
				if(job == null)
					return ("LOAD - JOB");
				
				return string.Format("{0} - {1}", job.LoadReference, job.JobNumber.TrimEnd());
			}
		}

		/// <summary>
		/// Files attached to this change. GetIndexData emits one index record for each item, and
		/// AttachmentCountString reports how many there are.
		/// </summary>
		private ObservableCollection<FileInfoDetails> uploadCollection = new ObservableCollection<FileInfoDetails>();
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="JobStatusChange" /> class.
		/// </summary>
		public JobStatusChange()
		{
			// A new change is stamped with its creation time, and Save writes that stamp unless
			// TimeStamp is set again. Username starts empty rather than null.
			timeStamp = DateTime.Now;
			username = "";
		}

		#endregion
		
		public JobStatus JobStatusDetails
		{
			get
			{
				// An empty StatusCode gives a blank JobStatus without a database call. Otherwise
				// the status is looked up by code, extra code and company. In both cases the
				// result is cached in jobStatusDetails.
				if (jobStatusDetails == null)
				{
					if (string.IsNullOrEmpty(StatusCode))
						jobStatusDetails = new JobStatus();
					else
						jobStatusDetails = JobStatus.Fetch(StatusCode, StatusExtra, CompanyId);
				}

				return (jobStatusDetails);
			}
		}

		/// <summary>
		/// The collection reference is fixed. Callers change its contents rather than replacing it.
		/// </summary>
		[XmlIgnore]
		public ObservableCollection<FileInfoDetails> UploadCollection{get { return (uploadCollection); }}

		[XmlIgnore]
		public string AttachmentCountString
		{
			get
			{
				// The suffix adds "s" for every count except one: 1 gives "(1 item)", while 0
				// gives "(0 items)" and 3 gives "(3 items)".
				return (string.Format("({0} item{1})",uploadCollection.Count,(uploadCollection.Count==1?"":"s")));
			}
		}

		#region Methods
		/// <summary>
		/// Gets a JobStatusChange from the database according to Job Id
		/// </summary>
		/// <param name="jobId">The id of the Job.</param>
		/// <returns>A JobStatusChange object according to the criteria specified.</returns>
		static public JobStatusChange Fetch(string jobId)
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				// There is no ORDER BY here, unlike FindLatestDeviceStatus, so when a job has
				// several rows the query itself picks no particular one.
				cmd.CommandText = "SELECT * FROM JB_JobStatusChange WHERE JobID=@JobID";
				// The size of 50 matches the varchar(50) JobID column in CreateTableCommand.
				DatabaseCommand.Add(cmd.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = jobId;
				return (Fetch<JobStatusChange>(cmd));
			}
		}

		/// <summary>
		/// Gets a JobStatusChange from the database according to a Job Id.
		/// </summary>
		/// <param name="jobId">The id of the Job.</param>
		/// <returns>A JobStatusChange object.</returns>
		static public JobStatusChange FindLatestDeviceStatus(string jobId)
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				// Sorting by TimeStamp descending and keeping one row returns the newest change
				// for the job. The JobID and TimeStamp index from CreateTableIndexesCommand covers
				// this filter and sort.
				cmd.CommandText = "SELECT * FROM JB_JobStatusChange WHERE JobID=@JobID ORDER BY TimeStamp DESC LIMIT 1";
				DatabaseCommand.Add(cmd.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = jobId;
				return (Fetch<JobStatusChange>(cmd));
			}
		}

		/// <summary>
		/// Gets a JobStatusChange from the database according to Job Id
		/// </summary>
		/// <param name="jobId">The id of the Job.</param>
		/// <param name="transaction">The Transaction to be used for fetching.</param>
		/// <returns>A JobStatusChange object according to the criteria specified.</returns>
		static public JobStatusChange FindLatestDeviceStatus(string jobId, IDbTransaction transaction)
		{
			// The transaction is kept in a static field because LoadFromReader reads it when
			// fetching the conformance menu. It must be set before Fetch runs. It is cleared
			// once Fetch returns, so later reads on any instance do not use it.
			internalTransaction = transaction;

			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "SELECT * FROM JB_JobStatusChange WHERE JobID=@JobID ORDER BY TimeStamp DESC LIMIT 1";
				DatabaseCommand.Add(cmd.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = jobId;
				try
				{
					return (Fetch<JobStatusChange>(cmd, transaction));
				}
				finally
				{
					internalTransaction = null;
				}
			}
		}
		
		/// <summary>
		/// Saves the new job status change.
		/// </summary>
		public override void Save()
		{
			// Always inserts a new row and never updates one, so saving the same object twice
			// gives two rows. Any exception is logged and then thrown again to the caller.
			try
			{
				using (IDbCommand cmd = DatabaseCommand.Create())
				{
					// The column list and the VALUES list must stay in the same order. ID is left
					// out, so the INTEGER PRIMARY KEY column is assigned by the database.
					cmd.CommandText = "INSERT INTO JB_JobStatusChange (JobID, LoadID, LoadDate, Status, StatusCode, StatusExtra, POD, PODRef, PODRef2, PODBy, PODDate, PODSignatureData, Conformance, IsConformed, CustomerInformed, CustomerName, InformedDate, InformedBy, ConfOurRef, ConfCustRef, ConformanceNotes1, ConformanceNotes2, ConformanceNotes3, TimeStamp, Username, Latitude, Longitude)" +
									"VALUES (@JobID, @LoadID, @LoadDate, @Status, @StatusCode, @StatusExtra, @POD, @PODRef, @PODRef2, @PODBy, @PODDate, @PODSignatureData, @Conformance, @IsConformed, @CustomerInformed, @CustomerName, @InformedDate, @InformedBy, @ConfOurRef, @ConfCustRef, @ConformanceNotes1, @ConformanceNotes2, @ConformanceNotes3, @TimeStamp, @Username, @Latitude, @Longitude);";
					DatabaseCommand.Add(cmd.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = jobGuid;
					DatabaseCommand.Add(cmd.Parameters, "@LoadID", SqlDbType.VarChar, 50).Value = loadId;
					DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = loadDate;
					DatabaseCommand.Add(cmd.Parameters, "@Status", SqlDbType.VarChar, 30).Value = status;
					// The sizes 1 and 4 mirror the StatusCode and StatusExtra column widths in
					// CreateTableCommand.
					DatabaseCommand.Add(cmd.Parameters, "@StatusCode", SqlDbType.VarChar, 1).Value = statusCode;
					DatabaseCommand.Add(cmd.Parameters, "@StatusExtra", SqlDbType.VarChar, 4).Value = statusExtra;
					DatabaseCommand.Add(cmd.Parameters, "@POD", SqlDbType.Bit).Value = isPOD;
					DatabaseCommand.Add(cmd.Parameters, "@PODRef", SqlDbType.VarChar, 50).Value = pODRef;
					DatabaseCommand.Add(cmd.Parameters, "@PODRef2", SqlDbType.VarChar, 50).Value = pODRef2;
					DatabaseCommand.Add(cmd.Parameters, "@PODBy", SqlDbType.VarChar, 50).Value = pODBy;
					DatabaseCommand.Add(cmd.Parameters, "@PODDate", SqlDbType.DateTime).Value =	Parameters.AssignParameterFromValue(pODDate);
					DatabaseCommand.Add(cmd.Parameters, "@PODSignatureData", SqlDbType.VarChar, 4000).Value = pODSignatureData;
					// Stores the menu label, up to 20 characters, so LoadFromReader can look the
					// menu entry up again from it.
					DatabaseCommand.Add(cmd.Parameters, "@Conformance", SqlDbType.VarChar, 20).Value = selectedConformance.Label;
					// Stores the flag derived from the same label next to the label itself.
					DatabaseCommand.Add(cmd.Parameters, "@IsConformed", SqlDbType.Bit).Value = IsConformed;
					DatabaseCommand.Add(cmd.Parameters, "@CustomerInformed", SqlDbType.Bit).Value = customerInformed;
					DatabaseCommand.Add(cmd.Parameters, "@CustomerName", SqlDbType.VarChar, 20).Value = customerName;
					DatabaseCommand.Add(cmd.Parameters, "@InformedDate", SqlDbType.DateTime).Value = informedDate;
					DatabaseCommand.Add(cmd.Parameters, "@InformedBy", SqlDbType.VarChar, 20).Value = informedBy;
					DatabaseCommand.Add(cmd.Parameters, "@ConfOurRef", SqlDbType.VarChar, 20).Value = confOurRef;
					DatabaseCommand.Add(cmd.Parameters, "@ConfCustRef", SqlDbType.VarChar, 20).Value = confCustRef;
					DatabaseCommand.Add(cmd.Parameters, "@ConformanceNotes1", SqlDbType.VarChar, 40).Value = conformanceNotes1;
					DatabaseCommand.Add(cmd.Parameters, "@ConformanceNotes2", SqlDbType.VarChar, 40).Value = conformanceNotes2;
					DatabaseCommand.Add(cmd.Parameters, "@ConformanceNotes3", SqlDbType.VarChar, 40).Value = conformanceNotes3;
					DatabaseCommand.Add(cmd.Parameters, "@TimeStamp", SqlDbType.DateTime).Value = timeStamp;
					DatabaseCommand.Add(cmd.Parameters, "@Username", SqlDbType.VarChar, 50).Value = username;
					// Coordinates are written only for a non-null point that HasValue. Otherwise
					// both columns get the database null value supplied by the IDbFactory
					// registered with DependencyService.
					if(geopoint!=null&&geopoint.HasValue)
					{
						DatabaseCommand.Add(cmd.Parameters, "@Latitude", SqlDbType.Float).Value = geopoint.Lat;
						DatabaseCommand.Add(cmd.Parameters, "@Longitude", SqlDbType.Float).Value = geopoint.Long;
					}
					else
					{
						DatabaseCommand.Add(cmd.Parameters, "@Latitude", SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
						DatabaseCommand.Add(cmd.Parameters, "@Longitude", SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
					}

					// Runs on the Transaction property inherited from the base type, not on the
					// static internalTransaction.
					DatabaseCommand.ExecuteNonQuery(cmd,Transaction);
					// Set only after the insert succeeds. If the insert throws, IsNew keeps its
					// previous value.
					IsNew = false;
				}
			}
			catch (Exception ex)
			{
				Core.Application.WriteLog(ex);
				
				throw (ex);
			}
		}

		/// <summary>
		/// Inflates this business object with external details.
		/// </summary>
		/// <param name="reader">The DataReader where reading the data from.</param>
		public override void LoadFromReader(IDataReader reader)
		{
			// Reads columns by name, so every column named here must be present in the row. The
			// SELECT * queries above provide all of them.
			Id = DataField.GetValue<long>(reader["ID"]);
			jobGuid = DataField.GetValue<string>(reader["JobID"]);
			loadId = DataField.GetValue<string>(reader["LoadID"]);
			loadDate = DataField.GetValue<DateTime>(reader["LoadDate"]);
			status = DataField.GetValue<string>(reader["Status"]);
			statusCode = DataField.GetValue<string>(reader["StatusCode"]);
			statusExtra = DataField.GetValue<string>(reader["StatusExtra"]);
			isPOD = DataField.GetValue<bool>(reader["POD"]);
			pODRef = DataField.GetValue<string>(reader["PODRef"]);
			pODRef2 = DataField.GetValue<string>(reader["PODRef2"]);
			pODBy = DataField.GetValue<string>(reader["PODBy"]);
			// Read as a non-nullable DateTime and then stored in the nullable field.
			pODDate = DataField.GetValue<DateTime>(reader["PODDate"]);
			pODSignatureData = DataField.GetValue<string>(reader["PODSignatureData"]);
			// The stored label is resolved back into a DisplayMenu entry. internalTransaction is
			// null unless this runs inside the transaction overload of FindLatestDeviceStatus.
			selectedConformance = DisplayMenu.Fetch(DataField.GetValue<string>(reader["Conformance"]), internalTransaction);
			customerInformed = DataField.GetValue<bool>(reader["CustomerInformed"]);
			customerName = DataField.GetValue<string>(reader["CustomerName"]);
			informedDate = DataField.GetValue<DateTime>(reader["InformedDate"]);
			informedBy = DataField.GetValue<string>(reader["InformedBy"]);
			confOurRef = DataField.GetValue<string>(reader["ConfOurRef"]);
			confCustRef = DataField.GetValue<string>(reader["ConfCustRef"]);
			conformanceNotes1 = DataField.GetValue<string>(reader["ConformanceNotes1"]);
			conformanceNotes2 = DataField.GetValue<string>(reader["ConformanceNotes2"]);
			conformanceNotes3 = DataField.GetValue<string>(reader["ConformanceNotes3"]);
			timeStamp = DataField.GetValue<DateTime>(reader["TimeStamp"]);
			username = DataField.GetValue<string>(reader["Username"]);
			var lat = DataField.GetValue<double>(reader["Latitude"]);
			var @long = DataField.GetValue<double>(reader["Longitude"]);
			// A location counts as present only when both coordinates are non-zero. For example,
			// latitude 51.5 with longitude 0 becomes GeoPoint.Null. This matches GetIndexData
			// writing "0 0" when there is no location.
			if(lat!=0&&@long!=0)
			{
				geopoint = new GeoPoint{Lat = lat,Long = @long};
			}
			else
				geopoint = GeoPoint.Null;

		}

		public string GetIndexData()
		{
			// Builds one Index for each uploaded file. Entries are positional, so the order of the
			// Add calls defines the record layout. The record has 20 entries, or 21 for the two
			// companies that get one extra entry at the company-specific branch. Each file's
			// AdditionalData needs at least two elements.
			List<Index> idxList = new List<Index>();
			foreach(FileInfoDetails fid in UploadCollection)
			{
				Index idx = new Index();
				idx.Cabinet = "DocStoragePODsCabinet";
				idx.EntryCollection.Add(jobGuid);
				idx.EntryCollection.Add(CompanyId.ToString());
				idx.EntryCollection.Add(fid.Description);
				idx.EntryCollection.Add(fid.IsInternal.ToString());
				idx.EntryCollection.Add(job.OriginalJobNumber.ToString());
				idx.EntryCollection.Add(job.CustomerReference);
				idx.EntryCollection.Add(fid.AdditionalData[0]);
				idx.EntryCollection.Add(job.CompanyCode);
				DateTime dt = DateTime.Now;
				// AdditionalData[1] is parsed as a date. If parsing fails, the current time is
				// used instead. Either way, it is written in the en-GB general format:
				// day/month/year followed by hour:minute.
				if(!DateTime.TryParse(fid.AdditionalData[1],out dt))
				{
					dt = DateTime.Now;
				}
				idx.EntryCollection.Add(dt.ToString("g",new System.Globalization.CultureInfo("en-GB")));
				// Only the file name, without its directory, goes into the entries. The full path
				// is kept in Filename below.
				idx.EntryCollection.Add(System.IO.Path.GetFileName(fid.FileName));
				idx.EntryCollection.Add(job.DeliveryDate.ToString("g",new System.Globalization.CultureInfo("en-GB")));
				idx.EntryCollection.Add(job.Reference2);
				// Adds one entry for each of the two matched companies and none for any other
				// company, which shifts the positions of all later entries.
				if(CompanyId==CompanyLogic.MelteMex.COMPANY_ID)
				{
					idx.EntryCollection.Add(job.GetDeliveryDiaryLine());
				}
				else if(CompanyId==CompanyLogic.Evvarex.COMPANY_ID)
				{
					idx.EntryCollection.Add(job.ToAddress.AddressLine1);
				}
				idx.EntryCollection.Add(job.Reference3);
				idx.EntryCollection.Add("");
				idx.EntryCollection.Add(job.VehicleRegistration);
				// Uses the Value of the first goods item, or an empty string when the job has no
				// goods, so the slot is always filled.
				if(job.Goods.Count>0)
				{
					idx.EntryCollection.Add(job.Goods.FirstOrDefault().Value);
				}
				else
				{
					idx.EntryCollection.Add("");
				}
				idx.EntryCollection.Add(IsConformed?"Y":"N");
				// Writes latitude and longitude separated by a space, or "0 0" when there is no
				// point.
				if(Geopoint!=null && Geopoint.HasValue)
				{
					idx.EntryCollection.Add(string.Format("{0} {1}",Geopoint.Lat,Geopoint.Long));
				}
				else
				{
					idx.EntryCollection.Add("0 0");
				}
				idx.EntryCollection.Add(PODBy);
				idx.EntryCollection.Add("Y");
				idx.Filename = fid.FileName;
				idxList.Add(idx);
			}
			// An empty UploadCollection still produces a result: the serialized form of an empty
			// list.
			return CompressionManager.SerializeTypeToString(idxList);
		}

		public static string CreateTableCommand()
		{
			// Column names and sizes match the parameters in Save. ID is the INTEGER PRIMARY KEY
			// that the insert leaves out.
			return ("CREATE TABLE [JB_JobStatusChange] ( [ID] INTEGER PRIMARY KEY NOT NULL, [JobID] [varchar](50) NULL, [LoadID] [varchar](50) NULL, [LoadDate] DATETIME NULL, [Status] VARCHAR(30),[StatusCode] VARCHAR(1),[StatusExtra] VARCHAR(4),[POD] BIT,[PODRef] VARCHAR(50), [PODRef2] VARCHAR(50), [PODBy] VARCHAR(50), [PODDate] DATETIME, [PODSignatureData] VARCHAR(4000), [Conformance] VARCHAR(20), [IsConformed] BIT, [CustomerInformed] BIT, [CustomerName] VARCHAR(20), [InformedDate] DATETIME, [InformedBy] VARCHAR(20), [ConfOurRef] VARCHAR(20), [ConfCustRef] VARCHAR(20), [ConformanceNotes1] VARCHAR(40), [ConformanceNotes2] VARCHAR(40), [ConformanceNotes3] VARCHAR(40), [TimeStamp] DATETIME, [Username] VARCHAR(50), [Latitude] FLOAT NULL, [Longitude] FLOAT NULL )");
		}

		public static string CreateTableIndexesCommand()
		{
			// Indexes JobID and TimeStamp together, which matches the WHERE and ORDER BY of
			// FindLatestDeviceStatus.
			return ("CREATE INDEX [IX_JB_JobStatusChange_JobID_TimeStamp] ON [JB_JobStatusChange] ([JobID] ASC, [TimeStamp] ASC);");
		}

		public static string ClearTableCommand()
		{
			// Removes every row and leaves the table and its index in place.
			return ("DELETE FROM JB_JobStatusChange");
		}
		#endregion
	}
}
