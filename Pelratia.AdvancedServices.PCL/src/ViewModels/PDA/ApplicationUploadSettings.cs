/*
 * Keeps process-wide settings for app update uploads in static members: the upload handler URL,
 * the list of allocation states a file can show, and a shared list of install directories. The
 * state list fills itself on first read, and two lookups search it by enum value or by
 * description.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.PDA.UI;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.PDA;
using System.Linq.Expressions;

namespace Pelratia.AdvancedServices.ViewModels.PDA
{
    public static class ApplicationUploadSettings
    {
        private static ObservableCollection<AppUpdateAvailableState> availableFileStates = new ObservableCollection<AppUpdateAvailableState>();
        public static string UploadHandlerURL { get; set; }

        public static ObservableCollection<AppUpdateAvailableState> AvailableFileStates
        {
            get
            {
                // The list is filled on the first read that finds it empty; later reads return the
                // same instance. Downloaded, Download Started and Error are the entries marked
                // IsDataPortalState.
                if (availableFileStates.Count == 0)
                {
                    availableFileStates.Add(new AppUpdateAvailableState() { Id = 1, Description = "Downloaded", State = AppUpdateVehicleAllocationState.Downloaded, IsDataPortalState = true });
                    availableFileStates.Add(new AppUpdateAvailableState() { Id = 2, Description = "Download Started", State = AppUpdateVehicleAllocationState.DownloadStarted, IsDataPortalState = true });
                    availableFileStates.Add(new AppUpdateAvailableState() { Id = 2, Description = "Error", State = AppUpdateVehicleAllocationState.Error, IsDataPortalState = true });
                    availableFileStates.Add(new AppUpdateAvailableState() { Id = 3, Description = "Allocated", State = AppUpdateVehicleAllocationState.Allocated, IsDataPortalState = false });
                    availableFileStates.Add(new AppUpdateAvailableState() { Id = 4, Description = "Suspended", State = AppUpdateVehicleAllocationState.Suspended, IsDataPortalState = false });
                    availableFileStates.Add(new AppUpdateAvailableState() { Id = 5, Description = "Released", State = AppUpdateVehicleAllocationState.Released, IsDataPortalState = false });
                }
                return availableFileStates;
            }
        }

        public static AppUpdateAvailableState GetAppUpdateFileStateByStateIdentifier(int stateIdentifier)
        {
            // Matches on the State enum cast to int and returns null when nothing matches. Unknown
            // has no entry, so (int)AppUpdateVehicleAllocationState.Unknown gives null.
            // SingleOrDefault throws if two entries share a state.
            return AvailableFileStates.Where(o => ((int)o.State) == stateIdentifier).SingleOrDefault();
        }

        public static AppUpdateAvailableState GetAppUpdateFileStateByDescription(string description)
        {
            // An exact, case-sensitive match on Description, so "downloaded" finds nothing and
            // returns null.
            return AvailableFileStates.Where(o => o.Description == description).SingleOrDefault();
        }

        private static ObservableCollection<AppUpdateInstallDirectory> installDirectoriesCollection = new ObservableCollection<AppUpdateInstallDirectory>();

        public static ObservableCollection<AppUpdateInstallDirectory> InstallDirectoriesCollection
        {
            get
            {
                // The collection starts empty and is never filled here. Every read returns this
                // same instance, so anything a caller adds is seen by every other caller.
                return installDirectoriesCollection;
            }
        }
    }
}
