/*
 * Represents one inbound status message with a nullable message date and a separate nullable
 * message time, plus status text, a status code and extra status detail. Every setter checks,
 * validates and then notifies. The constructor sets the three strings to "", while date and time
 * stay null until assigned.
 */
using System;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	public class ETAMessageIn : DataObject
	{
		#region Declarations

		/// <summary>
		/// Null means no date was supplied. The date and time are kept as two values, and nothing
		/// in this class combines them.
		/// </summary>
		private DateTime? messageDate;

        public DateTime? MessageDate
		{
			get { return messageDate; }
			set
			{
                if (OnPropertyChanging(messageDate, value))
				{
                    messageDate = value;
					OnValidateProperty("MessageDate");
					OnPropertyChanged("MessageDate");
				}
			}
		}

        /// <summary>
        /// Stored apart from MessageDate, so a message can carry a time without a date, or the
        /// other way round.
        /// </summary>
        private DateTime? messageTime;

        public DateTime? MessageTime
        {
            get { return messageTime; }
            set
            {
                if (OnPropertyChanging(messageTime, value))
                {
                    messageTime = value;
                    OnValidateProperty("MessageTime");
                    OnPropertyChanged("MessageTime");
                }
            }
        }

		private string status;
		public string Status
		{
			get { return status; }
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

		private string statusCode;
		public string StatusCode
		{
			get { return statusCode; }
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
		private string statusExtra;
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
		
		#endregion

		#region Constructors

		/// <summary>
		/// The strings start as "" rather than null. MessageDate and MessageTime are left null.
		/// </summary>
		public ETAMessageIn()
			:base()
		{
			status = "";
			statusCode = "";
			statusExtra = "";
		}

		#endregion
	}
}
