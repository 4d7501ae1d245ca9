/*
 * Abstract base for analytics records that adds a numeric Id, a lock object and optional created
 * and updated timestamps to BaseObject. Each setter here stores its value directly, with no change
 * notification or validation, and nothing in this class locks on OpLock.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.Analytics
{
	public abstract class AnalyticsBase : BaseObject
	{
        long id;
        public long Id
        {
            get { return this.id; }
            set
            {
                this.id = value;
            }
        }

		object opLock;

		public object OpLock
		{
			get { return this.opLock; }
			set
			{
				this.opLock = value;
			}
		}

        /// <summary>
        /// Nullable, so null means no creation time has been set; this class never fills it in.
        /// </summary>
        DateTime? dateTimeCreated;

        public DateTime? DateTimeCreated
        {
            get { return this.dateTimeCreated; }
            set
            {
                this.dateTimeCreated= value;
            }
        }

        DateTime? dateTimeUpdated;

        public DateTime? DateTimeUpdated
        {
            get { return this.dateTimeUpdated; }
            set
            {
                this.dateTimeUpdated = value;
            }
        }
	}
}
