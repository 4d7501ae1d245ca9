/*
 * Holds one raw tachograph duration record for a unit as a change-tracked company data object,
 * together with a typed collection of such records. Every property uses the same setter pattern.
 * The new value is passed with the old one to OnPropertyChanging, and the field is written only
 * when that call returns true. After the write, OnValidateProperty and then OnPropertyChanged run,
 * each given the property's own name as text. The constructor seeds the fields directly and
 * finishes with IsNew and MarkClean, so a fresh record starts out marked as new.
 */
using System;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Carries two parallel time sets: DateTimeStart, DateTimeEnd and Duration, and TachoTimeStart,
	/// TachoTimeEnd and TachoDuration, plus minute-level tacho times. No member here derives one of
	/// these values from another, so whoever fills them must keep them consistent.
	/// </summary>
	public class TachoDurationsRaw : CompanyDataObject
	{

        #region Public Properties

        private long unitId;
        public long UnitId
        {
            get { return unitId; }
            set
            {
                // When OnPropertyChanging returns false, the assignment is dropped silently: the
                // field keeps its old value, and neither validation nor notification runs.
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    // Validation runs before the change notification. The name is passed as a
                    // plain string, so it must match the property name exactly; renaming the
                    // property does not update it.
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        private int statusNumber;
        public int StatusNumber
        {
            get { return statusNumber; }
            set
            {
                if (OnPropertyChanging(statusNumber, value))
                {
                    statusNumber = value;
                    OnValidateProperty("StatusNumber");
                    OnPropertyChanged("StatusNumber");
                }
            }
        }

        private DateTime dateTimeStart;
        public DateTime DateTimeStart
        {
            get { return dateTimeStart; }
            set
            {
                if (OnPropertyChanging(dateTimeStart, value))
                {
                    dateTimeStart = value;
                    OnValidateProperty("DateTimeStart");
                    OnPropertyChanged("DateTimeStart");
                }
            }
        }

        private DateTime dateTimeEnd;
        public DateTime DateTimeEnd
        {
            get { return dateTimeEnd; }
            set
            {
                if (OnPropertyChanging(dateTimeEnd, value))
                {
                    dateTimeEnd = value;
                    OnValidateProperty("DateTimeEnd");
                    OnPropertyChanged("DateTimeEnd");
                }
            }
        }

        /// <summary>
        /// Stored exactly as given and never recomputed from DateTimeStart and DateTimeEnd, so
        /// changing either time leaves Duration as it was.
        /// </summary>
        private int duration;
        public int Duration
        {
            get { return duration; }
            set
            {
                if (OnPropertyChanging(duration, value))
                {
                    duration = value;
                    OnValidateProperty("Duration");
                    OnPropertyChanged("Duration");
                }
            }
        }

        private DateTime tachoTimeStart;
        public DateTime TachoTimeStart
        {
            get { return tachoTimeStart; }
            set
            {
                if (OnPropertyChanging(tachoTimeStart, value))
                {
                    tachoTimeStart = value;
                    OnValidateProperty("TachoTimeStart");
                    OnPropertyChanged("TachoTimeStart");
                }
            }
        }

        private DateTime tachoTimeEnd;
        public DateTime TachoTimeEnd
        {
            get { return tachoTimeEnd; }
            set
            {
                if (OnPropertyChanging(tachoTimeEnd, value))
                {
                    tachoTimeEnd = value;
                    OnValidateProperty("TachoTimeEnd");
                    OnPropertyChanged("TachoTimeEnd");
                }
            }
        }

        /// <summary>
        /// An int rather than a bool; the code puts no range on it, and the constructor starts it
        /// at 0.
        /// </summary>
        private int processFlag;
        public int ProcessFlag
        {
            get { return processFlag; }
            set
            {
                if (OnPropertyChanging(processFlag, value))
                {
                    processFlag = value;
                    OnValidateProperty("ProcessFlag");
                    OnPropertyChanged("ProcessFlag");
                }
            }
        }

        /// <summary>
        /// Starts as an empty string from the constructor, but the setter accepts null, so readers
        /// cannot rely on a non-null value once it has been assigned.
        /// </summary>
        private string note;
        public string Note
        {
            get { return note; }
            set
            {
                if (OnPropertyChanging(note, value))
                {
                    note = value;
                    OnValidateProperty("Note");
                    OnPropertyChanged("Note");
                }
            }
        }

        /// <summary>
        /// The start and end ids both default to 0. Nothing here checks that they point at existing
        /// records or that the start id comes before the end id.
        /// </summary>
        private long locationHistoryIdStart;
        public long LocationHistoryIdStart
        {
            get { return locationHistoryIdStart; }
            set
            {
                if (OnPropertyChanging(locationHistoryIdStart, value))
                {
                    locationHistoryIdStart = value;
                    OnValidateProperty("LocationHistoryIdStart");
                    OnPropertyChanged("LocationHistoryIdStart");
                }
            }
        }

        private long locationHistoryIdEnd;
        public long LocationHistoryIdEnd
        {
            get { return locationHistoryIdEnd; }
            set
            {
                if (OnPropertyChanging(locationHistoryIdEnd, value))
                {
                    locationHistoryIdEnd = value;
                    OnValidateProperty("LocationHistoryIdEnd");
                    OnPropertyChanged("LocationHistoryIdEnd");
                }
            }
        }

        /// <summary>
        /// An int, unlike the long UnitId, so it cannot hold an id larger than Int32.MaxValue.
        /// </summary>
        private int alternativeUnitId;
        public int AlternativeUnitId
        {
            get { return alternativeUnitId; }
            set
            {
                if (OnPropertyChanging(alternativeUnitId, value))
                {
                    alternativeUnitId = value;
                    OnValidateProperty("AlternativeUnitId");
                    OnPropertyChanged("AlternativeUnitId");
                }
            }
        }

        private int tachoDuration;
        public int TachoDuration
        {
            get { return tachoDuration; }
            set
            {
                if (OnPropertyChanging(tachoDuration, value))
                {
                    tachoDuration = value;
                    OnValidateProperty("TachoDuration");
                    OnPropertyChanged("TachoDuration");
                }
            }
        }

        /// <summary>
        /// These two minute fields are the only ones the constructor leaves unset, so a new record
        /// reports DateTime.MinValue for both until they are assigned.
        /// </summary>
        private DateTime tachoTimeStartMinute;
        public DateTime TachoTimeStartMinute
        {
            get { return tachoTimeStartMinute; }
            set
            {
                if (OnPropertyChanging(tachoTimeStartMinute, value))
                {
                    tachoTimeStartMinute = value;
                    OnValidateProperty("TachoTimeStartMinute");
                    OnPropertyChanged("TachoTimeStartMinute");
                }
            }
        }

        private DateTime tachoTimeEndMinute;
        public DateTime TachoTimeEndMinute
        {
            get { return tachoTimeEndMinute; }
            set
            {
                if (OnPropertyChanging(tachoTimeEndMinute, value))
                {
                    tachoTimeEndMinute = value;
                    OnValidateProperty("TachoTimeEndMinute");
                    OnPropertyChanged("TachoTimeEndMinute");
                }
            }
        }

        #endregion

        #region Constructor

        public TachoDurationsRaw()
        {
            // Assigns the fields directly instead of through the properties, so
            // OnPropertyChanging, validation and change notification do not fire while the object
            // is being built.
            unitId = 0;
            statusNumber = 0;
            // Each DateTime.Now call reads the clock separately, so the four times can differ by a
            // few ticks. All four carry DateTimeKind.Local.
            dateTimeStart = DateTime.Now;
            dateTimeEnd = DateTime.Now;
            duration = 0;
            tachoTimeStart = DateTime.Now;
            tachoTimeEnd = DateTime.Now;
            processFlag = 0;
            note = "";
            locationHistoryIdStart = 0;
            locationHistoryIdEnd = 0;
            alternativeUnitId = 0;
            tachoDuration = 0;

            // Do not remove the following lines: part of the change tracking
            IsNew = true;
            MarkClean();
        }
		#endregion
	}

	/// <summary>
	/// Declares no members of its own; all list behaviour comes from
	/// BaseObjectCollection&lt;TachoDurationsRaw&gt;.
	/// </summary>
	public class TachoDurationsRawCollection
		: BaseObjectCollection<TachoDurationsRaw>
	{
		public TachoDurationsRawCollection() { }
	}
}
