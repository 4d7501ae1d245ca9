/*
 * Holds the shared state of one inspection: the drivers list, the selected vehicle, trailer and
 * driver, the questionnaire Definition with its optional ChildDefinition, the inspector names and
 * the re-inspection flag. The constructor loads drivers, then picks the logged-in driver and that
 * driver's default vehicle. Selecting a vehicle or driver pushes it into CurrentDefinition through
 * RefreshResponseSubject, and selecting a trailer pushes it into ChildDefinition. A selection made
 * before CurrentDefinition is set is not pushed at that moment; PrepareResponses pushes the
 * vehicle and trailer again before stamping and finalising both responses. FileExists searches
 * attachments in CurrentDefinition's groups.
 */
using System;
using System.Data;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    /// <summary>
    /// the class containg all data necessary to do an inspection
    /// </summary>
    public class InspectionDataWrapper : BaseView
    {
        #region properties
        /// <summary>
        /// Filled once in the constructor from DriverCollection.Fill; the field is never replaced,
        /// so bindings keep the same collection.
        /// </summary>
        private SuspendableObservableCollection<Driver> driversCollection = new SuspendableObservableCollection<Driver>();
        public SuspendableObservableCollection<Driver> DriversCollection
        {
            get
            {
                return driversCollection;
            }
        }

        /// <summary>
        /// Raised by RegisterWorkflowStep and never reset or announced, so it counts registrations
        /// over the wrapper's lifetime.
        /// </summary>
        private int workflowStepCount;
        public int WorkflowStepCount
        {
            get { return workflowStepCount; }
        }

        public int SelectedTrailerOptionIndex
        {
            get
            {
                try
                {
                    // Convert.ToInt32 of a bool gives 1 for true and 0 for false, so index 1 means
                    // the trailer option is on.
                    return Convert.ToInt32(trailerOptionEnabled);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return 0;
                }
            }
        }

        private bool trailerOptionChangedByUser;
        public bool TrailerOptionChangedByUser
        {
            set
            {
                trailerOptionChangedByUser = value;
                OnPropertyChanged("TrailerOptionChangedByUser");
            }
            get { return trailerOptionChangedByUser; }
        }

        /// <summary>
        /// One field backs TrailerOptionEnabled, TrailerOptionDisabled and
        /// SelectedTrailerOptionIndex, which is why the setter raises all three names.
        /// </summary>
        private bool trailerOptionEnabled;
        public bool TrailerOptionDisabled
        {
            get
            {
                return !trailerOptionEnabled;
            }
        }

        public bool TrailerOptionEnabled
        {
            set
            {
                // Assigning the current value raises nothing. Turning the option off while a child
                // definition exists also raises "TrailerOptionEnabledAlert", a name listeners can
                // react to.
                if (value != trailerOptionEnabled)
                {
                    trailerOptionEnabled = value;
                    OnPropertyChanged("TrailerOptionEnabled");
                    OnPropertyChanged("TrailerOptionDisabled");
                    OnPropertyChanged("SelectedTrailerOptionIndex");

                    //only show alert when the current definition has a child definition
                    if (value == false && currentDefinition != null)
                        if (currentDefinition.ChildDefinition != null)
                            OnPropertyChanged("TrailerOptionEnabledAlert");
                }
            }
            get
            {
                return trailerOptionEnabled;
            }
        }


        private Definition currentDefinition;
        public Definition CurrentDefinition
        {
            set
            {
                // The new definition does not receive the current vehicle, trailer or driver here;
                // they reach it on the next selection or in PrepareResponses.
                currentDefinition = value;
                // The event is raised under the name "CurrentDefinition", so bindings to
                // CurrentDefinition get notice.
                OnPropertyChanged("CurrentDefinition");
            }
            get
            {
                return currentDefinition;
            }
        }

        private string inspectedBy = "";

        public string InspectedBy
        {
            get
            {
                return inspectedBy;
            }
            set
            {
                // InitialiseDefaults writes the backing field directly, so the default user name
                // raises no notification.
                inspectedBy = value;
                OnPropertyChanged("InspectedBy");
            }
        }

        private string reInspectedBy;
        public string ReInspectedBy
        {
            get
            {
                return reInspectedBy;
            }
            set
            {
                reInspectedBy = value;
                OnPropertyChanged("ReInspectedBy");
            }
        }

        private bool isReInspection;
        public bool IsReInspection
        {
            get
            {
                return isReInspection;
            }
            set
            {
                isReInspection = value;
                OnPropertyChanged("IsReInspection");
            }
        }

        private Vehicle driverDefaultVehicle;
        public Vehicle DriverDefaultVehicle
        {
            set
            {
                driverDefaultVehicle = value;
                OnPropertyChanged("DriverDefaultVehicle");
            }
            get
            {
                return driverDefaultVehicle;
            }
        }

        private Vehicle selectedVehicle;
        public Vehicle SelectedVehicle
        {
            set
            {
                selectedVehicle = value;
                OnPropertyChanged("SelectedVehicle");
                // The selection is stored and announced before the push, so a failed push is only
                // logged and the selection stands. With no definition, nothing is pushed.
                try
                {
                    if (currentDefinition != null)
                        currentDefinition.RefreshResponseSubject(selectedVehicle);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
            get
            {
                return selectedVehicle;
            }
        }

        private Vehicle selectedTrailer;
        public Vehicle SelectedTrailer
        {
            set
            {
                selectedTrailer = value;
                // This setter raises no property change and does not check currentDefinition for
                // null; with no definition the error is logged and the trailer is only stored.
                try
                {
                    if (currentDefinition.ChildDefinition != null)
                        currentDefinition.ChildDefinition.RefreshResponseSubject(selectedTrailer);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
            get
            {
                return selectedTrailer;
            }
        }

        private Driver loggedInDriver;
        public Driver LoggedInDriver
        {
            set
            {
                loggedInDriver = value;
                OnPropertyChanged("LoggedInDriver");
            }
            get
            {
                return loggedInDriver;
            }
        }

        private Driver selectedDriver;
        public Driver SelectedDriver
        {
            set
            {
                selectedDriver = value;
                OnPropertyChanged("SelectedDriver");
                try
                {
                    // Pushes the driver into CurrentDefinition, the same target as
                    // SelectedVehicle, not into the child definition.
                    if (currentDefinition != null)
                        currentDefinition.RefreshResponseSubject(selectedDriver);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
            get
            {
                return selectedDriver;
            }
        }
        #endregion properties

        #region constructors
        public InspectionDataWrapper()
        {
            try
            {
                // Fill and InitialiseDefaults share one try block, so if loading drivers throws,
                // the defaults are skipped and only the error is logged.
                driversCollection.AddRange(DriverCollection.Fill());

                InitialiseDefaults();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        private void InitialiseDefaults()
        {
            try
            {
                inspectedBy = Application.UserName; // this would normally probably pull from an config setting or user preferences

                // try setting the logged in driver
                Driver d = Driver.Fetch(Application.UserId);
                // A fetched driver with IsNew set is not used, and loggedInDriver stays null.
                if (!d.IsNew)
                {
                    loggedInDriver = d;
                }

                // check if the driver object has a default vehicle set - if not the vehicle drop down will be blank but the driver could update their profile
                if (loggedInDriver != null && loggedInDriver.DefaultUnitId != -1)
                {
                    // Takes the first vehicle in fleet order whose Id matches. Assigning through
                    // SelectedVehicle raises its notification; no definition exists yet during
                    // construction, so nothing is pushed.
                    driverDefaultVehicle = ClientDataCache.VehiclesInFleetOrder.FirstOrDefault(v => v.Id == loggedInDriver.DefaultUnitId);
                    if (driverDefaultVehicle != null)
                        SelectedVehicle = driverDefaultVehicle;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion constructors

        #region methods

        public void RegisterWorkflowStep()
        {
            // Plain increment with no bound or notification.
            workflowStepCount++;
        }
        public void PrepareResponses()
        {
            // Runs the same flow with a null transaction passed to FinaliseResponse.
            PrepareResponses(null);
        }
        public void PrepareResponses(IDbTransaction transaction)
        {
            try
            {
                // A non-empty validation message skips stamping and saving without raising
                // anything, so the method returns quietly.
                if (string.IsNullOrEmpty(currentDefinition.ValidateResponse()))
                {
                    // stamp the inspection response with details 
                    currentDefinition.Response.CompletedDateTime = DateTime.Now;
                    // Both responses get the same completion details, and the vehicle is pushed
                    // again here so the latest selection is saved.
                    currentDefinition.Response.CompletedBy = InspectedBy;
                    currentDefinition.Response.CompanyId = Application.CompanyId;
                    currentDefinition.RefreshResponseSubject(selectedVehicle);
                    if (isReInspection)
                    {
                        currentDefinition.Response.IsRevision = true;
                        CurrentDefinition.Response.ReInspectedBy = reInspectedBy;
                    }

                    if (currentDefinition.ChildDefinition != null)
                    {
                        currentDefinition.ChildDefinition.Response.CompletedDateTime = DateTime.Now;
                        currentDefinition.ChildDefinition.Response.CompletedBy = InspectedBy;
                        currentDefinition.ChildDefinition.Response.CompanyId = Application.CompanyId;
                        currentDefinition.ChildDefinition.RefreshResponseSubject(selectedTrailer);
                        if (isReInspection)
                        {
                            currentDefinition.ChildDefinition.Response.IsRevision = true;
                            CurrentDefinition.ChildDefinition.Response.ReInspectedBy = reInspectedBy;
                        }
                        // The child response takes the signature stored on the parent response.
                        currentDefinition.ChildDefinition.Response.Signature = currentDefinition.Response.Signature;
                    }

                    // commit the inspection
                    currentDefinition.FinaliseResponse(transaction);
                    // The parent is finalised before the child, and both use the same transaction.
                    if (currentDefinition.ChildDefinition != null)
                    {
                        currentDefinition.ChildDefinition.FinaliseResponse(transaction);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                // The error is logged, then rethrown with its stack intact, so the caller sees the
                // failure.
                throw;
            }
        }

        /// <summary>
        /// Checks whether the fileName has been saved in the question response item collection
        /// in the current model
        /// </summary>
        /// <param name="fileName">file name of the to be added image</param>
        /// <returns>boolean depending on whether the file name was already uploaded or not</returns>
        public bool FileExists(string fileName)
        {
            // Only CurrentDefinition's groups are searched; the child definition's attachments are
            // not. Names are compared with ==, which is exact and case-sensitive, and a null
            // definition is logged and reported as not found.
            bool exists = false;
            try
            {
                foreach (QuestionGroup group in currentDefinition.GroupCollection)
                {
                    foreach (Question q in group.QuestionCollection)
                    {
                        // The inner break stops at the first match, and the outer break stops the
                        // group loop as well.
                        exists = q.ResponseItem.ResponseItemAttachments.FirstOrDefault(f => f.FileName == fileName) != null;
                        if (exists)
                            break;
                    }

                    if (exists)
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return exists;
        }
        #endregion methods
    }
}
