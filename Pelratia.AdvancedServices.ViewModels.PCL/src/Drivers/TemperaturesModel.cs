/*
 * Drives the temperature-reading step of a driver's status change. In editable mode, Initialize
 * builds a TemperatureAmendment with blank numbered readings for the current vehicle, trailer and
 * manifests. In read-only mode, Initialize asks the job service for stored temperatures, and the
 * completion handler fills the amendment from the reply. The lookup command sets one reading's
 * temperature type, and Validate checks every reading. executeFinish reports Done, validating
 * first only in dialog view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class TemperaturesModel : BaseSaveableModel
    {
        // Private fields
        private string[] temperatureTypes;
        private DelegateCommand<object> temperatureTypeLookup;
        private bool dialogView;
        private bool readOnly;

        /// <summary>
        /// Builds the display names for temperature types on first read and caches them. It takes
        /// the enum names in declaration order, leaves out any name equal to the camel-case split
        /// of None, and splits each remaining name at camel-case boundaries. The lookup command
        /// maps a chosen entry back to the enum by its position in this array.
        /// </summary>
        public string[] TemperatureTypes 
        {
            get 
            {
                if (temperatureTypes == null)
                {
                    temperatureTypes = Enum.GetNames(typeof(Traffic.TemperatureType))
                        .Where(o => o != StringFunctions.SplitCamelCase(Traffic.TemperatureType.None.ToString()))
                        .Select(o => StringFunctions.SplitCamelCase(o))
                        .ToArray();
                }

                return temperatureTypes;
            }
        }
        /// <summary>
        /// Created on first read and reused after that; invoking it with a TemperatureReading lets
        /// the driver choose that reading's type.
        /// </summary>
        public System.Windows.Input.ICommand TemperatureTypeLookup
        {
            get 
            {
                if (temperatureTypeLookup == null)
                    temperatureTypeLookup = new DelegateCommand<object>(executeTemperatureTypeLookup);

                return temperatureTypeLookup; 
            }
        }

        public bool DialogView
        {
            get { return dialogView; }
            set
            {
                // The new value is stored and announced only when OnPropertyChanging(old, new)
                // returns true.
                if (OnPropertyChanging(dialogView, value))
                {
                    dialogView = value;
                    OnPropertyChanged("DialogView");
                }
            }
        }
        /// <summary>
        /// Initialize reads this to choose its path, so it must be set before Initialize is called.
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                if (OnPropertyChanging(readOnly, value))
                {
                    readOnly = value;
                    OnPropertyChanged("ReadOnly");
                }
            }
        }
        /// <summary>
        /// True when there is no amendment yet or it holds no readings; on the read-only path it
        /// stays true until a fetch returns at least one temperature.
        /// </summary>
        public bool NoReadings
        {
            get { if (TemperatureAmendment == null || TemperatureAmendment.Readings.Count == 0) return true; else return false; }
        }

        public TemperaturesModel()
            : base(StatusType.Temperature)
        {
            // Read-only fetches complete only through this handler, registered once per instance
            // on the inherited jobClient.
            jobClient.FetchTemperatureCollectionByGuidsCompleted += new EventHandler<AdvancedServices.DataClient.JobDataServiceReference.FetchTemperatureCollectionByGuidsCompletedEventArgs>(JobClient_FetchTemperatureCollectionByGuidsCompleted);
        }

        /// <summary>
        /// Logic for initializing the object model that this view model manages
        /// </summary>
        public override void Initialize()
        {
           try
           {
                base.Initialize();

                // Nothing is built here in read-only mode; Fetch starts an asynchronous call, and
                // the completion handler later creates or refills the amendment.
                if (readOnly)
                {
                    Fetch();
                }
                else
                {
                    // Get the vehicle id and trailer id
                    long? vehicleId = DataClient.DriverSettings.Current.VehicleBeingDriven?.Id;
                    // Either id is null when no vehicle is driven or no trailer is attached; the
                    // allocation checks below can replace them with the first allocation's ids.
                    long? trailerId = DataClient.DriverSettings.Current.AttachedTrailer?.Id;

                    // Check if the driver has been issued and reallocated their allocation since logging in
                    if (VehicleAllocationCollection != null && VehicleAllocationCollection.Count > 0)
                        vehicleId = VehicleAllocationCollection.FirstOrDefault().VehicleId;

                    // Check if the driver has been issued and reallocated their allocation since logging in
                    if (TrailerAllocationCollection !=null && TrailerAllocationCollection.Count>0)
                        trailerId = TrailerAllocationCollection.FirstOrDefault().TrailerTableId;

                    // An existing amendment is kept as is, so running Initialize again does not
                    // reset readings the driver has already entered.
                    if (TemperatureAmendment == null)
                    {
                        TemperatureAmendment = new Pelratia.AdvancedServices.Drivers.TemperatureAmendment();
                        TemperatureAmendment.CompanyId = Core.Application.CompanyId;
                        TemperatureAmendment.VehicleId = vehicleId;
                        TemperatureAmendment.TrailerId = trailerId;

                        // Each manifest adds its job and stage id, so the two lists stay parallel
                        // with one entry per manifest, duplicates included.
                        foreach (Pelratia.AdvancedServices.Drivers.Manifest manifest in driverManifestCollection)
                        {
                            TemperatureAmendment.JobGuids.Add(manifest.JobId);
                            TemperatureAmendment.StageGuids.Add(manifest.StageId);
                        }

                        // Stays 0 for proof types other than Collect and Delivery, which leaves
                        // the amendment with no readings and its StopType unchanged.
                        int numberOfStops = 0;

                        if (selectedStatus.ProofDocumentRequiredType == ProofType.Collect)
                        {
                            // The company setting gives how many blank readings to create; if the
                            // setting is missing, it falls back to 0.
                            numberOfStops = Core.ClientDataCache.GetCompanySettingToType<int>("NumberOfCollectionTemperaturesManifests", 0);
                            TemperatureAmendment.StopType = Traffic.StopType.Collect;
                        }
                        else if (selectedStatus.ProofDocumentRequiredType == ProofType.Delivery)
                        {
                            numberOfStops = Core.ClientDataCache.GetCompanySettingToType<int>("NumberOfDelieveryTemperaturesManifests", 0);
                            TemperatureAmendment.StopType = Traffic.StopType.Deliver;
                        }

                        // Readings are numbered from 1; for example, a setting of 3 adds readings
                        // 1, 2 and 3, all defaulting to Chilled.
                        for (int count = 1; count <= numberOfStops; count++)
                        {
                            TemperatureAmendment.Readings.Add(new Pelratia.AdvancedServices.Drivers.TemperatureReading() { Number=count, TemperatureType = Traffic.TemperatureType.Chilled });
                        }
                    }
                }

                // Raised on both paths, although in read-only mode the amendment is usually not
                // filled yet.
                OnPropertyChanged("NoReadings");
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the caller sees no exception and the model
                // may be left partly initialized.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Method that will fetch the drivers temperature requirements
        /// </summary>
        public override void Fetch()
        {
                // Requests temperatures for the first manifest's job and stage only. It expects
                // DriverManifestCollection to hold at least one manifest, and the result arrives
                // through JobClient_FetchTemperatureCollectionByGuidsCompleted.
                jobClient.FetchTemperatureCollectionByGuidsAsync(Core.Application.CompanyId, DriverManifestCollection.FirstOrDefault().JobId, DriverManifestCollection.FirstOrDefault().StageId);
        }

        /// <summary>
        /// Validate that the data captured is correct
        /// </summary>
        /// <returns>Boolean representation of validation</returns>
        public override bool Validate()
        {
            bool result = true;

            // With no amendment there is nothing to check, so validation passes.
            if (temperatureAmendment != null)
            {
                 // One-based position used in the error messages, so the first reading is reported
                 // as 1.
                 int count = 1;

                foreach (Pelratia.AdvancedServices.Drivers.TemperatureReading temperature in temperatureAmendment.Readings)
                {
                    // A description is required for every type except SealNumber, and the type
                    // check below applies only to readings that pass this check. Only the first
                    // invalid reading raises InvalidData; the loop then stops.
                    if (String.IsNullOrEmpty(temperature.Description) && temperature.TemperatureType != Traffic.TemperatureType.SealNumber)
                    {
                        result = false;
                        OnActionCompleted(ViewActionType.InvalidData, String.Format(Core.Application.LanguageManager.GetString("TemperatureDescriptionErrorLabel"), count.ToString()));
                        break;
                    }
                    else if ((int)temperature.TemperatureType == -1)
                    {
                        result = false;
                        OnActionCompleted(ViewActionType.InvalidData, String.Format(Core.Application.LanguageManager.GetString("TemperatureTypeErrorLabel"), count.ToString()));
                        break;
                    }

                    count++;
                }
            }

            return result;
        }

        /// <summary>
        /// Method that will complete the processing for the status change
        /// </summary>
        /// <param name="arg"></param>
        protected override void executeFinish(object arg)
        {
            // In dialog view, Done is sent only when Validate passes; on failure Validate has
            // already raised InvalidData. Outside dialog view, Finish is sent without validating.
            if (dialogView)
            {
                if (Validate())
                {
                    OnActionCompleted(ViewActionType.Done, "Done");
                }
            }
            else
                OnActionCompleted(ViewActionType.Done, "Finish");
        }

        private void JobClient_FetchTemperatureCollectionByGuidsCompleted(object sender, AdvancedServices.DataClient.JobDataServiceReference.FetchTemperatureCollectionByGuidsCompletedEventArgs e)
        {
            // On success, the reply is decompressed from XML into a TemperatureCollection.
            if (e.Error == null)
            {
                Traffic.TemperatureCollection temperatureCollection = CompressionManager.ObjectCollectionFromCompressedXml<Traffic.TemperatureCollection>(e.Result);

                // A null or empty collection leaves the current amendment and its readings
                // untouched.
                if (temperatureCollection != null && temperatureCollection.Count > 0)
                {
                    // Created here only when Initialize did not build one, which is the read-only
                    // path; the fetched readings then replace any it already holds.
                    if (TemperatureAmendment == null)
                    {
                        TemperatureAmendment = new Pelratia.AdvancedServices.Drivers.TemperatureAmendment();
                        TemperatureAmendment.JobGuids = new List<string>() { driverManifestCollection.FirstOrDefault().JobId };
                        TemperatureAmendment.StageGuids = new List<string>() { driverManifestCollection.FirstOrDefault().StageId };
                        TemperatureAmendment.CompanyId = Core.Application.CompanyId;
                        TemperatureAmendment.Readings = new List<Pelratia.AdvancedServices.Drivers.TemperatureReading>();
                    }

                    // Any existing readings, including blanks from Initialize, are discarded so
                    // the list matches the fetched collection in its order.
                    TemperatureAmendment.Readings.Clear();

                    foreach (Traffic.Temperature temperature in temperatureCollection)
                    {
                        TemperatureAmendment.Readings.Add(new Pelratia.AdvancedServices.Drivers.TemperatureReading() { Description = temperature.Description, Number=temperature.Number, ReadingDateTime=temperature.ReadingDateTime,Temperature=temperature.TemperatureReading, TemperatureType = temperature.TemperatureType });
                    }

                    OnPropertyChanged("NoReadings");
                }
            }
            else
                NotifyError(e.Error, "FetchTemperatureCollectionByGuids");

            // IsRefreshing is cleared and Finished is called on every outcome: success, empty
            // reply or error.
            IsRefreshing = false;

            Finished();
        }

        /// <summary>
        /// Runs as async void from the command, so exceptions are caught and logged here instead of
        /// reaching the caller.
        /// </summary>
        private async void executeTemperatureTypeLookup(object arg)
        {
            try
            {
                Pelratia.AdvancedServices.Drivers.TemperatureReading temperatureReading = arg as Pelratia.AdvancedServices.Drivers.TemperatureReading;

                // Arguments that are not a TemperatureReading are ignored.
                if (temperatureReading != null)
                {

                    // Shows the type names as choices; an empty result or the cancel result leaves
                    // the reading's type unchanged.
                    string result = await Common.UI.MessageWindow.ShowAsync(Core.Application.LanguageManager.GetString("TemperatureLookupDescriptionLabel"), TemperatureTypes);

                    // Process Result
                    if (!String.IsNullOrEmpty(result) && result != Common.UI.MessageWindow.ResultCancel)
                    {
                        // The chosen text is compared with every entry, and the matching entry's
                        // zero-based index is cast to TemperatureType. For example, picking the
                        // third entry sets the enum value 2. The loop does not stop at a match, so
                        // if names repeat, the last match wins.
                        int count = 0;
                        foreach (string temperatureType in TemperatureTypes)
                        {
                            if (temperatureType == result)
                            {
                                temperatureReading.TemperatureType = (Traffic.TemperatureType)count;
                            }

                            count++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
