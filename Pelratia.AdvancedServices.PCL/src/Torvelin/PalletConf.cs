/*
 * Holds one stored conformance result for a numbered pallet within a job stage, as a
 * company-scoped data object. The constructor fills defaults between BeginInitialize and
 * EndInitialize, then marks the record new and clean, so it counts as unsaved but unchanged. Every
 * property setter follows one pattern: OnPropertyChanging is asked first, and only when it agrees
 * is the field written, validated by name and announced under that same name, so the string passed
 * must match the property for bindings and validation to line up.
 */
namespace Pelratia.AdvancedServices.Torvelin
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Pelratia.Base.Spatial;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.AdvancedServices.Core;

    /// <summary>
    /// Stored conformance result for one numbered pallet of a job stage, with notes and the time of
    /// proof of delivery.
    /// </summary>
    public class PalletConf : CompanyDataObject
    {
        /// <summary>
        /// Starts at 0 from the constructor and stays 0 until UID is set.
        /// </summary>
        private long uid;
        private string jobId;
        private string stageId;
        private int palletNumber;
        private string conformance;
        private string notes;
        /// <summary>
        /// Nullable, unlike PalletData.PodDateTime, which is a plain DateTime, so a missing proof
        /// time is null rather than a default date.
        /// </summary>
        private DateTime? podDateTime;
        public PalletConf()
            : base()
        {
            this.BeginInitialize();

            // CompanyId goes through its property while the rest set fields, but inside the
            // initialize bracket with MarkClean after it, so no record is left dirty.
            this.CompanyId = 0;
            this.uid = 0;
            this.jobId = "";
            this.stageId = "";
            // Conformance is not given a default here and stays null until set; palletNumber stays
            // 0 and podDateTime stays null.
            this.notes = "";

            // MarkClean must follow the default assignments and come before EndInitialize, or the
            // defaults would count as pending changes on a record that is only new.
            this.IsNew = true;
            this.MarkClean();

            this.EndInitialize();
        }

        public long UID
        {
            get { return this.uid; }
            set
            {
                // When OnPropertyChanging returns false the field keeps its old value, and neither
                // validation nor the change notification runs.
                if (this.OnPropertyChanging(this.uid, value))
                {
                    this.uid = value;
                    this.OnValidateProperty("UID");
                    this.OnPropertyChanged("UID");
                }
            }
        }
        public string JobId
        {
            get { return this.jobId; }
            set
            {
                if (this.OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }
        public string StageId
        {
            get { return this.stageId; }
            set
            {
                if (this.OnPropertyChanging(this.stageId, value))
                {
                    this.stageId = value;
                    this.OnValidateProperty("StageId");
                    this.OnPropertyChanged("StageId");
                }
            }
        }
        public int PalletNumber
        {
            get { return this.palletNumber; }
            set
            {
                if (this.OnPropertyChanging(this.palletNumber, value))
                {
                    this.palletNumber = value;
                    this.OnValidateProperty("PalletNumber");
                    this.OnPropertyChanged("PalletNumber");
                }
            }
        }
        /// <summary>
        /// Free text with no fixed set of values checked here, unlike PalletConformance.Value,
        /// which holds a PalletConformanceCode object.
        /// </summary>
        public string Conformance
        {
            get { return this.conformance; }
            set
            {
                if (this.OnPropertyChanging(this.conformance, value))
                {
                    this.conformance = value;
                    this.OnValidateProperty("Conformance");
                    this.OnPropertyChanged("Conformance");
                }
            }
        }
        public string Notes
        {
            get { return this.notes; }
            set
            {
                if (this.OnPropertyChanging(this.notes, value))
                {
                    this.notes = value;
                    this.OnValidateProperty("Notes");
                    this.OnPropertyChanged("Notes");
                }
            }
        }
        public DateTime? PodDateTime
        {
            get { return this.podDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.podDateTime, value))
                {
                    this.podDateTime = value;
                    this.OnValidateProperty("PodDateTime");
                    this.OnPropertyChanged("PodDateTime");
                }
            }
        }
    }
}
