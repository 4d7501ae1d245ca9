/*
 * Describes one cut-off time record: what it is attached to (Type and TypeId), a job status, a
 * date field choice, a customer, the time itself and a day offset. Each stored property's setter
 * hands the old and new value to OnPropertyChanging. Only when that returns true does it assign,
 * revalidate and notify. SelectedCustomer and JobStatusDescription are left out of XML
 * serialization. The first copies its id into CustomerId, and the second is derived from
 * JobStatus.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.ObjectModel;
using SuspendableObservableCollection = Pelratia.Base.ObjectModel.SuspendableObservableCollection<Pelratia.AdvancedServices.Traffic.WebCutOffTime>;

namespace Pelratia.AdvancedServices.Traffic
{
    public class WebCutOffTime : CompanyDataObject
    {
        private WebCutOffTimeAttachedTo type;
        public WebCutOffTimeAttachedTo Type
        {
            get { return type; }
            set
            {
                // When OnPropertyChanging returns false, the field keeps its old value and no
                // validation or event follows.
                if (OnPropertyChanging(this.type, value))
                {
                    this.type = value;

                    OnValidateProperty("Type");
                    OnPropertyChanged("Type");
                }
            }
        }

        private long typeId;
        public long TypeId
        {
            get { return typeId; }
            set
            {
                if (OnPropertyChanging(this.typeId, value))
                {
                    this.typeId = value;

                    OnValidateProperty("TypeId");
                    OnPropertyChanged("TypeId");
                }
            }
        }

        private WebJobType jobStatus;
        public WebJobType JobStatus
        {
            get { return jobStatus; }
            set
            {
                if (OnPropertyChanging(this.jobStatus, value))
                {
                    this.jobStatus = value;

                    OnValidateProperty("JobStatus");
                    OnPropertyChanged("JobStatus");
                    // JobStatusDescription has no setter of its own, so its change is announced
                    // here whenever JobStatus changes. This keeps anything bound to the text in
                    // step.
                    OnPropertyChanged("JobStatusDescription");
                }
            }
        }

        private JobDate dateField;
        public JobDate DateField
        {
            get { return dateField; }
            set
            {
                if (OnPropertyChanging(this.dateField, value))
                {
                    this.dateField = value;

                    OnValidateProperty("DateField");
                    OnPropertyChanged("DateField");
                }
            }
        }

        private long customerId;
        public long CustomerId
        {
            get { return customerId; }
            set
            {
                if (OnPropertyChanging(this.customerId, value))
                {
                    this.customerId = value;

                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        private DateTime cutOffTime;
        public DateTime CutOffTime
        {
            get { return cutOffTime; }
            set
            {
                if (OnPropertyChanging(this.cutOffTime, value))
                {
                    this.cutOffTime = value;

                    OnValidateProperty("CutOffTime");
                    OnPropertyChanged("CutOffTime");
                }
            }
        }

        private int dayOffset;
        public int DayOffset
        {
            get { return dayOffset; }
            set
            {
                if (OnPropertyChanging(this.dayOffset, value))
                {
                    this.dayOffset = value;

                    OnValidateProperty("DayOffset");
                    OnPropertyChanged("DayOffset");
                }
            }
        }

        private MyCustomer selectedCustomer;
        [XmlIgnore]
        public MyCustomer SelectedCustomer
        {
            get { return selectedCustomer; }
            set
            {
                // Unlike the other setters, this one has no OnPropertyChanging guard. It writes
                // customerId through the field, so no CustomerId validation or change notification
                // is raised. A null customer leaves the previous CustomerId in place.
                selectedCustomer = value;
                if (selectedCustomer != null)
                {
                    customerId = selectedCustomer.Id;
                }

                OnValidateProperty("SelectedCustomer");
                OnPropertyChanged("SelectedCustomer");
            }
        }

        [XmlIgnore]
        public string JobStatusDescription
        {
            get
            {
                // Maps the three known statuses to short labels; any other value gives an empty
                // string.
                switch (jobStatus)
                {
                    case WebJobType.NewJob:
                        return "New";
                    case WebJobType.Amendment:
                        return "Edit";
                    case WebJobType.Cancellation:
                        return "Cancel";
                    default:
                        return "";
                }
            }
        }

        public WebCutOffTime()
        {
            // cutOffTime starts at a fixed date set here instead of default(DateTime).
            cutOffTime = new DateTime(1901, 01, 01);
        }
    }

    /// <summary>
    /// Gives the item type a named collection type and adds nothing to BaseObjectCollection.
    /// </summary>
    public class WebCutOffTimeCollection : BaseObjectCollection<WebCutOffTime>
    {
    }
}
