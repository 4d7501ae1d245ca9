/*
 * A data object carrying the settings of an emailed report: a report definition and group id,
 * recipients, sender, subject, body, attachment format, run count and last run date, a suspended
 * flag, optional weekly and monthly timing numbers, and optional matrix ids. Each public setter
 * hands the old and new values to base.OnPropertyChanging. Only if that returns true does it store
 * the value, run OnValidateProperty and then raise OnPropertyChanged under a property name. The
 * constructor fills the text fields with empty strings and picks PDF attachments.
 * InitializeBusinessRules adds four rules on top of the base ones: they reject a blank
 * description, a description over 50 characters, a missing recipient list and a blank subject.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TimedBehaviourReport : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
	{
		/// <summary>
		/// This id is 0 until set, and no rule added in this class checks it.
		/// </summary>
		private long reportDefinitionId;

		private string description;

		/// <summary>
		/// All recipients are held as one string; the only check here is the non-empty rule, so its
		/// contents are never split or parsed in this class.
		/// </summary>
		private string recipients;

		private string emailSubject;

		private string emailBody;

		private string sender;

		/// <summary>
		/// Starts at 0 in the constructor; it changes only through the NumberOfTimesProcessed
		/// setter.
		/// </summary>
		private int numberOfTimesProcessed;

		/// <summary>
		/// Null means no run date is held; the constructor assigns null explicitly.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> lastRunDate;

		private long reportGroupId;

		/// <summary>
		/// A plain int with no range rule in this class; it stays 0 until set.
		/// </summary>
		private int frequency;

		private global::System.Nullable<global::System.DateTime> reportDate;

		private global::System.Nullable<global::System.DateTime> emailDate;

		/// <summary>
		/// The weekly and monthly timing numbers stay null unless set. No rule here ties them to
		/// Frequency or to each other, so any mix of values validates.
		/// </summary>
		private global::System.Nullable< int > weeklyYearNumber;

		private global::System.Nullable< int > weekNumber;

		private global::System.Nullable< int > weekDayToMailOn;

		private global::System.Nullable< int > monthlyYearNumber;

		private global::System.Nullable< int > monthlyMonthNumber;

		private global::System.Nullable< int > monthMailBasedUpon;

		private global::System.Nullable< int > monthDayOfMonthToMailOn;

		private global::System.Nullable< int > monthFirstDayOfTheMonthToMailOn;

		/// <summary>
		/// Optional ids, null by default; no rule requires them.
		/// </summary>
		private global::System.Nullable<long> matrixId;

		private global::System.Nullable<long> matrixComponentId;

		/// <summary>
		/// Defaults to true through the field initializer rather than the constructor, so a new
		/// report has footers switched on until set false.
		/// </summary>
		private bool printPageFooters = true;

		/// <summary>
		/// False by default.
		/// </summary>
		private bool supressZeroScores;

		/// <summary>
		/// Overwritten with PDF in the constructor, so the enum's zero value is never the starting
		/// format.
		/// </summary>
		private global::Pelratia.Base.Reports.ExportFormat attachmentFormat;

		/// <summary>
		/// False by default; none of the rules added here read it.
		/// </summary>
		private bool isSuspended;

		public long ReportDefinitionId
		{
			get
			{
				return this.reportDefinitionId;
			}
			set
			{
				// Every setter has this shape. The value is applied only when
				// base.OnPropertyChanging returns true, and OnValidateProperty runs on the stored
				// value before OnPropertyChanged announces it, so validation has already seen the
				// new value when listeners are told.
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

		/// <summary>
		/// There is no rule on this count, so any int, including a negative one, can be stored.
		/// </summary>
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

		/// <summary>
		/// Nullable so that "never run" can be told apart from any real date.
		/// </summary>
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

		/// <summary>
		/// A plain long with no rule here; it is 0 until set.
		/// </summary>
		public long ReportGroupId
		{
			get
			{
				return this.reportGroupId;
			}
			set
			{
				if (base.OnPropertyChanging(this.reportGroupId, value))
				{
					this.reportGroupId = value;
					OnValidateProperty("ReportGroupId");
					OnPropertyChanged("ReportGroupId");
				}
			}
		}

		public int Frequency
		{
			get
			{
				return this.frequency;
			}
			set
			{
				if (base.OnPropertyChanging(this.frequency, value))
				{
					this.frequency = value;
					OnValidateProperty("Frequency");
					OnPropertyChanged("Frequency");
				}
			}
		}

		/// <summary>
		/// Nullable and left null by the constructor; no rule here compares it with EmailDate.
		/// </summary>
		public global::System.Nullable<global::System.DateTime> ReportDate
		{
			get
			{
				return this.reportDate;
			}
			set
			{
				if (base.OnPropertyChanging(this.reportDate, value))
				{
					this.reportDate = value;
					OnValidateProperty("ReportDate");
					OnPropertyChanged("ReportDate");
				}
			}
		}

		public global::System.Nullable<global::System.DateTime> EmailDate
		{
			get
			{
				return this.emailDate;
			}
			set
			{
				if (base.OnPropertyChanging(this.emailDate, value))
				{
					this.emailDate = value;
					OnValidateProperty("EmailDate");
					OnPropertyChanged("EmailDate");
				}
			}
		}

		public global::System.Nullable< int > WeeklyYearNumber
		{
			get
			{
				return this.weeklyYearNumber;
			}
			set
			{
				if (base.OnPropertyChanging(this.weeklyYearNumber, value))
				{
					this.weeklyYearNumber = value;
					OnValidateProperty("WeeklyYearNumber");
					OnPropertyChanged("WeeklyYearNumber");
				}
			}
		}

		public global::System.Nullable< int > WeekNumber
		{
			get
			{
				return this.weekNumber;
			}
			set
			{
				if (base.OnPropertyChanging(this.weekNumber, value))
				{
					this.weekNumber = value;
					OnValidateProperty("WeekNumber");
					OnPropertyChanged("WeekNumber");
				}
			}
		}

		public global::System.Nullable< int > WeekDayToMailOn
		{
			get
			{
				return this.weekDayToMailOn;
			}
			set
			{
				if (base.OnPropertyChanging(this.weekDayToMailOn, value))
				{
					this.weekDayToMailOn = value;
					OnValidateProperty("WeekDayToMailOn");
					OnPropertyChanged("WeekDayToMailOn");
				}
			}
		}

		public global::System.Nullable< int > MonthlyYearNumber
		{
			get
			{
				return this.monthlyYearNumber;
			}
			set
			{
				if (base.OnPropertyChanging(this.monthlyYearNumber, value))
				{
					this.monthlyYearNumber = value;
					OnValidateProperty("MonthlyYearNumber");
					OnPropertyChanged("MonthlyYearNumber");
				}
			}
		}

		public global::System.Nullable< int > MonthlyMonthNumber
		{
			get
			{
				return this.monthlyMonthNumber;
			}
			set
			{
				if (base.OnPropertyChanging(this.monthlyMonthNumber, value))
				{
					this.monthlyMonthNumber = value;
					OnValidateProperty("MonthlyMonthNumber");
					OnPropertyChanged("MonthlyMonthNumber");
				}
			}
		}

		/// <summary>
		/// A nullable int with no enum or range check in this class.
		/// </summary>
		public global::System.Nullable< int > MonthMailBasedUpon
		{
			get
			{
				return this.monthMailBasedUpon;
			}
			set
			{
				if (base.OnPropertyChanging(this.monthMailBasedUpon, value))
				{
					this.monthMailBasedUpon = value;
					OnValidateProperty("MonthMailBasedUpon");
					OnPropertyChanged("MonthMailBasedUpon");
				}
			}
		}

		public global::System.Nullable< int > MonthDayOfMonthToMailOn
		{
			get
			{
				return this.monthDayOfMonthToMailOn;
			}
			set
			{
				if (base.OnPropertyChanging(this.monthDayOfMonthToMailOn, value))
				{
					this.monthDayOfMonthToMailOn = value;
					OnValidateProperty("DayOfMonthToMailOn");
					OnPropertyChanged("DayOfMonthToMailOn");
				}
			}
		}

		public global::System.Nullable< int > MonthFirstDayOfTheMonthToMailOn
		{
			get
			{
				return this.monthFirstDayOfTheMonthToMailOn;
			}
			set
			{
				if (base.OnPropertyChanging(this.monthFirstDayOfTheMonthToMailOn, value))
				{
					this.monthFirstDayOfTheMonthToMailOn = value;
					OnValidateProperty("MonthFirstDayOfTheMonthToMailOn");
					OnPropertyChanged("MonthFirstDayOfTheMonthToMailOn");
				}
			}
		}

		/// <summary>
		/// Nullable, so a report can carry a component id with or without a matrix id; no rule here
		/// links the two.
		/// </summary>
		public global::System.Nullable<long> MatrixId
		{
			get
			{
				return this.matrixId;
			}
			set
			{
				if (base.OnPropertyChanging(this.matrixId, value))
				{
					this.matrixId = value;
					OnValidateProperty("MatrixId");
					OnPropertyChanged("MatrixId");
				}
			}
		}

		public global::System.Nullable<long> MatrixComponentId
		{
			get
			{
				return this.matrixComponentId;
			}
			set
			{
				if (base.OnPropertyChanging(this.matrixComponentId, value))
				{
					this.matrixComponentId = value;
					OnValidateProperty("MatrixComponentId");
					OnPropertyChanged("MatrixComponentId");
				}
			}
		}

		public bool PrintPageFooters
		{
			get
			{
				return this.printPageFooters;
			}
			set
			{
				if (base.OnPropertyChanging(this.printPageFooters, value))
				{
					this.printPageFooters = value;
					OnValidateProperty("PrintPageFooters");
					OnPropertyChanged("PrintPageFooters");
				}
			}
		}

		public bool SupressZeroScores
		{
			get
			{
				return this.supressZeroScores;
			}
			set
			{
				if (base.OnPropertyChanging(this.supressZeroScores, value))
				{
					this.supressZeroScores = value;
					OnValidateProperty("SupressZeroScores");
					OnPropertyChanged("SupressZeroScores");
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

		/// <summary>
		/// The text fields start as empty strings rather than null, so the Description length rule
		/// can read Length and reports 0, while the blank rules still fail until real text is set.
		/// The ids, frequency and timing fields keep their type defaults of 0 or null.
		/// </summary>
		public TimedBehaviourReport()
		{
			this.description = "";
			this.recipients = "";
			this.emailSubject = "";
			this.emailBody = "";
			this.sender = "";
			this.numberOfTimesProcessed = 0;
			this.lastRunDate = default(global::System.Nullable<global::System.DateTime>);
			this.attachmentFormat = global::Pelratia.Base.Reports.ExportFormat.PDF;
		}

		/// <summary>
		/// Runs the base rule setup first, then adds four rules. Each delegate reads its field when
		/// the rule is evaluated, not when it is added, so later edits are checked against the
		/// current value.
		/// </summary>
		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();
			// Two rules share the Description key. An empty string fails only the first, a
			// 51-character string fails only the second, and a 50-character string passes both.
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("Description", "The description cannot be blank.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return !string.IsNullOrEmpty(description);
			})));
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("Description", "The description cannot be longer than 50 characters.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return description.Length <= 50;
			})));
			// Only emptiness is tested: a single character passes, and no address format or
			// separator is examined.
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("Recipients", "The email must have at least one recipient.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return !string.IsNullOrEmpty(recipients);
			})));
			// EmailBody and Sender have no rules, so they may stay empty.
			base.AddBusinessRule(new global::Pelratia.Base.ObjectModel.BusinessRule("EmailSubject", "The email subject cannot be blank.", new global::Pelratia.Base.ObjectModel.DelegateBusinessRule(delegate
			{
				return !string.IsNullOrEmpty(emailSubject);
			})));
		}
	}
}
