/*
 * Holds one urgent request message tied to a stage and a job by id strings. It records who raised
 * the request and when, the message text, and a second user name and time carrying the Manpack3
 * prefix; each time is paired with a separate formatted string. Every setter accepts a value only
 * when OnPropertyChanging agrees, then runs OnValidateProperty and OnPropertyChanged with the
 * property name. The formatted strings are independent properties that nothing here derives from
 * DateTime or Manpack3DateTime, so whoever sets a time must also set its text if the two are to
 * match.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class ZennoZoUrgentRequest : CompanyDataObject
    {
        private string stageId;
        public string StageId
        {
            get
            {
                return this.stageId;
            }
            set
            {
                if (OnPropertyChanging(this.stageId, value))
                {
                    this.stageId = value;
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }

        private string jobId;
        public string JobId
        {
            get
            {
                return this.jobId;
            }
            set
            {
                if (OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }

        private string userName;
        public string UserName
        {
            get
            {
                return this.userName;
            }
            set
            {
                if (OnPropertyChanging(this.userName, value))
                {
                    this.userName = value;
                    OnValidateProperty("UserName");
                    OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// DateTime is both this property's name and its type. Inside the class, DateTime.Now in
        /// the constructor still resolves to the System.DateTime type, because C# lets a member
        /// share its type's name.
        /// </summary>
        private DateTime dateTime;
        public DateTime DateTime
        {
            get
            {
                return this.dateTime;
            }
            set
            {
                if (OnPropertyChanging(this.dateTime, value))
                {
                    this.dateTime = value;
                    OnValidateProperty("DateTime");
                    OnPropertyChanged("DateTime");
                }
            }
        }

        private string formattedDateTime;
        public string FormattedDateTime
        {
            get
            {
                return this.formattedDateTime;
            }
            set
            {
                // This call passes the current value through the getter instead of the field. The
                // getter returns the field, so the comparison matches the other setters.
                if (OnPropertyChanging(FormattedDateTime, value))
                {
                    this.formattedDateTime = value;
                    OnValidateProperty("FormattedDateTime");
                    OnPropertyChanged("FormattedDateTime");
                }
            }
        }

        private string messageDetails;
        public string MessageDetails
        {
            get
            {
                return this.messageDetails;
            }
            set
            {
                if (OnPropertyChanging(this.messageDetails, value))
                {
                    this.messageDetails = value;
                    OnValidateProperty("MessageDetails");
                    OnPropertyChanged("MessageDetails");
                }
            }
        }

        private string manpack3UserName;
        public string Manpack3UserName
        {
            get
            {
                return this.manpack3UserName;
            }
            set
            {
                if (OnPropertyChanging(this.manpack3UserName, value))
                {
                    this.manpack3UserName = value;
                    OnValidateProperty("Manpack3UserName");
                    OnPropertyChanged("Manpack3UserName");
                }
            }
        }

        /// <summary>
        /// Nullable, so the second time can stay empty until it is recorded; the constructor sets
        /// it to null.
        /// </summary>
        private Nullable<DateTime> manpack3DateTime;
        public Nullable<DateTime> Manpack3DateTime
        {
            get
            {
                return this.manpack3DateTime;
            }
            set
            {
                if (OnPropertyChanging(this.manpack3DateTime, value))
                {
                    this.manpack3DateTime = value;
                    OnValidateProperty("Manpack3DateTime");
                    OnPropertyChanged("Manpack3DateTime");
                }
            }
        }

        private string manpack3FormattedDateTime;
        public string Manpack3FormattedDateTime
        {
            get
            {
                return this.manpack3FormattedDateTime;
            }
            set
            {
                if (OnPropertyChanging(this.manpack3FormattedDateTime, value))
                {
                    this.manpack3FormattedDateTime = value;
                    OnValidateProperty("Manpack3FormattedDateTime");
                    OnPropertyChanged("Manpack3FormattedDateTime");
                }
            }
        }
        
        /// <summary>
        /// Stamps DateTime with the local time at construction through DateTime.Now, not UTC.
        /// </summary>
        public ZennoZoUrgentRequest() : base()
        {
            this.stageId = "";
            this.jobId = "";
            this.userName = "";
            this.dateTime = DateTime.Now;
            this.messageDetails = "";
            this.manpack3UserName = "";
            // FormattedDateTime and Manpack3FormattedDateTime are not set here, so they start as
            // null while the other strings start empty.
            this.manpack3DateTime = null;
              

        }
    }
}
