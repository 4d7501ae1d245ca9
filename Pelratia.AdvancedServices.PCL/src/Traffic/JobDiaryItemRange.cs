/*
 * Holds a diary period, given both as a year and month and as a start and end date, with a
 * ManifestDateOrder load type and a list of job diary items. Each settable property follows one
 * pattern: a new value is stored only when OnPropertyChanging accepts it, then the property is
 * validated and a change notification is raised, in that order. Nothing here ties the year and
 * month to the dates, so callers keep them consistent.
 */
namespace Pelratia.AdvancedServices.Traffic
{
    using Pelratia.AdvancedServices.Jobs;
    using System;

    public class JobDiaryItemRange : Pelratia.Base.ObjectModel.BaseObject
    {
        private int year;
        private int month;
        private System.DateTime startDate;
        private System.DateTime endDate;
        private ManifestDateOrder loadType;

        public int Year
        {
            get { return this.year; }
            set
            {
                if (OnPropertyChanging(this.year, value))
                {
                    this.year = value;
                    this.OnValidateProperty("Year");
                    this.OnPropertyChanged("Year");
                }
            }
        }

        public int Month
        {
            get { return this.month; }
            set
            {
                if (OnPropertyChanging(this.month, value))
                {
                    this.month = value;
                    this.OnValidateProperty("Month");
                    this.OnPropertyChanged("Month");
                }
            }
        }

        public System.DateTime StartDate
        {
            get { return this.startDate; }
            set
            {
                if (OnPropertyChanging(this.startDate, value))
                {
                    this.startDate = value;
                    this.OnValidateProperty("StartDate");
                    this.OnPropertyChanged("StartDate");
                }
            }
        }

        public System.DateTime EndDate
        {
            get { return this.endDate; }
            set
            {
                if (OnPropertyChanging(this.endDate, value))
                {
                    this.endDate = value;
                    this.OnValidateProperty("EndDate");
                    this.OnPropertyChanged("EndDate");
                }
            }
        }

        public ManifestDateOrder LoadType
        {
            get { return this.loadType; }
            set
            {
                if (OnPropertyChanging(this.loadType, value))
                {
                    this.loadType = value;
                    this.OnValidateProperty("LoadType");
                    this.OnPropertyChanged("LoadType");
                }
            }
        }

        /// <summary>
        /// Created once with the object and exposed without a setter, so callers fill and clear
        /// this same list; adding or removing items raises no property notification from this
        /// class.
        /// </summary>
        private System.Collections.Generic.List<JobDiaryItem> diaryItemCollection = new System.Collections.Generic.List<JobDiaryItem>();
        public System.Collections.Generic.List<JobDiaryItem> DiaryItemCollection
        {
            get { return this.diaryItemCollection; }
        }

        /// <summary>
        /// Leaves every field at its default: year and month zero, both dates DateTime.MinValue,
        /// the zero value of ManifestDateOrder, and an empty item list.
        /// </summary>
        public JobDiaryItemRange()
        {
        }
    }
}
