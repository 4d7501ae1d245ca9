/*
 * Holds one persisted record that ties a vehicle registration to an SQL update id and an integer
 * state, with inserted, updated and latest-ping timestamps; SQLUpdateStateCollection groups such
 * records. Every setter writes only when OnPropertyChanging returns true, then validates and
 * raises PropertyChanged, so a refused change leaves both the field and any listeners untouched.
 * The constructor sets its defaults between BeginInitialize and EndInitialize, then marks the
 * object new and clean so those defaults do not count as edits.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA {
    public class SQLUpdateState : CompanyDataObject {

        #region constructor

        /// <summary>
        /// VehicleReg starts null and both numbers start at 0. The three timestamps are not set
        /// here, so on a fresh object they read default(DateTime), which is DateTime.MinValue,
        /// until assigned.
        /// </summary>
        public SQLUpdateState() {
            BeginInitialize();

            this.vehicleReg = null;
            this.pDA_SQLUpdatesID = 0;
            this.state = 0;

            IsNew = true;
            MarkClean();
            EndInitialize();
        }

        #endregion


        private string vehicleReg;
        public string VehicleReg {
            get { return vehicleReg; }
            set {
                // When OnPropertyChanging returns false the new value is dropped without
                // validation or notification, and the caller gets no error.
                if(OnPropertyChanging(vehicleReg, value)) {
                    vehicleReg = value;
                    OnValidateProperty("VehicleReg");
                    OnPropertyChanged("VehicleReg");
                }
            }
        }

        private long pDA_SQLUpdatesID;
        public long PDA_SQLUpdatesID {
            get { return pDA_SQLUpdatesID; }
            set {
                if (OnPropertyChanging(pDA_SQLUpdatesID, value)) {
                    pDA_SQLUpdatesID = value;
                    OnValidateProperty("PDA_SQLUpdatesID");
                    OnPropertyChanged("PDA_SQLUpdatesID");
                }
            }
        }

        private int state;
        public int State {
            get { return state; }
            set {
                if (OnPropertyChanging(state, value)) {
                    state = value;
                    OnValidateProperty("State");
                    OnPropertyChanged("State");
                }
            }
        }

        private DateTime insertedDateTime;
        public DateTime InsertedDateTime {
            get { return insertedDateTime; }
            set {
                if (OnPropertyChanging(insertedDateTime, value)) {
                    insertedDateTime = value;
                    OnValidateProperty("InsertedDateTime");
                    OnPropertyChanged("InsertedDateTime");
                }
            }
        }

        private DateTime updatedDateTime;
        public DateTime UpdatedDateTime {
            get { return updatedDateTime; }
            set {
                if (OnPropertyChanging(updatedDateTime, value)) {
                    updatedDateTime = value;
                    OnValidateProperty("UpdatedDateTime");
                    OnPropertyChanged("UpdatedDateTime");
                }
            }
        }

        private DateTime latestPingDateTime;
        public DateTime LatestPingDateTime {
            get { return latestPingDateTime; }
            set {
                if (OnPropertyChanging(latestPingDateTime, value)) {
                    latestPingDateTime = value;
                    OnValidateProperty("LatestPingDateTime");
                    OnPropertyChanged("LatestPingDateTime");
                }
            }
        }

    }

    /// <summary>
    /// Declares no members of its own; everything comes from BaseObjectCollection.
    /// </summary>
    public class SQLUpdateStateCollection : BaseObjectCollection<SQLUpdateState> {
    }
}
