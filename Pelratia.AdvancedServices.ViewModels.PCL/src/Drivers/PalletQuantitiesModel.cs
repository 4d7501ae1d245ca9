/*
 * Builds an editable list of pallet quantities from the status changes it is given, checks the
 * entries before saving and passes them to the save step. Assigning StatusChangeCollection
 * rebuilds SourceCollection in place: one Non_Quarantine entry per status change, each stamped
 * with the current user name and vehicle registration, then a single Total entry. Validate checks
 * every entry except the Total one. On failure it reports a message through OnActionCompleted and
 * then asks the view to show the first invalid entry. PreSaveAction hands SourceCollection and
 * driverManifestCollection to AddPalletQuantities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class PalletQuantitiesModel : BaseSaveableModel
    {
        /// <summary>
        /// Assigning this property is what triggers the rebuild. The SourceCollection instance is
        /// kept and refilled rather than replaced, and this setter raises no property change of its
        /// own.
        /// </summary>
        public override SuspendableObservableCollection<StatusChange> StatusChangeCollection
        {
            get
            {
                return statusChangeCollection;
            }

            set
            {
                statusChangeCollection = value;

                CreateSourceCollection();
            }
        }

        private SuspendableObservableCollection<PalletQuantity> sourceCollection =
            new SuspendableObservableCollection<PalletQuantity>();

        public SuspendableObservableCollection<PalletQuantity> SourceCollection
        {
            get
            {
                return sourceCollection;
            }

            set
            {
                // OnPropertyChanging decides whether the assignment goes ahead; only when it
                // returns true is the field replaced and SourceCollection announced as changed.
                if (OnPropertyChanging(sourceCollection, value))
                {
                    sourceCollection = value;
                    OnPropertyChanged("SourceCollection");
                }
            }
        }

        public PalletQuantitiesModel()
            : base(StatusType.PalletQuantities)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Clears and refills the existing collection between BeginInit and EndInit. With three
        /// status changes it ends up holding four entries: three Non_Quarantine entries in
        /// collection order, then one Total entry built from the first status change. With no
        /// status changes the list is left empty, with no Total entry. Any exception is logged and
        /// not rethrown.
        /// </summary>
        private void CreateSourceCollection()
        {
            try
            {
                sourceCollection.BeginInit();

                sourceCollection.Clear();

                if (statusChangeCollection.Count > 0)
                {
                    // User name and vehicle registration are read once and shared by every entry
                    // built below.
                    string username = UserDetails.Fetch().Username;

                    string vehicleId = DriverSettings.Current.CurrentVehicleRegistration;

                    foreach (StatusChange sc in statusChangeCollection)
                    {
                        sourceCollection.Add(PalletQuantity.CreateFromStatusChange(sc, PalletQuantityType.Non_Quarantine, JobSearchType.PTL_992_992, username, vehicleId));   
                    }

                    // The Total entry reuses the first status change as its source. The Count > 0
                    // check above means FirstOrDefault returns an item here.
                    sourceCollection.Add(PalletQuantity.CreateFromStatusChange(statusChangeCollection.FirstOrDefault(), PalletQuantityType.Total,
                        JobSearchType.PTL_992_992, username, vehicleId));
                }

                sourceCollection.EndInit();
            }
            catch (Exception ex)
            {
                Base.ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Returns false when any non-Total entry fails its own check. On failure two callbacks
        /// follow in this order: a Fail action carrying one localized line per invalid job number,
        /// then a Map action carrying the first invalid entry.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;

            PalletQuantityValidResult r = new PalletQuantityValidResult() {Valid = true};

            foreach (var p in sourceCollection)
            {
                if (p.QuantityType != PalletQuantityType.Total)
                {
                    // Each entry works out its IsValid inside Validate, so this call has to come
                    // before IsValid is read.
                    p.Validate();

                    if (!p.IsValid)
                    {
                        r.InvalidPalletQuantities.Add(p);

                        r.Valid = false;
                    }
                }
            }

            if (!r.Valid)
            {
                result = false;

                //do call back for validation message    
                
                OnActionCompleted(ViewActionType.Fail, r.ToString());

                if (r.InvalidPalletQuantities.FirstOrDefault() != null)
                {
                    OnActionCompleted(ViewActionType.Map, r.InvalidPalletQuantities.FirstOrDefault());
                }
            }

            return result;
        }

        public override void PreSaveAction()
        {
            AddPalletQuantities(sourceCollection, driverManifestCollection);
        }

        /// <summary>
        /// Holds the outcome of one validation pass: the overall flag and the invalid entries in
        /// list order.
        /// </summary>
        public class PalletQuantityValidResult
        {
            public bool Valid
            {
                get;
                set;
            }

            public List<PalletQuantity> InvalidPalletQuantities
            {
                get;set;
            }

            public PalletQuantityValidResult()
            {
                InvalidPalletQuantities = new List<PalletQuantity>();
            }

            /// <summary>
            /// Appends one formatted PalletQuantitiesNotValid line per invalid entry, with the job
            /// number as argument 0 and a newline as argument 1. For example, two invalid entries
            /// give two lines in list order. When Valid is true or the list is empty, the
            /// PalletQuantitiesValid text is returned instead.
            /// </summary>
            public override string ToString()
            {
                string result = "";

                if (!Valid && InvalidPalletQuantities.Count > 0)
                {
                    foreach (var p in InvalidPalletQuantities)
                    {
                        result += string.Format(Core.Application.LanguageManager.GetString("PalletQuantitiesNotValid"), p.JobNumber, Environment.NewLine);
                    }
                }
                else
                {
                    result = Core.Application.LanguageManager.GetString("PalletQuantitiesValid");    
                }

                return result;
            }
        }
        
    }
}
