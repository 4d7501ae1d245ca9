/*
 * Records one emailing of an invoice: the invoice id, recipients text, send time, whether pods and
 * attachments were included, total file size, sending user and a summary. Stored properties use
 * the guarded change pattern. SizeInMB is a read-only value recomputed from the stored size on
 * each read.
 */
#region using

using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Xml.Serialization;
using Pelratia.Base;

#endregion

namespace Pelratia.AdvancedServices.Traffic
{
	public class InvoiceEmailLog : CompanyDataObject
	{
		#region Private Members

		private long invoiceId;
		private string recipients;
		/// <summary>
		/// The constructor sets this to the local current time, so a new log carries its creation
		/// time unless DateSent is assigned.
		/// </summary>
		private DateTime dateSent;
		private bool podsIncluded;
		private bool attachmentsIncluded;
		private double totalFileSizes;
		private long userId;
		private string summary;
		#endregion

		#region Public Properties
		public long InvoiceId
		{
			get { return invoiceId; }
			set { if (OnPropertyChanging(invoiceId, value)) { invoiceId = value; OnValidateProperty("InvoiceId"); OnPropertyChanged("InvoiceId"); } }
		}
		public string Recipients
		{
			get { return recipients; }
			set { if (OnPropertyChanging(recipients, value)) { recipients = value; OnValidateProperty("Recipients"); OnPropertyChanged("Recipients"); } }
		}
		public DateTime DateSent
		{
			get { return dateSent; }
			set
			{
				if (OnPropertyChanging(dateSent, value))
				{
					dateSent = value;
					OnValidateProperty("DateSent");
					OnPropertyChanged("DateSent");
				}
			}
		}
		public bool PodsIncluded
		{
			get { return podsIncluded; }
			set
			{
				if (OnPropertyChanging(podsIncluded, value))
				{
					podsIncluded = value;
					OnValidateProperty("PodsIncluded");
					OnPropertyChanged("PodsIncluded");
				}
			}
		}
		public bool AttachmentsIncluded
		{
			get { return attachmentsIncluded; }
			set { if (OnPropertyChanging(attachmentsIncluded, value)) { attachmentsIncluded = value; OnValidateProperty("AttachmentsIncluded"); OnPropertyChanged("AttachmentsIncluded"); } }
		}
		public double TotalFileSizes
		{
			get { return totalFileSizes; }
			set
			{
				if (OnPropertyChanging(totalFileSizes, value))
				{
					totalFileSizes = value;
					OnValidateProperty("TotalFileSizes");
					OnPropertyChanged("TotalFileSizes");
				}
			}
		}
		/// <summary>
		/// Excluded from XML serialization because it is derived. It has no setter, and the
		/// TotalFileSizes setter raises only its own property name, so bindings to SizeInMB are not
		/// told when the size changes.
		/// </summary>
		[XmlIgnore]
		public double SizeInMB { get { return ConversionFunctions.BytesToMB(totalFileSizes); } }
		public long UserId
		{
			get { return userId; }
			set { if (OnPropertyChanging(userId, value)) { userId = value; OnValidateProperty("UserId"); OnPropertyChanged("UserId"); } }
		}
		public string Summary
		{
			get { return summary; }
			set { if (OnPropertyChanging(summary, value)) { summary = value; OnValidateProperty("Summary"); OnPropertyChanged("Summary"); } }
		} 
		#endregion

		#region Constructors

		/// <summary>
		/// Recipients and summary start as empty strings rather than null; dateSent is stamped with
		/// the current local time.
		/// </summary>
		public InvoiceEmailLog()
		{
			this.recipients = "";
			this.summary = "";
			this.dateSent = DateTime.Now;
		}
		#endregion
	}
}
