/*
 * A BaseObjectCollection of CanDataItem entries that adds a StartDate, set directly without hooks
 * and defaulting to DateTime.MinValue.
 */
using System;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class CanDataItemCollection : BaseObjectCollection<CanDataItem>
    {
        private DateTime startDate;

        public DateTime StartDate
        {
            get { return this.startDate; }
            set
            {
                this.startDate = value;
            }
        }
    }
}
