/*
 * View model for recording tank collections on the driver's current load. Initialize seeds one
 * TankInformation row, and AddTank appends more; each row is numbered from the row count and
 * carries the first manifest's load reference. Validate checks only rows that have a tank
 * reference and requires at least one such row. PreSaveAction then groups those rows by LoadId
 * into wrappers stamped with the driver's vehicle and code, and passes them to
 * AddTankInformationWrapper. Helpers also supply a three-entry seal colour list, a registration
 * search, and a trailer list drawn from the cached fleet.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using static Pelratia.AdvancedServices.Core.Application;
    public class TankCollectionModel : BaseSaveableModel
    {
        #region READ ONLY PROPERTIES

        #endregion READ ONLY PROPERTIES

        #region VIEW REFLECTED PROPERTIES

        /// <summary>
        /// The collection is created empty, so Initialize and AddTank can add to it directly.
        /// Validate and the wrapper builder both read it.
        /// </summary>
        private SuspendableObservableCollection<TankInformation> sourceCollection = new SuspendableObservableCollection<TankInformation>();

        /// <summary>
        /// Gets or sets the SourceCollection value.
        /// Source collection value that is binded to the view.
        /// Contains collected tank information
        /// </summary>
        /// <value>The SourceCollection value.</value>
        public SuspendableObservableCollection<TankInformation> SourceCollection
        {
            get
            {
                return this.sourceCollection;
            }
            set
            {
                // The collection is replaced and the change announced only when OnPropertyChanging
                // returns true.
                if (this.OnPropertyChanging(this.sourceCollection, value))
                {
                    this.sourceCollection = value;
                    OnPropertyChanged("SourceCollection");
                }
            }
        }

        public string TotalLitres
        {
            get
            {
                // With no manifests, the label is blank rather than "Total litres: 0".
                if (this.driverManifestCollection == null || this.driverManifestCollection.Count == 0)
                    return "";

                // Adds the first quantity of each manifest; for manifests with 1000 and 2500 as
                // first quantities this shows "Total litres: 3500". A manifest without quantities
                // adds nothing.
                return string.Format("Total litres: {0}", this.driverManifestCollection.Sum(x => x.Quantities == null || !x.Quantities.Any() ? 0 : x.Quantities.First().Value));
            }
        }

        public override int RequestedItemHeight
        {
            get
            {
                // Requests a fixed item height of 315, the same value the silo screen requests.
                return 315;
            }
        }

        private ObservableCollection<TankInformation.TankSeal> sealColourCollection;

        public ObservableCollection<TankInformation.TankSeal> SealColourCollection
        {
            get
            {
                // The list is built once, on first read. ColourIndex runs 0, 1, 2 in list order,
                // so each entry's index equals its position in the list.
                if (this.sealColourCollection == null)
                {
                    this.sealColourCollection = new ObservableCollection<TankInformation.TankSeal>();
                    this.sealColourCollection.Add(new TankInformation.TankSeal() { Description = "Empty", SealColour = Color.Yellow, ColourIndex = 0, });
                    this.sealColourCollection.Add(new TankInformation.TankSeal() { Description = "Part full", SealColour = Color.Red, ColourIndex = 1, });
                    this.sealColourCollection.Add(new TankInformation.TankSeal() { Description = "Full", SealColour = Color.Blue, ColourIndex = 2, });
                }

                return this.sealColourCollection;
            }
        }

        #endregion VIEW REFLECTED PROPERTIES

        #region CONSTRUCTORS

        public TankCollectionModel() : base(StatusType.TankCollection)
        {
        }

        #endregion CONSTRUCTORS

        #region COMMANDS

        private DelegateCommand<object> addTank;

        public System.Windows.Input.ICommand AddTank
        {
            get
            {
                if (this.addTank == null)
                {
                    this.addTank = new DelegateCommand<object>(this.executeAddTank);
                }
                return this.addTank;
            }
        }

        private void executeAddTank(object arg)
        {
            // Adds a row named from the current count (for example "Tank 2" when one row exists),
            // with LoadId taken from the first manifest. This expects at least one manifest.
            this.sourceCollection.Add(new TankInformation() 
            { 
                CompanyId = Core.Application.CompanyId, 
                TankNumber = string.Format("Tank {0}", this.sourceCollection.Count + 1),
                LoadId = this.driverManifestCollection.FirstOrDefault().LoadReference
            });
        }

        private DelegateCommand<object> selectTank;

        public System.Windows.Input.ICommand SelectTank
        {
            get
            {
                if (this.selectTank == null)
                {
                    this.selectTank = new DelegateCommand<object>(this.executeSelectTank);
                }
                return this.selectTank;
            }
        }

        private void executeSelectTank(object arg)
        {
            // Passes the command argument straight to the listener under the "SelectTank" tag;
            // this model keeps no selection of its own.
            OnActionCompleted(ViewActionType.SelectedItem, "SelectTank", arg);
        }

        #endregion COMMANDS

        #region PRIVATE / PROTECTED METHODS

        public override void Initialize()
        {
            base.Initialize();
            // Builds the same kind of row as AddTank, named "Tank 1" when the collection starts
            // empty, then asks the view to refresh.
            this.sourceCollection.Add(new TankInformation() 
            { 
                CompanyId = Core.Application.CompanyId, 
                TankNumber = string.Format("Tank {0}", this.sourceCollection.Count + 1),
                LoadId = this.driverManifestCollection.FirstOrDefault().LoadReference
            });
            OnActionCompleted(ViewActionType.Refresh);
        }

        /// <summary>
        /// Lazily yields vehicles whose registration contains the search text, ignoring case by
        /// upper-casing both sides. An empty search matches every vehicle, and filtering happens
        /// only as the caller enumerates.
        /// </summary>
        public IEnumerable<Vehicle> Filter(IEnumerable<Vehicle> collection, string search)
        {
            foreach (Vehicle item in collection)
            {
                if (item.Registration.ToUpper().Contains(search.ToUpper()))
                    yield return item;
            }
        }

        public ObservableCollection<Vehicle> BuildTrailerCollection()
        {
            ObservableCollection<Vehicle>  trailerCollection = new ObservableCollection<Vehicle>();
            foreach (Vehicle v in ClientDataCache.VehiclesInFleetOrder)
            {
                // Keeps the cache's fleet order and takes only vehicles that are trailers and not
                // fleet vehicles.
                if (v.IsFleet == false && v.IsTrailer)
                {
                    trailerCollection.Add(v);
                }
            }

            return trailerCollection;
        }

        public override bool Validate()
        {
            bool valid = true;

            foreach (TankInformation ti in this.sourceCollection)
            {
                // Rows without a tank reference are skipped entirely, whereas the silo screen
                // checks every row.
                if (!string.IsNullOrEmpty(ti.TankReference))
                {
                    // The loop stops at the first referenced row that fails and reports its
                    // lower-cased tank number, for example "Incomplete tank information for tank
                    // 2".
                    valid = ti.ValidateObject();

                    if (!valid)
                    {
                        OnActionCompleted(ViewActionType.Error, string.Format("Incomplete tank information for {0}", ti.TankNumber.ToLower()));
                        break;
                    }
                }
            }

            // Holds the first row with a tank reference, or null when every row is blank.
            TankInformation tankSeal = this.sourceCollection.Where(o => !string.IsNullOrEmpty(o.TankReference)).FirstOrDefault();

            // This error is raised only when the row checks passed, so each attempt reports at
            // most one message.
            if (valid && tankSeal == null)
            {
                valid = false;
                OnActionCompleted(ViewActionType.Error, "Must complete information for at least one tank");
            }

            return valid;
        }

        public override void Save()
        {
            base.Save();
        }

        public override void PreSaveAction()
        {
            // Builds the grouped wrappers from the referenced rows and passes them, with the
            // manifest collection, to the inherited AddTankInformationWrapper.
            this.AddTankInformationWrapper(this.GenerateTankInformationWrapper(), this.driverManifestCollection);
        }

        #endregion PRIVATE / PROTECTED METHODS

        #region PUBLIC METHODS

        /// <summary>
        /// Groups rows with a tank reference into one wrapper per LoadId, in first-seen order. For
        /// example, rows T1 and T2 on load L1 and T3 on load L2 give two wrappers: L1 holding T1
        /// and T2, and L2 holding T3.
        /// </summary>
        private IList<TankInformationWrapper> GenerateTankInformationWrapper()
        {
            List<TankInformationWrapper> tankInformationWrapper = new List<TankInformationWrapper>();
            // Every wrapper takes its LoadDate from this first manifest, even when rows carry
            // different LoadIds.
            Manifest driverManifest = this.driverManifestCollection.FirstOrDefault();

            foreach (TankInformation ti in this.sourceCollection)
            {
                if (!string.IsNullOrEmpty(ti.TankReference))
                {
                    // Searches the wrappers built so far; a miss means this is the first row seen
                    // for its load.
                    TankInformationWrapper tankWrapper = tankInformationWrapper.Where(o => o.LoadId == ti.LoadId).FirstOrDefault();

                    if (tankWrapper == null)
                    {
                        // The vehicle registration and driver code come from the current driver
                        // settings when the wrappers are built, not from the row. CompanyId comes
                        // from the first row seen for the load.
                        tankWrapper = new TankInformationWrapper()
                        {
                            CompanyId = ti.CompanyId,
                            LoadDate = driverManifest.LoadDate,
                            LoadId = ti.LoadId,
                            VehicleRegistration = DriverSettings.Current.CurrentVehicleRegistration,
                            DriverCode = DriverSettings.Current.Driver.Manpack3DriverCode,
                            DateTimeCreated = DateTime.Now,
                        };

                        tankWrapper.CollectedTankInformation.Add(ti);
                        tankInformationWrapper.Add(tankWrapper);
                    }
                    else
                    {
                        tankWrapper.CollectedTankInformation.Add(ti);
                    }
                }
            }

            return tankInformationWrapper;
        }

        #endregion PUBLIC METHODS

        #region SELECTABLE COLLECTIONS

        #endregion SELECTABLE COLLECTIONS
    }
}
