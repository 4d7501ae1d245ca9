/*
 * Holds one status record as change-checked properties: UID, TorvelinId, a pallet number, a status
 * text with notes, a stage id, and PodDate and PodTime kept as text. A new object comes out of the
 * constructor with every string empty and every number zero, flagged new and clean. After that,
 * values change only through setters that validate and notify.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Torvelin
{
    public class StatusData : CompanyDataObject
    {
        /// <summary>
        /// Each setter assigns, validates and notifies only when OnPropertyChanging returns true
        /// for the old and new values.
        /// </summary>
        private long uid;
        public long UID
        {
            get { return uid; }
            set
            {
                if (OnPropertyChanging(uid, value))
                {
                    uid = value;
                    OnValidateProperty("UID");
                    OnPropertyChanged("UID");
                }
            }
        }
        
        private string torvelinId;
        public string TorvelinId
        {
            get { return torvelinId; }
            set
            {
                if (OnPropertyChanging(torvelinId, value))
                {
                    torvelinId = value;
                    OnValidateProperty("TorvelinId");
                    OnPropertyChanged("TorvelinId");
                }
            }
        }
        
        private int palletNumber;
        public int PalletNumber
        {
            get { return palletNumber; }
            set
            {
                if (OnPropertyChanging(palletNumber, value))
                {
                    palletNumber = value;
                    OnValidateProperty("PalletNumber");
                    OnPropertyChanged("PalletNumber");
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
        
        private string notes;
        public string Notes
        {
            get { return notes; }
            set
            {
                if (OnPropertyChanging(notes, value))
                {
                    notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }
        
        private string stageId;
        public string StageId
        {
            get { return stageId; }
            set
            {
                if (OnPropertyChanging(stageId, value))
                {
                    stageId = value;
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }

        /// <summary>
        /// Held as a string rather than a DateTime, so this class does no date parsing; the
        /// constructor defaults it to empty text.
        /// </summary>
        private string podDate;
        public string PodDate
        {
            get { return podDate; }
            set
            {
                if (OnPropertyChanging(podDate, value))
                {
                    podDate = value;
                    OnValidateProperty("PodDate");
                    OnPropertyChanged("PodDate");
                }
            }
        }

        private string podTime;
        public string PodTime
        {
            get { return podTime; }
            set
            {
                if (OnPropertyChanging(podTime, value))
                {
                    podTime = value;
                    OnValidateProperty("PodTime");
                    OnPropertyChanged("PodTime");
                }
            }
        }

        /// <summary>
        /// Writes defaults to the fields between BeginInitialize and EndInitialize, so no setter
        /// runs and no change notification is raised for them.
        /// </summary>
        public StatusData()
            : base()
        {
            BeginInitialize();

            uid = 0;
            torvelinId = "";
            palletNumber = 0;
            status = "";
            notes = "";
            stageId = "";
            podDate = "";
            podTime = "";
            CompanyId = 0;

            // IsNew is set to true, and MarkClean runs after all defaults so they do not count as
            // edits.
            IsNew = true;
            MarkClean();
            EndInitialize();
        }
    }
}
