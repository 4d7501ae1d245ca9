/*
 * Collects name/value pairs for one job and, on Save, writes each pair as an ExtraField record
 * inside the object's transaction.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Drivers
{
	#region ExtraFieldAmendment

	public class ExtraFieldAmendment : CompanyDataObject
	{
		#region Properties

		private string jobId = "";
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

		private NameValueItemCollection fieldsToAmend;
		public NameValueItemCollection FieldsToAmend
		{
			get { return fieldsToAmend; }
			set
			{
				if (OnPropertyChanging(fieldsToAmend, value))
				{
					fieldsToAmend = value;
					OnValidateProperty("FieldsToAmend");
					OnPropertyChanged("FieldsToAmend");
				}
			}
		}
		
		#endregion

		#region Constructors
		
		public ExtraFieldAmendment() : base() 
		{
			jobId = "";
			// Starting with an empty collection means Save on a fresh object loops zero times.
			fieldsToAmend = new NameValueItemCollection();
		}
		
		#endregion

		#region Methods
		
		public override void Save()
		{
			foreach (NameValueItem item in fieldsToAmend)
			{
				// The lookup runs inside the same Transaction, keyed by jobId and the pair's key.
				// A new record gets its job, company and name filled in before the value.
				var extraField = ExtraField.Fetch(jobId, item.Key, Transaction);
				if (extraField.IsNew)
				{
					extraField.JobGuid = jobId;
					extraField.CompanyId = CompanyId;
					extraField.Name = item.Key;
					// Value.ToString() throws NullReferenceException when a pair's value is null,
					// which stops the loop before the remaining pairs.
					extraField.Value = item.Value.ToString();
				}
				else
				{
					extraField.Value = item.Value.ToString();
				}
				// Joining the transaction first keeps both the Delete and the Save inside it.
				// Every pair goes through the same delete-then-save order.
				extraField.AddToTransaction(Transaction);
				extraField.Delete();
				extraField.Save();
			}
		}

		#endregion
	}
	
	#endregion
	
}
