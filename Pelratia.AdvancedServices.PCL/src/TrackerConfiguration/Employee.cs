/*
 * Holds one employee's account details and a set of boolean permission flags as a change-tracked
 * data object, with a typed collection for lists of employees. Every setter follows the same
 * pattern. It passes the old and new values to OnPropertyChanging, and only if that returns true
 * does it store the value, run OnValidateProperty and then raise OnPropertyChanged, both with the
 * property's name. Company access is kept as one comma-separated string, which
 * AllowableCompanyIdCollection parses into integers the first time it is read. Turning
 * PasswordChange off also clears Password through Password's own setter, so both properties report
 * their changes.
 */
using System;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    /// <summary>
    /// Derives from CompanyDataObject, unlike the other types in this namespace, which use
    /// DataObject. The constructor sets only the four text fields, so AllowableCompanyIds starts
    /// null and every permission flag starts false.
    /// </summary>
    public class Employee : CompanyDataObject
    {
        private string name;
        private string office;
        private string userName;
        private string password;
        /// <summary>
        /// Raw comma-separated list of company ids and the only source that
        /// AllowableCompanyIdCollection is parsed from. It stays null until something assigns it.
        /// </summary>
        private string allowableCompanyIds;
        /// <summary>
        /// Parsed cache of allowableCompanyIds. It is created on the first read of
        /// AllowableCompanyIdCollection while the string is non-null, and the same instance is
        /// returned afterwards.
        /// </summary>
        private ObservableCollection<int> allowableCompanyIdCollection;
               
        /// <summary>
        /// Permission flags default to false, so a new Employee has no permission until each one is
        /// set explicitly.
        /// </summary>
        private bool allowedToAddUnit;
        private bool allowedToEditUnit;
        private bool allowedToRunTests;
        private bool allowedToViewTests;
        private bool allowedToEditVehicles;
        private bool allowedToViewBoxUpdates;
        private bool allowedToDispatch;
        private bool allowedToReturn;
        private bool allowedToTransfer;
        private bool allowedToShelve;
        private bool allowedToDecommission;
        private bool allowedToApplyMultipleUpdates;
        private bool allowedToViewStock;
        private bool allowedToDeepAnalysis;
        /// <summary>
        /// Setting this to false through the property also empties the password.
        /// </summary>
        private bool passwordChange;

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {

                // The string passed to OnValidateProperty and OnPropertyChanged must match the
                // property name exactly. Renaming a property here means changing both literals as
                // well.
                if (this.OnPropertyChanging(this.name, value))
                {
                    this.name = value;
                    this.OnValidateProperty("Name");
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public string Office
        {
            get
            {
                return this.office;
            }

            set
            {

                if (this.OnPropertyChanging(this.office, value))
                {
                    this.office = value;
                    this.OnValidateProperty("Office");
                    this.OnPropertyChanged("Office");
                }
            }
        }

        public string UserName
        {
            get
            {
                return this.userName;
            }

            set
            {

                if (this.OnPropertyChanging(this.userName, value))
                {
                    this.userName = value;
                    this.OnValidateProperty("UserName");
                    this.OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Returned exactly as stored. Besides its own setter, it is written by the PasswordChange
        /// setter, which sets it to an empty string when that flag is turned off.
        /// </summary>
        public string Password
        {
            get
            {
                return this.password;
            }

            set
            {

                if (this.OnPropertyChanging(this.password, value))
                {
                    this.password = value;
                    this.OnValidateProperty("Password");
                    this.OnPropertyChanged("Password");
                }
            }
        }
        /// <summary>
        /// Assigning a new string does not rebuild an existing parsed collection. After
        /// AllowableCompanyIdCollection has been read once, it keeps the ids parsed at that time.
        /// Setting this string to null makes the collection getter return null.
        /// </summary>
        public string AllowableCompanyIds
        {
            get
            {
                return this.allowableCompanyIds;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowableCompanyIds, value))
                {
                    this.allowableCompanyIds = value;
                    this.OnValidateProperty("AllowableCompanyIds");
                    this.OnPropertyChanged("AllowableCompanyIds");
                }
            }
        }

        /// <summary>
        /// Turns AllowableCompanyIds into integers on first access and returns that same
        /// ObservableCollection instance on every later read while the string is non-null. It has
        /// no setter, so the string property is the only way to supply ids.
        /// </summary>
        public ObservableCollection<int> AllowableCompanyIdCollection
        {
            get
            {
                // A null id string gives a null collection rather than an empty one, and nothing
                // is cached in that case.
                if (this.allowableCompanyIds == null) return null;
                if (this.allowableCompanyIdCollection == null)
                {
                    this.allowableCompanyIdCollection = new ObservableCollection<int>();

                    // Splits on commas only, and int.Parse accepts surrounding whitespace. For "3,
                    // 7,x,,12", the pieces "3", " 7" and "12" become 3, 7 and 12, while "x" and
                    // the empty piece are dropped. An empty string yields one empty piece and
                    // therefore an empty collection.
                    string[] companyStrings = allowableCompanyIds.Split(',');
                    foreach (var compString in companyStrings)
                    {
                        int val = 0;
                        // Any piece that throws while parsing is skipped with no error reported,
                        // including empty pieces and numbers outside the int range. The collection
                        // therefore holds only the pieces that parsed.
                        try
                        {
                            val = int.Parse(compString);
                            // Order follows the string and duplicates are kept, so "5,5" gives two
                            // entries.
                            allowableCompanyIdCollection.Add(val);
                        }
                        catch
                        {
                        }
                    }
                }
                return this.allowableCompanyIdCollection;
            }
        }


        #region Permissions
        /// <summary>
        /// Each permission property below uses the same guarded setter. None of them reads or
        /// changes another flag, so any dependency between permissions has to be handled by
        /// callers.
        /// </summary>
        public bool AllowedToAddUnit
        {
            get
            {
                return this.allowedToAddUnit;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToAddUnit, value))
                {
                    this.allowedToAddUnit = value;
                    this.OnValidateProperty("AllowedToAddUnit");
                    this.OnPropertyChanged("AllowedToAddUnit");
                }
            }
        }
        public bool AllowedToEditUnit
        {
            get
            {
                return this.allowedToEditUnit;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToEditUnit, value))
                {
                    this.allowedToEditUnit = value;
                    this.OnValidateProperty("AllowedToEditUnit");
                    this.OnPropertyChanged("AllowedToEditUnit");
                }
            }
        }
        public bool AllowedToRunTests
        {
            get
            {
                return this.allowedToRunTests;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToRunTests, value))
                {
                    this.allowedToRunTests = value;
                    this.OnValidateProperty("AllowedToRunTests");
                    this.OnPropertyChanged("AllowedToRunTests");
                }
            }
        }
        public bool AllowedToViewTests
        {
            get
            {
                return this.allowedToViewTests;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToViewTests, value))
                {
                    this.allowedToViewTests = value;
                    this.OnValidateProperty("AllowedToViewTests");
                    this.OnPropertyChanged("AllowedToViewTests");
                }
            }
        }
        public bool AllowedToEditVehicles
        {
            get
            {
                return this.allowedToEditVehicles;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToEditVehicles, value))
                {
                    this.allowedToEditVehicles = value;
                    this.OnValidateProperty("AllowedToEditVehicles");
                    this.OnPropertyChanged("AllowedToEditVehicles");
                }
            }
        }
        public bool AllowedToViewBoxUpdates
        {
            get
            {
                return this.allowedToViewBoxUpdates;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToViewBoxUpdates, value))
                {
                    this.allowedToViewBoxUpdates = value;
                    this.OnValidateProperty("AllowedToViewBoxUpdates");
                    this.OnPropertyChanged("AllowedToViewBoxUpdates");
                }
            }
        }
        public bool AllowedToDispatch
        {
            get
            {
                return this.allowedToDispatch;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToDispatch, value))
                {
                    this.allowedToDispatch = value;
                    this.OnValidateProperty("AllowedToDispatch");
                    this.OnPropertyChanged("AllowedToDispatch");
                }
            }
        }
        public bool AllowedToReturn
        {
            get
            {
                return this.allowedToReturn;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToReturn, value))
                {
                    this.allowedToReturn = value;
                    this.OnValidateProperty("AllowedToReturn");
                    this.OnPropertyChanged("AllowedToReturn");
                }
            }
        }
        public bool AllowedToTransfer
        {
            get
            {
                return this.allowedToTransfer;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToTransfer, value))
                {
                    this.allowedToTransfer = value;
                    this.OnValidateProperty("AllowedToTransfer");
                    this.OnPropertyChanged("AllowedToTransfer");
                }
            }
        }
        public bool AllowedToShelve
        {
            get
            {
                return this.allowedToShelve;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToShelve, value))
                {
                    this.allowedToShelve = value;
                    this.OnValidateProperty("AllowedToShelve");
                    this.OnPropertyChanged("AllowedToShelve");
                }
            }
        }
        public bool AllowedToDecommission
        {
            get
            {
                return this.allowedToDecommission;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToDecommission, value))
                {
                    this.allowedToDecommission = value;
                    this.OnValidateProperty("AllowedToDecommission");
                    this.OnPropertyChanged("AllowedToDecommission");
                }
            }
        }
        public bool AllowedToApplyMultipleUpdates
        {
            get
            {
                return this.allowedToApplyMultipleUpdates;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToApplyMultipleUpdates, value))
                {
                    this.allowedToApplyMultipleUpdates = value;
                    this.OnValidateProperty("AllowedToApplyMultipleUpdates");
                    this.OnPropertyChanged("AllowedToApplyMultipleUpdates");
                }
            }
        }
        public bool AllowedToViewStock
        {
            get
            {
                return this.allowedToViewStock;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToViewStock, value))
                {
                    this.allowedToViewStock = value;
                    this.OnValidateProperty("AllowedToViewStock");
                    this.OnPropertyChanged("AllowedToViewStock");
                }
            }
        }
        public bool AllowedToDeepAnalysis
        {
            get
            {
                return this.allowedToDeepAnalysis;
            }
            set
            {
                if (this.OnPropertyChanging(this.allowedToDeepAnalysis, value))
                {
                    this.allowedToDeepAnalysis = value;
                    this.OnValidateProperty("AllowedToDeepAnalysis");
                    this.OnPropertyChanged("AllowedToDeepAnalysis");
                }
            }
        }

        public bool PasswordChange
        {
            get 
            {
                return this.passwordChange;
            }
            set 
            {
                // Only when OnPropertyChanging allows the change does the password side effect
                // below run.
                if (this.OnPropertyChanging(this.passwordChange, value))
                {
                    this.passwordChange = value;
                    // Clearing goes through the Password property, so Password's own changing
                    // check, validation and changed notification all run before this property's
                    // validation and notification. Turning the flag on leaves Password as it is.
                    if (!this.passwordChange)
                    {
                        this.Password = "";
                    }
                    this.OnValidateProperty("PasswordChange");
                    this.OnPropertyChanged("PasswordChange");

                }
            }
        }
        #endregion

        /// <summary>
        /// Starts the four text fields as empty strings instead of null. The fields are assigned
        /// directly, so no change notifications fire during construction.
        /// </summary>
        public Employee()
        {
            name = "";
            office = "";
            userName = "";
            password = "";
        }
    }
    /// <summary>
    /// Typed collection of employees built on BaseObjectCollection. It adds no members of its own.
    /// </summary>
    public class EmployeeCollection : BaseObjectCollection<Employee>
  {
    }
}
