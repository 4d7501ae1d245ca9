/*
 * Describes one file that belongs to an app update: its full path, a short name derived from that
 * path, the ids of its update and install directory, and an identifier. Setters store a value only
 * when OnPropertyChanging accepts it, then validate and notify. Choosing an install directory also
 * updates installDirectoryId. Choosing the entry whose Id is -1 runs a command that must first be
 * supplied through SetDelegateCommand. Validate throws one Exception when errors remain.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateFile : DataObject
    {
        private string fullFileName, uid;
        private long installDirectoryId, appUpdateId;
        private AppUpdateInstallDirectory directory;
        /// <summary>
        /// Holds the command given to SetDelegateCommand. The SelectedAppUpdateInstallDirectory
        /// setter executes it, with this file as the parameter, when the chosen entry's Id is -1.
        /// </summary>
        private DelegateCommand<object> LoadBrowsePath;
        private AppUpdateInstallDirectory selectedAppUpdateInstallDirectory;

        public string FullFileName
        {
            get { return fullFileName; }
            set
            {
                if (OnPropertyChanging(fullFileName, value))
                {
                    fullFileName = value;
                    OnValidateProperty("FullFileName");
                    OnPropertyChanged("FullFileName");
                    // FileName is computed from fullFileName and has no setter, so its
                    // notification is raised here as well.
                    OnPropertyChanged("FileName");
                }
            }
        }
        public string FileName
        {
            get
            {
                try
                {
                    // Keeps the text after the last backslash. For example, "C:\Apps\tool.exe"
                    // gives "tool.exe", a name with no backslash is returned unchanged, and a path
                    // ending in a backslash gives an empty string.
                    return fullFileName.Contains("\\") ? fullFileName.Substring(fullFileName.LastIndexOf("\\") + 1) : fullFileName;
                }
                catch
                {
                    // Reached when fullFileName is null, because Contains then throws; the null is
                    // returned as is.
                    return fullFileName;
                }
            }
        }
        public long InstallDirectoryId
        {
            get { return installDirectoryId; }
            set
            {
                if (OnPropertyChanging(installDirectoryId, value))
                {
                    installDirectoryId = value;
                    OnValidateProperty("InstallDirectoryId");
                    OnPropertyChanged("InstallDirectoryId");
                }
            }
        }
        public long AppUpdateId
        {
            get { return appUpdateId; }
            set
            {
                if (OnPropertyChanging(appUpdateId, value))
                {
                    appUpdateId = value;
                    OnValidateProperty("AppUpdateId");
                    OnPropertyChanged("AppUpdateId");
                }
            }
        }
        public AppUpdateInstallDirectory Directory
        {
            get { return directory; }
            set
            {
                if (OnPropertyChanging(directory, value))
                {
                    directory = value;
                    OnValidateProperty("Directory");
                    OnPropertyChanged("Directory");
                }
            }
        }
        public string UID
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
        /// <summary>
        /// This must be called before SelectedAppUpdateInstallDirectory is set to an entry with Id
        /// -1, because that setter executes the stored command without a null check.
        /// </summary>
        public void SetDelegateCommand(DelegateCommand<object> delegateCommand)
        {
            this.LoadBrowsePath = delegateCommand;
        }
        public AppUpdateInstallDirectory SelectedAppUpdateInstallDirectory
        {
            get { return this.selectedAppUpdateInstallDirectory; }
            set
            {
                if (OnPropertyChanging(this.selectedAppUpdateInstallDirectory, value))
                {
                    this.selectedAppUpdateInstallDirectory = value;
                    OnValidateProperty("SelectedAppUpdateInstallDirectory");
                    OnPropertyChanged("SelectedAppUpdateInstallDirectory");
                    // A null selection only updates the selected value and leaves
                    // installDirectoryId unchanged.
                    if (this.selectedAppUpdateInstallDirectory != null)
                    {
                        // An Id of -1 runs the stored command instead of recording a directory.
                        // Any other Id is written straight to the installDirectoryId field, so the
                        // InstallDirectoryId setter, its validation and its notification do not
                        // run.
                        if (this.selectedAppUpdateInstallDirectory.Id == -1)
                            this.LoadBrowsePath.Execute(this);
                        else
                            installDirectoryId = this.selectedAppUpdateInstallDirectory.Id;
                    }
                }
            }
        }
        /// <summary>
        /// Throws one Exception carrying ErrorMessage() when any errors remain after base
        /// validation.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            if (Errors.Count > 0)
                throw new Exception(ErrorMessage());
        }
        /// <summary>
        /// The constructor does not set uid, so it stays null until assigned, unlike AppUpdate,
        /// which generates one.
        /// </summary>
        public AppUpdateFile()
        {
            fullFileName = "";
            // Starts at -1, the same value the selection setter treats as the command entry's Id.
            installDirectoryId = -1;
            IsNew = true;
            MarkClean();
        }
    }
}
