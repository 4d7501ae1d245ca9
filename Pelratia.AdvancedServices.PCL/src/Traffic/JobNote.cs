/*
 * Holds a note's type and text together with the job id and job stage id it is recorded against,
 * as a company-scoped data object. Each property setter stores a new value only when
 * OnPropertyChanging accepts it, then validates and raises the change notification, in that order.
 */
namespace Pelratia.AdvancedServices.Traffic
{
    using Pelratia.Base.ObjectModel;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using System;

    public class JobNote : CompanyDataObject
    {
        private Int64 jobId;
        private Int64 jobStageId;
        private JobNoteType typeOfNote;
        private string note;

        public Int64 JobId
        {
            get { return this.jobId; }
            set
            {
                if (OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }

        public Int64 JobStageId
        {
            get { return this.jobStageId; }
            set
            {
                if (OnPropertyChanging(this.jobStageId, value))
                {
                    this.jobStageId = value;
                    this.OnValidateProperty("JobStageId");
                    this.OnPropertyChanged("JobStageId");
                }
            }
        }

        public JobNoteType TypeOfNote
        {
            get { return this.typeOfNote; }
            set
            {
                if (OnPropertyChanging(this.typeOfNote, value))
                {
                    this.typeOfNote = value;
                    this.OnValidateProperty("TypeOfNote");
                    this.OnPropertyChanged("TypeOfNote");
                }
            }
        }

        public string Note
        {
            get { return this.note; }
            set
            {
                if (OnPropertyChanging(this.note, value))
                {
                    this.note = value;
                    this.OnValidateProperty("Note");
                    this.OnPropertyChanged("Note");
                }
            }
        }

        /// <summary>
        /// Sets the backing fields directly rather than through the setters, so construction raises
        /// no validation or change notification; a new note has type Notes and empty text, and both
        /// ids start at zero.
        /// </summary>
        public JobNote()
        {
            this.typeOfNote = JobNoteType.Notes;
            this.note = "";
        }
    }
}
