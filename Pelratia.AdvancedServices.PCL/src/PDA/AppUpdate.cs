/*
 * Models one app update package for a company: version text, description, build, a generated
 * identifier, reboot and upload flags, the time it was added, and three child collections for its
 * files, unit allocations and per-file states. Each setter stores the value only when
 * OnPropertyChanging accepts the change, then requests validation of that property and raises a
 * change notification under the property's own name. AppUpdateVehicleAllocation.SetUnitState reads
 * FileStates to work out each vehicle's state. Validate turns any leftover errors into one
 * exception. The constructor fills every default before marking the object new and clean.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdate : CompanyDataObject
    {
        /// <summary>
        /// The constructor sets the version, description and build to empty strings and gives uid a
        /// generated value; companyName is not set there and stays null until CompanyName is
        /// assigned.
        /// </summary>
        private string version, description, build, uid, companyName;
        /// <summary>
        /// All three flags start false; only rebootAfterInstallRequired is set explicitly in the
        /// constructor.
        /// </summary>
        private bool rebootAfterInstallRequired, filesUploaded, markedForDeletion;
        private DateTime added;
        /// <summary>
        /// The constructor creates all three child collections empty, so callers can add to them
        /// straight away.
        /// </summary>
        private AppUpdateFileCollection files;
        private AppUpdateVehicleAllocationCollection unitAllocations;
        /// <summary>
        /// SetUnitState on each allocation filters these rows by vehicle registration, so rows
        /// added here change the state a unit shows after its next SetUnitState call.
        /// </summary>
        private AppUpdateStateCollection fileStates;

        public string Version
        {
            get { return version; }
            set
            {
                if (OnPropertyChanging(version, value))
                {
                    version = value;
                    OnValidateProperty("Version");
                    OnPropertyChanged("Version");
                }
            }
        }
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }
        public string Build
        {
            get { return build; }
            set
            {

                if (OnPropertyChanging(build, value))
                {
                    build = value;
                    OnValidateProperty("Build");
                    OnPropertyChanged("Build");
                }
            }
        }
        public bool RebootAfterInstallRequired
        {
            get { return rebootAfterInstallRequired; }
            set
            {
                if (OnPropertyChanging(rebootAfterInstallRequired, value))
                {
                    rebootAfterInstallRequired = value;
                    OnValidateProperty("RebootAfterInstallRequired");
                    OnPropertyChanged("RebootAfterInstallRequired");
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
        public string CompanyName
        {
            get { return companyName; }
            set
            {
                if (OnPropertyChanging(companyName, value))
                {
                    companyName = value;
                    OnValidateProperty("CompanyName");
                    OnPropertyChanged("CompanyName");
                }
            }
        }
        public bool FilesUploaded
        {
            get { return filesUploaded; }
            set
            {
                if (OnPropertyChanging(filesUploaded, value))
                {
                    filesUploaded = value;
                    OnValidateProperty("FilesUploaded");
                    OnPropertyChanged("FilesUploaded");
                }
            }
        }
        public bool MarkedForDeletion
        {
            get { return markedForDeletion; }
            set
            {
                if (OnPropertyChanging(markedForDeletion, value))
                {
                    markedForDeletion = value;
                    OnValidateProperty("MarkedForDeletion");
                    OnPropertyChanged("MarkedForDeletion");
                }
            }
        }
        public DateTime Added
        {
            get { return added; }
            set
            {
                if (OnPropertyChanging(added, value))
                {
                    added = value;
                    OnValidateProperty("Added");
                    OnPropertyChanged("Added");
                }
            }
        }
        public AppUpdateFileCollection Files
        {
            get { return files; }
            set
            {
                if (OnPropertyChanging(files, value))
                {
                    files = value;
                    OnValidateProperty("Files");
                    OnPropertyChanged("Files");
                }
            }
        }
        public AppUpdateStateCollection FileStates
        {
            get { return fileStates; }
            set
            {
                if (OnPropertyChanging(fileStates, value))
                {
                    fileStates = value;
                    OnValidateProperty("FileStates");
                    OnPropertyChanged("FileStates");
                }
            }
        }
        public AppUpdateVehicleAllocationCollection UnitAllocations
        {
            get { return unitAllocations; }
            set
            {
                if (OnPropertyChanging(unitAllocations, value))
                {
                    unitAllocations = value;
                    OnValidateProperty("UnitAllocations");
                    OnPropertyChanged("UnitAllocations");
                }
            }
        }



        /// <summary>
        /// Runs the base validation first, then throws a single Exception carrying ErrorMessage()
        /// if any errors were collected. Callers must catch it instead of checking a return value;
        /// with no errors the method returns normally.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            if (Errors.Count > 0)
                throw new Exception(ErrorMessage());
        }
        public AppUpdate()
        {
            version = "";
            description = "";
            build = "";
            // Each new update gets its own identifier from PelratiaGuid.Generate at construction
            // time.
            uid = PelratiaGuid.Generate();
            files = new AppUpdateFileCollection();
            unitAllocations = new AppUpdateVehicleAllocationCollection();
            fileStates = new AppUpdateStateCollection();
            rebootAfterInstallRequired = false;
            // Added is taken from DateTime.Now, which is local time, not UTC.
            added = DateTime.Now;
            // IsNew and MarkClean come last, after every default is in place, so the defaults
            // count as the object's starting state.
            IsNew = true;
            MarkClean();
        }
    }
}
