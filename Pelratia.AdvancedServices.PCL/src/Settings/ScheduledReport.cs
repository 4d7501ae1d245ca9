/*
 * Data object for a scheduled report: a report definition id, a repeat count and period type, a
 * report interval and its period type, the next from/to window, run bookkeeping, and the sender,
 * recipients, subject and body of the email that carries it. Every public property uses the same
 * setter sequence, and the business rules added in InitializeBusinessRules read the backing fields
 * directly, so they see the latest assigned value when evaluated. The constructor writes defaults
 * straight into the fields. A new instance therefore fails the Description, Recipients,
 * EmailSubject and RepeatEveryPeriod rules until those are set, while its default seven-day window
 * already passes the date-range rule.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Settings
{

    /// <summary>
    /// OnPropertyChanging, OnValidateProperty, OnPropertyChanged and AddBusinessRule are not
    /// declared here and come in through CompanyDataObject.
    /// </summary>
    public class ScheduledReport: CompanyDataObject
    {
        // member variables

        private int reportDefinitionId;
        /// <summary>
        /// Zero is the only value the RepeatEveryPeriod rule rejects; it is also the int default
        /// and the constructor leaves it alone, so every new instance starts out failing that rule.
        /// </summary>
        private int repeatEveryPeriod;
        /// <summary>
        /// Starts as ScheduledReportPeriodType.NotSet; no rule here checks that a real period type
        /// has been chosen.
        /// </summary>
        private ScheduledReportPeriodType repeatPeriodType;
        /// <summary>
        /// Paired with reportIntervalPeriodType; neither of them has a business rule, so zero and
        /// NotSet both pass validation.
        /// </summary>
        private int reportInterval;
        private ScheduledReportPeriodType reportIntervalPeriodType;
        /// <summary>
        /// Must be non-empty and at most 50 characters under the two Description rules; a
        /// 50-character value passes, 51 fails.
        /// </summary>
        private string description;
        /// <summary>
        /// Kept as one string; the only rule is that it is non-empty, and its contents are not
        /// split or checked here.
        /// </summary>
        private string recipients;
        /// <summary>
        /// Set to DateTime.Now at construction; no rule relates it to scheduleEndDate or to the
        /// next window.
        /// </summary>
        private DateTime scheduleStartDate;
        /// <summary>
        /// Nullable and null by default; nothing in this class requires a value.
        /// </summary>
        private DateTime? scheduleEndDate;
        /// <summary>
        /// nextFromDate and nextToDate form the window checked by OnValidateDateRange, which
        /// compares only their calendar dates.
        /// </summary>
        private DateTime nextFromDate;
        private DateTime nextToDate;
        /// <summary>
        /// nextRunDate and lastRunDate are nullable, start null and change only through their
        /// setters.
        /// </summary>
        private DateTime? nextRunDate;
        private DateTime? lastRunDate;
        private string sender;
        /// <summary>
        /// Must be non-empty under the EmailSubject rule; sender and emailBody have no rules.
        /// </summary>
        private string emailSubject;
        private string emailBody;
        /// <summary>
        /// Held as a single opaque string that this class does not parse.
        /// </summary>
        private string reportParameters;
        /// <summary>
        /// Starts at zero; nothing in this class increments it.
        /// </summary>
        private int numberOfTimesProcessed;
        private bool isEnabled;
        /// <summary>
        /// Nullable and null by default; no business rule involves it.
        /// </summary>
        private DateTime? customScheduleDateTime;

        // properties

        public int ReportDefinitionId 
        {
            get { return reportDefinitionId; }
            // Every setter in this class follows the same order. The field is assigned only when
            // OnPropertyChanging(old, new) returns true. OnValidateProperty then runs against the
            // new value before OnPropertyChanged, so validation has run by the time listeners are
            // notified. A false return leaves the field unchanged and raises nothing.
            set
            {
                if (OnPropertyChanging(reportDefinitionId, value))
                {
                    reportDefinitionId = value;

                    OnValidateProperty("ReportDefinitionId");
                    OnPropertyChanged("ReportDefinitionId");
                }
            }
        }

        public int RepeatEveryPeriod
        {
            get { return repeatEveryPeriod; }
            set
            {
                if (OnPropertyChanging(repeatEveryPeriod, value))
                {
                    repeatEveryPeriod = value;

                    OnValidateProperty("RepeatEveryPeriod");
                    OnPropertyChanged("RepeatEveryPeriod");
                }
            }
        }

        public ScheduledReportPeriodType RepeatPeriodType
        {
            get { return repeatPeriodType; }
            set
            {
                if (OnPropertyChanging(repeatPeriodType, value))
                {
                    repeatPeriodType = value;

                    OnValidateProperty("RepeatPeriodType");
                    OnPropertyChanged("RepeatPeriodType");
                }
            }
        }

        public int ReportInterval
        {
            get { return reportInterval; }
            set
            {
                if (OnPropertyChanging(reportInterval, value))
                {
                    reportInterval = value;

                    OnValidateProperty("ReportInterval");
                    OnPropertyChanged("ReportInterval");
                }
            }
        }

        public ScheduledReportPeriodType ReportIntervalPeriodType
        {
            get { return reportIntervalPeriodType; }
            set
            {
                if (OnPropertyChanging(reportIntervalPeriodType, value))
                {
                    reportIntervalPeriodType = value;

                    OnValidateProperty("ReportIntervalPeriodType");
                    OnPropertyChanged("ReportIntervalPeriodType");
                }
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;

                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        public string Recipients
        {
            get { return recipients; }
            set
            {
                if (OnPropertyChanging(recipients, value))
                {
                    recipients = value;

                    OnValidateProperty("Recipients");
                    OnPropertyChanged("Recipients");
                }
            }
        }

        public DateTime ScheduleStartDate
        {
            get { return scheduleStartDate; }
            set
            {
                if (OnPropertyChanging(scheduleStartDate, value))
                {
                    scheduleStartDate = value;

                    OnValidateProperty("ScheduleStartDate");
                    OnPropertyChanged("ScheduleStartDate");
                }
            }
        }

        public DateTime? ScheduleEndDate
        {
            get { return scheduleEndDate; }
            set
            {
                if (OnPropertyChanging(scheduleEndDate, value))
                {
                    scheduleEndDate = value;

                    OnValidateProperty("ScheduleEndDate");
                    OnPropertyChanged("ScheduleEndDate");
                }
            }
        }

        public DateTime NextFromDate
        {
            get { return nextFromDate; }
            set
            {
                // NextFromDate and NextToDate carry the same date-range rule, so either property
                // can report the range error.
                if (OnPropertyChanging(nextFromDate, value))
                {
                    nextFromDate = value;

                    OnValidateProperty("NextFromDate");
                    OnPropertyChanged("NextFromDate");
                }
            }
        }

        public DateTime NextToDate
        {
            get { return nextToDate; }
            set
            {
                if (OnPropertyChanging(nextToDate, value))
                {
                    nextToDate = value;

                    OnValidateProperty("NextToDate");
                    OnPropertyChanged("NextToDate");
                }
            }
        }

        public DateTime? NextRunDate
        {
            get { return nextRunDate; }
            set
            {
                if (OnPropertyChanging(nextRunDate, value))
                {
                    nextRunDate = value;

                    OnValidateProperty("NextRunDate");
                    OnPropertyChanged("NextRunDate");
                }
            }
        }

        public DateTime? LastRunDate
        {
            get { return lastRunDate; }
            set
            {
                if (OnPropertyChanging(lastRunDate, value))
                {
                    lastRunDate = value;

                    OnValidateProperty("LastRunDate");
                    OnPropertyChanged("LastRunDate");
                }
            }
        }

        public string Sender
        {
            get { return sender; }
            set
            {
                if (OnPropertyChanging(sender, value))
                {
                    sender = value;

                    OnValidateProperty("Sender");
                    OnPropertyChanged("Sender");
                }
            }
        }

        public string EmailSubject 
        { 
            get { return emailSubject;}
            set
            {
                if (OnPropertyChanging(emailSubject, value))
                {
                    emailSubject = value;

                    OnValidateProperty("EmailSubject");
                    OnPropertyChanged("EmailSubject");
                }
            }
        }

        public string EmailBody
        {
            get { return emailBody; }
            set
            {
                if (OnPropertyChanging(emailBody, value))
                {
                    emailBody = value;

                    OnValidateProperty("EmailBody");
                    OnPropertyChanged("EmailBody");
                }
            }
        }

        public string ReportParameters
        {
            get { return reportParameters; }
            set
            {
                if (OnPropertyChanging(reportParameters, value))
                {
                    reportParameters = value;

                    OnValidateProperty("ReportParameters");
                    OnPropertyChanged("ReportParameters");
                }
            }
        }

        public int NumberOfTimesProcessed
        {
            get { return numberOfTimesProcessed; }
            set
            {
                if (OnPropertyChanging(numberOfTimesProcessed, value))
                {
                    numberOfTimesProcessed = value;

                    OnValidateProperty("NumberOfTimesProcessed");
                    OnPropertyChanged("NumberOfTimesProcessed");
                }
            }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (OnPropertyChanging(isEnabled, value))
                {
                    isEnabled = value;

                    OnValidateProperty("IsEnabled");
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        public DateTime? CustomScheduleDateTime
        {
            get { return customScheduleDateTime; }
            set
            {
                if (OnPropertyChanging(customScheduleDateTime, value))
                {
                    customScheduleDateTime = value;

                    OnValidateProperty("CustomScheduleDateTime");
                    OnPropertyChanged("CustomScheduleDateTime");
                }
            }
        }

        // constructor

        public ScheduledReport()
        {
            // default value for constructor
            description = "";
            // Fields are written directly rather than through the setters, so construction raises
            // no change notifications and runs no validation. The strings start empty rather than
            // null, which lets the Description length rule read description.Length on a new
            // instance.
            recipients = "";
            repeatPeriodType = ScheduledReportPeriodType.NotSet;
            reportIntervalPeriodType = ScheduledReportPeriodType.NotSet;
            sender = "";
            emailSubject = "";
            emailBody = "";
            reportParameters = "";
            // DateTime.Now is read separately for each of these three fields, so they can differ
            // by a few ticks; the values are local time, not UTC.
            scheduleStartDate = DateTime.Now;
            nextFromDate = DateTime.Now;
            // The default window runs from now to the same time seven days later, so
            // OnValidateDateRange passes for a new instance.
            nextToDate = DateTime.Now.AddDays(7);
            // The run dates and the custom schedule time start null, and the processed count
            // starts at zero.
            nextRunDate = null;
            lastRunDate = null;
            customScheduleDateTime = null;
            numberOfTimesProcessed = 0;

            // A new schedule starts disabled until IsEnabled is set.
            isEnabled = false;

        }


        // methods
        /// <summary>
        /// Initializes all the bussiness rules for this business object when inherited from BaseObject.
        /// All business rules should be defined in this method.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            // Runs the base implementation first, then adds seven rules. Each delegate reads the
            // backing field when the rule is evaluated, not a copy taken here.
            base.InitializeBusinessRules();

            // Null and empty strings both fail this rule.
            AddBusinessRule(new BusinessRule("Description", "The description cannot be blank.",

                new DelegateBusinessRule(delegate
                {
                    return !string.IsNullOrEmpty(description);
                })));

            // Checks length only: an empty description passes here and is caught by the previous
            // rule; 50 characters pass, 51 fail.
            AddBusinessRule(new BusinessRule("Description", "The description cannot be longer than 50 characters.",

                new DelegateBusinessRule(delegate
                {
                    return description.Length <= 50;
                })));

            // Only emptiness is checked; the text of the recipient list itself is not validated.
            AddBusinessRule(new BusinessRule("Recipients", "The email must have at least one recipient.",

                new DelegateBusinessRule(delegate
                {
                    return !string.IsNullOrEmpty(recipients);
                })));

            AddBusinessRule(new BusinessRule("EmailSubject", "The email subject cannot be blank.",

                new DelegateBusinessRule(delegate
                {
                    return !string.IsNullOrEmpty(emailSubject);
                })));

            // The same range check is registered under both NextFromDate and NextToDate, so a
            // reversed window reports the same message against both properties.
            AddBusinessRule(new BusinessRule("NextFromDate", "Invalid date range.",

                new DelegateBusinessRule(delegate
                {
                    return OnValidateDateRange();
                })));

            AddBusinessRule(new BusinessRule("NextToDate", "Invalid date range.",

                new DelegateBusinessRule(delegate
                {
                    return OnValidateDateRange();
                })));

            AddBusinessRule(new BusinessRule("RepeatEveryPeriod", "Invalid repeat interval.",

                new DelegateBusinessRule(delegate
                {
                    // Only zero fails; negative values pass this rule, and RepeatPeriodType is not
                    // checked alongside it.
                    return repeatEveryPeriod != 0;
                })));
        }

        /// <summary>
        /// Compares calendar dates only and ignores the time of day. A from of 18:00 and a to of
        /// 09:00 on the same day pass because the dates are equal, while a from one day after the
        /// to fails.
        /// </summary>
        private bool OnValidateDateRange()
        {
            if (nextFromDate.Date > nextToDate.Date)
                return false;
            else
                return true;
        }
    }
}
