/*
 * A data object for an emailed report with a repeating date window. It holds a report definition
 * id, recipients, subject, body, parameter text, a start date, a repeat interval, next from and to
 * dates, run history, a time zone id and an attachment format. Setters store a value only when
 * base.OnPropertyChanging returns true, then validate and notify under the property's own name.
 * The constructor builds a seven-day window starting at the current time. InitializeBusinessRules
 * adds text rules, a date range check shared by both window dates, and a rule rejecting a zero
 * interval.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TimedReport : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
	{
		private long reportDefinitionId;

		private string description;

		private string recipients;

		/// <summary>
		/// Defaults to the moment of construction; no rule compares it with NextFromDate.
		/// </summary>
		private global::System.DateTime beginsOnDate;

		/// <summary>
		/// Defaults to 7; the only rule rejects 0, so negative values pass.
		/// </summary>
		private int repeatEvery;

		/// <summary>
		/// Non-nullable window bounds. The range rule requires the calendar date of NextFromDate to
		/// be on or before that of NextToDate.
		/// </summary>
		private global::System.DateTime nextFromDate;

		private global::System.DateTime nextToDate;

		private string emailSubject;

		private string emailBody;

		/// <summary>
		/// Free text, empty by default; this class never parses it.
		/// </summary>
		private string reportParameters;

		private string sender;

		private int numberOfTimesProcessed;

		/// <summary>
		/// Null until set; nothing in this class computes it from RepeatEvery or the window dates.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> nextRunDate;

		private global::System.Nullable<global::System.DateTime> lastRunDate;

		/// <summary>
		/// Optional and null by default; no rule here reads it.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> customScheduleDateTime;

		/// <summary>
		/// A plain long that stays 0 until set, with no rule checking it.
		/// </summary>
		private long timeZoneNameId;

		private global::Pelratia.Base.Reports.ExportFormat attachmentFormat;

		private bool isSuspended;

		public long ReportDefinitionId
		{
			get
			{
				return this.reportDefinitionId;
			}
			set
			{
				if (base.OnPropertyChanging(this.reportDefinitionId, value))
				{
					this.reportDefinitionId = value;
					OnValidateProperty("ReportDefinitionId");
					OnPropertyChanged("ReportDefinitionId");
				}
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if (base.OnPropertyChanging(this.description, value))
				{
					this.description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		public string Recipients
		{
			get
			{
				return this.recipients;
			}
			set
			{
				if (base.OnPropertyChanging(this.recipients, value))
				{
					this.recipients = value;
					OnValidateProperty("Recipients");
					OnPropertyChanged("Recipients");
				}
			}
		}

		public global::System.DateTime BeginsOnDate
		{
			get
			{
				return this.beginsOnDate;
			}
			set
			{
				if (base.OnPropertyChanging(this.beginsOnDate, value))
				{
					this.beginsOnDate = value;
					OnValidateProperty("BeginsOnDate");
					OnPropertyChanged("BeginsOnDate");
				}
			}
		}

		public int RepeatEvery
		{
			get
			{
				return this.repeatEvery;
			}
			set
			{
				if (base.OnPropertyChanging(this.repeatEvery, value))
				{
					this.repeatEvery = value;
					OnValidateProperty("RepeatEvery");
					OnPropertyChanged("RepeatEvery");
				}
			}
		}

		public global::System.DateTime NextFromDate
		{
			get
			{
				return this.nextFromDate;
			}
			set
			{
				if (base.OnPropertyChanging(this.nextFromDate, value))
				{
					this.nextFromDate = value;
					OnValidateProperty("NextFromDate");
					OnPropertyChanged("NextFromDate");
				}
			}
		}

		public global::System.DateTime NextToDate
		{
			get
			{
				return this.nextToDate;
			}
			set
			{
				if (base.OnPropertyChanging(this.nextToDate, value))
				{
					this.nextToDate = value;
					OnValidateProperty("NextToDate");
					OnPropertyChanged("NextToDate");
				}
			}
		}

		public string EmailSubject
		{
			get
			{
				return this.emailSubject;
			}
			set
			{
				if (base.OnPropertyChanging(this.emailSubject, value))
				{
					this.emailSubject = value;
					OnValidateProperty("EmailSubject");
					OnPropertyChanged("EmailSubject");
				}
			}
		}

		public string EmailBody
		{
			get
			{
				return this.emailBody;
			}
			set
			{
				if (base.OnPropertyChanging(this.emailBody, value))
				{
					this.emailBody = value;
					OnValidateProperty("EmailBody");
					OnPropertyChanged("EmailBody");
				}
			}
		}

		public string ReportParameters
		{
			get
			{
				return this.reportParameters;
			}
			set
			{
				if (base.OnPropertyChanging(this.reportParameters, value))
				{
					this.reportParameters = value;
					OnValidateProperty("ReportParameters");
					OnPropertyChanged("ReportParameters");
				}
			}
		}

		public string Sender
		{
			get
			{
				return this.sender;
			}
			set
			{
				if (base.OnPropertyChanging(this.sender, value))
				{
					this.sender = value;
					OnValidateProperty("Sender");
					OnPropertyChanged("Sender");
				}
			}
		}

		public int NumberOfTimesProcessed
		{
			get
			{
				return this.numberOfTimesProcessed;
			}
			set
			{
				if (base.OnPropertyChanging(this.numberOfTimesProcessed, value))
				{
					this.numberOfTimesProcessed = value;
					OnValidateProperty("NumberOfTimesProcessed");
					OnPropertyChanged("NumberOfTimesProcessed");
				}
			}
		}

		public global::System.Nullable<global::System.DateTime> NextRunDate
		{
			get
			{
				return this.nextRunDate;
			}
			set
			{
				if (base.OnPropertyChanging(this.nextRunDate, value))
				{
					this.nextRunDate = value;
					OnValidateProperty("NextRunDate");
					OnPropertyChanged("NextRunDate");
				}
			}
		}

		public global::System.Nullable<global::System.DateTime> LastRunDate
		{
			get
			{
				return this.lastRunDate;
			}
			set
			{
				if (base.OnPropertyChanging(this.lastRunDate, value))
				{
					this.lastRunDate = value;
					OnValidateProperty("LastRunDate");
					OnPropertyChanged("LastRunDate");
				}
			}
		}

		public global::System.Nullable<global::System.DateTime> CustomScheduleDateTime
		{
			get
			{
				return this.customScheduleDateTime;
			}
			set
			{
				if (base.OnPropertyChanging(this.customScheduleDateTime, value))
				{
					this.customScheduleDateTime = value;
					OnValidateProperty("CustomScheduleDateTime");
					OnPropertyChanged("CustomScheduleDateTime");
				}
			}
		}

		public long TimeZoneNameId
		{
			get
			{
				return this.timeZoneNameId;
			}
			set
			{
				if (base.OnPropertyChanging(this.timeZoneNameId, value))
				{
					this.timeZoneNameId = value;
					OnValidateProperty("TimeZoneNameId");
					OnPropertyChanged("TimeZoneNameId");
				}
			}
		}

		public global::Pelratia.Base.Reports.ExportFormat AttachmentFormat
		{
			get
			{
				return this.attachmentFormat;
			}
			set
			{
				if (base.OnPropertyChanging(this.attachmentFormat, value))
				{
					this.attachmentFormat = value;
					OnValidateProperty("AttachmentFormat");
					OnPropertyChanged("AttachmentFormat");
				}
			}
		}

		public bool IsSuspended
		{
			get
			{
				return this.isSuspended;
			}
			set
			{
				if (base.OnPropertyChanging(this.isSuspended, value))
				{
					this.isSuspended = value;
					OnValidateProperty("IsSuspended");
					OnPropertyChanged("IsSuspended");
				}
			}
		}

		public TimedReport()
		{
			this.description = "";
			this.recipients = "";
			// DateTime.Now is read separately for each date, so the values can differ by a few
			// ticks; the range rule compares only dates. For example, built on the 3rd at 10:00,
			// the window runs from the 3rd to the 10th.
			this.beginsOnDate = global::System.DateTime.Now;
			this.repeatEvery = 7;
			this.nextFromDate = global::System.DateTime.Now;
			this.nextToDate = global::System.DateTime.Now.AddDays(7.0);
			this.emailSubject = "";
			this.emailBody = "";
			this.reportParameters = "";
			this.sender = "";
			this.numberOfTimesProcessed = 0;
			this.nextRunDate = default(global::System.Nullable<global::System.DateTime>);
			this.lastRunDate = default(global::System.Nullable<global::System.DateTime>);
			this.customScheduleDateTime = default(global::System.Nullable<global::System.DateTime>);
			this.attachmentFormat = global::Pelratia.Base.Reports.ExportFormat.PDF;
		}

		/// <summary>
		/// The text rules match those of TimedBehaviourReport; three more cover the date window and
		/// the interval. Every delegate reads the fields when it is evaluated.
		/// </summary>
		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("Description", "The description cannot be blank.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return !string.IsNullOrEmpty(description);
			})));
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("Description", "The description cannot be longer than 50 characters.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return description.Length <= 50;
			})));
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("Recipients", "The email must have at least one recipient.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return !string.IsNullOrEmpty(recipients);
			})));
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("EmailSubject", "The email subject cannot be blank.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return !string.IsNullOrEmpty(emailSubject);
			})));
			// The same range check is registered under both NextFromDate and NextToDate, so a
			// reversed window produces "Invalid date range." for each date property.
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("NextFromDate", "Invalid date range.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return OnValidateDateRange();
			})));
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("NextToDate", "Invalid date range.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return OnValidateDateRange();
			})));
			// Only zero is rejected: 7 and -1 both pass.
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("RepeatEvery", "Invalid repeat every value.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return repeatEvery != 0;
			})));
		}

		/// <summary>
		/// Compares the Date parts only, so times of day are ignored. From the 10th at 23:00 to the
		/// 10th at 01:00 passes as the same day, while from the 11th to the 10th fails.
		/// </summary>
		private bool OnValidateDateRange()
		{
			if (nextFromDate.Date > nextToDate.Date)
			{
				return false;
			}
			return true;
		}
	}
}
