/*
 * Holds one user's account, contact, notification and default-filter settings as a change-tracked
 * object, and maps it to and from a local Users table. Each property setter stores a value only
 * when OnPropertyChanging agrees, then runs validation and change notification for that property
 * name. InitializeBusinessRules registers the blank-value checks for UserName, CompanyCode and
 * Password. Save encrypts ten personal fields, inserts one row inside the object's Transaction and
 * decrypts them again, while LoadFromReader copies a row's raw values straight into the fields.
 * The base Id goes to the UserID column and TMSUserId to the Id column, a pairing that Save,
 * LoadFromReader and Delete all keep. Static helpers return the SQL text to create, index and
 * clear the table and to build inserts from XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Compliance;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Pelratia.Base.Security;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A user.
    /// </summary>
    public class User : CompanyDataObject
    {
        #region Fields

        /// <summary>
        /// Login name. It must be non-empty under the UserName business rule. It is one of the ten
        /// fields that Encrypt and Decrypt rewrite, so during Save it holds ciphertext. The
        /// VARCHAR(50) column size then limits the encrypted text, not the plain name.
        /// </summary>
        private string userName;
        /// <summary>
        /// Current password text. Setting PasswordChange to false resets it to "". It is encrypted
        /// before the insert, and the Password rule decides when it may be blank.
        /// </summary>
        private string password;
        /// <summary>
        /// Company code. It must be non-empty under its business rule. Unlike the name fields, it
        /// is not passed through Encrypt, so it is stored as plain text.
        /// </summary>
        private string companyCode;
        /// <summary>
        /// Company name. The constructor does not set it, so it starts as null. Save does not write
        /// it and LoadFromReader does not read it, so it lives only in memory here.
        /// </summary>
        private string companyName;
        /// <summary>
        /// Primary-contact indicator. The constructor sets it to "N", and it is stored unencrypted
        /// in a VARCHAR(50) column.
        /// </summary>
        private string primaryContact;
        /// <summary>
        /// Title, surname and forename are all in the Encrypt/Decrypt set. Their VARCHAR(50)
        /// columns therefore hold ciphertext.
        /// </summary>
        private string title;
        private string surname;
        private string forename;
        /// <summary>
        /// Full name. It starts as "" and is neither saved nor loaded by the code here. The
        /// Forename and Surname setters do not update it, so it changes only when FullName itself
        /// is assigned.
        /// </summary>
        private string fullName;
        private string access;
        /// <summary>
        /// A 16-bit value written as SMALLINT, so it is held to the range -32768 to 32767 in memory
        /// and in the column alike.
        /// </summary>
        private Int16 exchange;
        private int lang;
        private string tips;
        /// <summary>
        /// Group identifier. It is kept as a string and written to the GroupID VARCHAR(50) column.
        /// </summary>
        private string groupId;
        private string documentRoot;
        /// <summary>
        /// Name of whoever added the user. It is one of the encrypted fields, as is updatedBy
        /// below.
        /// </summary>
        private string addedBy;
        /// <summary>
        /// Date added. It stays null until it is set or loaded, and a null is passed as the
        /// parameter value in Save.
        /// </summary>
        private DateTime? dateAdded;
        private string updatedBy;
        private DateTime? updated;
        /// <summary>
        /// Creator as an integer id. It is stored alongside the string addedBy; the two are
        /// separate columns and nothing here keeps them in step.
        /// </summary>
        private int createdBy;
        /// <summary>
        /// Stylesheet text. It is written as NVARCHAR with a size of int.MaxValue, which is
        /// 2147483647 both in the Save parameter and in the CreateTableCommand column.
        /// </summary>
        private string styleSheet;
        /// <summary>
        /// Email address. It is encrypted before saving, so the 255-character NVARCHAR limit
        /// applies to the ciphertext.
        /// </summary>
        private string emailAddress;
        /// <summary>
        /// Contact number. It is encrypted before saving into a VARCHAR(30) column, the smallest
        /// text column among the encrypted fields.
        /// </summary>
        private string contactNumber;
        /// <summary>
        /// Pending new password. It is the last of the ten fields rewritten by Encrypt and Decrypt.
        /// </summary>
        private string newPassword;
        private bool allowMapRefresh;
        /// <summary>
        /// Held as a long and read back with GetValue&lt;long&gt;, but passed as an Int parameter
        /// and created as an INT column. Values beyond the 32-bit range therefore do not fit the
        /// column. The constructor sets it to 0.
        /// </summary>
        private long timeZoneNameId;
        private bool excludeFromMessaging;
        /// <summary>
        /// Map settings object. The constructor creates a fresh one, so it is never null on a new
        /// User. Save and LoadFromReader do not touch it.
        /// </summary>
        private MapSetting mapSetting;
        /// <summary>
        /// Stored in the table's Id column, which is BIGINT NOT NULL. Delete uses it as the row
        /// key, while the base Id goes to the separate UserID column.
        /// </summary>
        private long tMSUserId;
        /// <summary>
        /// Default depot. Its column is BIGINT NOT NULL, and a new User carries 0 unless it is set.
        /// </summary>
        private long defaultDepotId;
        /// <summary>
        /// The date-range type defaults to 0, while the From/To fields below start at 3. Those
        /// field initializers run before the constructor body, which does not overwrite them;
        /// LoadFromReader replaces all six from the row.
        /// </summary>
        private int defaultInputJobsDateRangeType;
        private int defaultInputJobsDateFrom = 3;
        private int defaultInputJobsDateTo = 3;
        private int defaultPODReturnsDateRangeType;
        private int defaultPODReturnsDateFrom = 3;
        private int defaultPODReturnsDateTo = 3;
        /// <summary>
        /// These three filter flags are saved and loaded as BIT columns and start as false.
        /// </summary>
        private bool defaultInputJobShowCancelled;
        private bool defaultInputJobShowCompleted;
        private bool defaultInputJobShowInvoiced;
        /// <summary>
        /// The four hide-notification flags start as false. They are not written by Save or read by
        /// LoadFromReader here.
        /// </summary>
        private bool hideNotificationsForMessaging;
        private bool hideNotificationsForWebSiteJobs;
        private bool hideNotificationsForPartnerJobs;
        private bool hideNotificationsForPalletNetworkJobs;
        /// <summary>
        /// Extra filter SQL text. It starts as "" and is only stored and exposed by this class; no
        /// code here runs it or persists it.
        /// </summary>
        private string additionalFilterSql;
        /// <summary>
        /// Password-change flag. The Password rule reads it directly, and setting it to false
        /// clears the password.
        /// </summary>
        private bool passwordChange;
        /// <summary>
        /// Document security level. The constructor sets it to 1; it is not persisted by the code
        /// here.
        /// </summary>
        private int docSecurityLevel;
        /// <summary>
        /// These three refusal flags start as false and, like the notification flags, live only in
        /// memory in this class.
        /// </summary>
        private bool cantAcceptLeaveRequests;
        private bool cantAcceptExpenseClaims;
        private bool cantApproveTimesheets;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates an empty user with non-null strings for most text fields, an empty restriction
        /// list and a new MapSetting.
        /// </summary>
        public User()
        {
            // BeginInitialize opens the initialization bracket that EndInitialize closes at the
            // end of this constructor.
            BeginInitialize();
            // Defaults are written to fields, not properties, so none of the setters'
            // OnPropertyChanging, validation or change calls run for them. companyName is the one
            // string left null.
            userName = "";
            password = "";
            companyCode = "";
            primaryContact = "N";
            title = "";
            surname = "";
            forename = "";
            fullName = "";
            access = "";
            tips = "";
            groupId = "";
            documentRoot = "";
            addedBy = "";
            updatedBy = "";
            styleSheet = "";
            emailAddress = "";
            contactNumber = "";
            newPassword = "";
            timeZoneNameId = 0;
            additionalFilterSql = "";
            // A new MapSetting is created so that callers can read map options without a null
            // check.
            mapSetting = new MapSetting();
            docSecurityLevel = 1;
            // The auto-property has no change hooks, so assigning the list here and later raises
            // no notifications.
            UserRestrictionCollection = new List<UserRestriction>();
            // MarkClean is called once every default is in place, and still before EndInitialize.
            MarkClean();
            EndInitialize();
        }
        
        #endregion

        #region Properties
        
        /// <summary>
        /// Get/Set the username.
        /// </summary>
        public string UserName 
        { 
            // The getter returns the field as stored. During Save, between Encrypt and Decrypt,
            // that is the encrypted text.
            get
            {
                return userName;
            }
            set
            {
                // Each setter in this class, apart from the UserRestrictionCollection
                // auto-property, has this shape. It assigns only when OnPropertyChanging returns
                // true, then calls OnValidateProperty and then OnPropertyChanged, both with the
                // property's name. That name string must match the property for rules registered
                // under it to line up.
                if (OnPropertyChanging(userName, value))
                { 
                    userName = value;
                    OnValidateProperty("UserName");
                    OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Get/Set the password
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                // Encrypt and Decrypt assign through this setter, so each Save raises Password's
                // validation and change calls twice, once with ciphertext and once with the plain
                // value.
                if (OnPropertyChanging(password, value))
                {
                    password = value;
                    OnValidateProperty("Password");
                    OnPropertyChanged("Password");
                }
            }
        }

        /// <summary>
        /// Get/Set the company code
        /// </summary>
        public string CompanyCode
        {
            get
            {
                return companyCode;
            }
            set
            {
                // CompanyCode has a business rule registered under the same name as the string
                // passed to OnValidateProperty here.
                if (OnPropertyChanging(companyCode, value))
                {
                    companyCode = value;
                    OnValidateProperty("CompanyCode");
                    OnPropertyChanged("CompanyCode");
                }
            }
        }

        /// <summary>
        /// Get/Set the company name;
        /// </summary>
        public string CompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                // The name passed here is "CompanyName", although this value is never written to
                // the table.
                if (OnPropertyChanging(companyName, value))
                {
                    companyName = value;
                    OnValidateProperty("CompanyName");
                    OnPropertyChanged("CompanyName");
                }
            }
        }

        /// <summary>
        /// Get/Set the primary contact indicator
        /// </summary>
        public string PrimaryContact
        {
            get
            {
                return primaryContact;
            }
            set
            {
                // Any string is accepted; nothing here limits the value to "N" or another set.
                if (OnPropertyChanging(primaryContact, value))
                {
                    primaryContact = value;
                    OnValidateProperty("PrimaryContact");
                    OnPropertyChanged("PrimaryContact");
                }
            }
        }

        /// <summary>
        /// Get/Set the title
        /// </summary>
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                if (OnPropertyChanging(title, value))
                {
                    title = value;
                    OnValidateProperty("Title");
                    OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Get/Set the surname
        /// </summary>
        public string Surname
        {
            get
            {
                return surname;
            }
            set
            {
                if (OnPropertyChanging(surname, value))
                {
                    surname = value;
                    OnValidateProperty("Surname");
                    OnPropertyChanged("Surname");
                }
            }
        }

        /// <summary>
        /// Get/Set the forename
        /// </summary>
        public string Forename
        {
            get
            {
                return forename;
            }
            set
            {
                if (OnPropertyChanging(forename, value))
                {
                    forename = value;
                    OnValidateProperty("Forename");
                    OnPropertyChanged("Forename");
                }
            }
        }

        /// <summary>
        /// Get/Set the full name
        /// </summary>
        public string FullName
        {
            get
            {
                return fullName;
            }
            set
            {
                if (OnPropertyChanging(fullName, value))
                {
                    fullName = value;
                    OnValidateProperty("FullName");
                    OnPropertyChanged("FullName");
                }
            }
        }

        /// <summary>
        /// Get/Set the access flags
        /// </summary>
        public string Access
        {
            get
            {
                return access;
            }
            set
            {
                if (OnPropertyChanging(access, value))
                {
                    access = value;
                    OnValidateProperty("Access");
                    OnPropertyChanged("Access");
                }
            }
        }

        /// <summary>
        /// Get/Set the exchange for messages
        /// </summary>
        public Int16 Exchange
        {
            get
            {
                return exchange;
            }
            set
            {
                // Int16 in, Int16 out; the SmallInt parameter in Save takes this value unchanged.
                if (OnPropertyChanging(exchange, value))
                {
                    exchange = value;
                    OnValidateProperty("Exchange");
                    OnPropertyChanged("Exchange");
                }
            }
        }

        /// <summary>
        /// Get/Set the language
        /// </summary>
        public int Lang
        {
            get
            {
                return lang;
            }
            set
            {
                if (OnPropertyChanging(lang, value))
                {
                    lang = value;
                    OnValidateProperty("Lang");
                    OnPropertyChanged("Lang");
                }
            }
        }

        /// <summary>
        /// Get/Set the tips
        /// </summary>
        public string Tips
        {
            get
            {
                return tips;
            }
            set
            {
                if (OnPropertyChanging(tips, value))
                {
                    tips = value;
                    OnValidateProperty("Tips");
                    OnPropertyChanged("Tips");
                }
            }
        }

        /// <summary>
        /// Get/Set the group id
        /// </summary>
        public string GroupId
        {
            get
            {
                return groupId;
            }
            set
            {
                if (OnPropertyChanging(groupId, value))
                {
                    groupId = value;
                    OnValidateProperty("GroupId");
                    OnPropertyChanged("GroupId");
                }
            }
        }

        /// <summary>
        /// Get/Set the document root
        /// </summary>
        public string DocumentRoot
        {
            get
            {
                return documentRoot;
            }
            set
            {
                if (OnPropertyChanging(documentRoot, value))
                {
                    documentRoot = value;
                    OnValidateProperty("DocumentRoot");
                    OnPropertyChanged("DocumentRoot");
                }
            }
        }

        /// <summary>
        /// Get/Set the username of the person who added this user
        /// </summary>
        public string AddedBy
        {
            get
            {
                return addedBy;
            }
            set
            {
                if (OnPropertyChanging(addedBy, value))
                {
                    addedBy = value;
                    OnValidateProperty("AddedBy");
                    OnPropertyChanged("AddedBy");
                }
            }
        }

        /// <summary>
        /// Get/Set the date this user was added
        /// </summary>
        public DateTime? DateAdded
        {
            get
            {
                return dateAdded;
            }
            set
            {
                // Setting null is allowed. The DateAdded column is nullable, so a null date can be
                // saved.
                if (OnPropertyChanging(dateAdded, value))
                {
                    dateAdded = value;
                    OnValidateProperty("DateAdded");
                    OnPropertyChanged("DateAdded");
                }
            }
        }

        /// <summary>
        /// Get/Set the username of the person who updated this entry
        /// </summary>
        public string UpdatedBy
        {
            get
            {
                return updatedBy;
            }
            set
            {
                if (OnPropertyChanging(updatedBy, value))
                {
                    updatedBy = value;
                    OnValidateProperty("UpdatedBy");
                    OnPropertyChanged("UpdatedBy");
                }
            }
        }

        /// <summary>
        /// Get/Set the date this user was updated
        /// </summary>
        public DateTime? Updated
        {
            get
            {
                return updated;
            }
            set
            {
                // Like DateAdded, this nullable date may be set back to null.
                if (OnPropertyChanging(updated, value))
                {
                    updated = value;
                    OnValidateProperty("Updated");
                    OnPropertyChanged("Updated");
                }
            }
        }

        /// <summary>
        /// Get/Set the userid of the user who created this entry
        /// </summary>
        public int CreatedBy
        {
            get
            {
                return createdBy;
            }
            set
            {
                if (OnPropertyChanging(createdBy, value))
                {
                    createdBy = value;
                    OnValidateProperty("CreatedBy");
                    OnPropertyChanged("CreatedBy");
                }
            }
        }

        /// <summary>
        /// Get/Set the stylesheet name
        /// </summary>
        public string StyleSheet
        {
            get
            {
                return styleSheet;
            }
            set
            {
                // The stylesheet can be any length here; the NVARCHAR(2147483647) column places no
                // practical limit on it.
                if (OnPropertyChanging(styleSheet, value))
                {
                    styleSheet = value;
                    OnValidateProperty("StyleSheet");
                    OnPropertyChanged("StyleSheet");
                }
            }
        }

        /// <summary>
        /// Get/Set the email address
        /// </summary>
        public string EmailAddress
        {
            get
            {
                return emailAddress;
            }
            set
            {
                // The plain address set here is replaced by ciphertext during Save and restored
                // afterwards by Decrypt.
                if (OnPropertyChanging(emailAddress, value))
                {
                    emailAddress = value;
                    OnValidateProperty("EmailAddress");
                    OnPropertyChanged("EmailAddress");
                }
            }
        }

        /// <summary>
        /// Get/Set the contact number
        /// </summary>
        public string ContactNumber
        {
            get
            {
                return contactNumber;
            }
            set
            {
                if (OnPropertyChanging(contactNumber, value))
                {
                    contactNumber = value;
                    OnValidateProperty("ContactNumber");
                    OnPropertyChanged("ContactNumber");
                }
            }
        }

        /// <summary>
        /// Get/Set the new password
        /// </summary>
        public string NewPassword
        {
            get
            {
                return newPassword;
            }
            set
            {
                if (OnPropertyChanging(newPassword, value))
                {
                    newPassword = value;
                    OnValidateProperty("NewPassword");
                    OnPropertyChanged("NewPassword");
                }
            }
        }

        /// <summary>
        /// Get/Set whether the map can be refreshed
        /// </summary>
        public bool AllowMapRefresh
        {
            get
            {
                return allowMapRefresh;
            }
            set
            {
                if (OnPropertyChanging(allowMapRefresh, value))
                {
                    allowMapRefresh = value;
                    OnValidateProperty("AllowMapRefresh");
                    OnPropertyChanged("AllowMapRefresh");
                }
            }
        }
        /// <summary>
        /// Get/Set the time zone
        /// </summary>
        public long TimeZoneNameId
        {
            get
            {
                return timeZoneNameId;
            }
            set
            {
                // The long passes through unchanged here; narrowing to INT only happens at the
                // database parameter.
                if (OnPropertyChanging(timeZoneNameId, value))
                {
                    timeZoneNameId = value;
                    OnValidateProperty("TimeZoneNameId");
                    OnPropertyChanged("TimeZoneNameId");
                }
            }
        }
        /// <summary>
        /// Get/Set whether users must be excluded from sending and receiving messages
        /// </summary>
        public bool ExcludeFromMessaging
        {
            get
            {
                return excludeFromMessaging;
            }
            set
            {
                if (OnPropertyChanging(excludeFromMessaging, value))
                {
                    excludeFromMessaging = value;
                    OnValidateProperty("ExcludeFromMessaging");
                    OnPropertyChanged("ExcludeFromMessaging");
                }
            }
        }

        /// <summary>
        /// Get/Set the map settings
        /// </summary>
        public MapSetting MapSetting
        {
            get
            {
                return mapSetting;
            }
            set
            {
                // The reference is replaced as a whole; changes made inside the existing
                // MapSetting do not pass through this setter.
                if (OnPropertyChanging(mapSetting, value))
                {
                    mapSetting = value;
                    OnValidateProperty("MapSetting");
                    OnPropertyChanged("MapSetting");
                }
            }
        }

        /// <summary>
        /// Get/Set the ID of the user
        /// </summary>
        public long TMSUserId
        {
            get
            {
                return tMSUserId;
            }
            set
            {
                // LoadFromReader assigns this property rather than the field, so loading a row
                // runs this setter's hooks for TMSUserId.
                if (OnPropertyChanging(tMSUserId, value))
                {
                    tMSUserId = value;
                    OnValidateProperty("TMSUserId");
                    OnPropertyChanged("TMSUserId");
                }
            }
        }


        /// <summary>
        /// Default depot id. It is saved to a NOT NULL BIGINT column, so a new row gets 0 unless a
        /// depot is chosen.
        /// </summary>
        public long DefaultDepotId
        {
            get
            {
                return defaultDepotId;
            }
            set
            {
                if (OnPropertyChanging(defaultDepotId, value))
                {
                    defaultDepotId = value;
                    OnValidateProperty("DefaultDepotId");
                    OnPropertyChanged("DefaultDepotId");
                }
            }
        }
        /// <summary>
        /// Get/Set the users default input jobs date range type
        /// </summary>
        public int DefaultInputJobsDateRangeType
        {
            get
            {
                return defaultInputJobsDateRangeType;
            }
            set
            {
                // The range type is stored as a plain int; nothing here checks it against a list
                // of types.
                if (OnPropertyChanging(defaultInputJobsDateRangeType, value))
                {
                    defaultInputJobsDateRangeType = value;
                    OnValidateProperty("DefaultInputJobsDateRangeType");
                    OnPropertyChanged("DefaultInputJobsDateRangeType");
                }
            }
        }
        /// <summary>
        /// Get/Set the users default input jobs date from
        /// </summary>
        public int DefaultInputJobsDateFrom
        {
            get
            {
                return defaultInputJobsDateFrom;
            }
            set
            {
                if (OnPropertyChanging(defaultInputJobsDateFrom, value))
                {
                    // The From value starts at 3 through the field initializer; this setter
                    // accepts any int.
                    defaultInputJobsDateFrom = value;
                    OnValidateProperty("DefaultInputJobsDateFrom");
                    OnPropertyChanged("DefaultInputJobsDateFrom");
                }
            }
        }
        /// <summary>
        /// Get/Set the users default input jobs date to
        /// </summary>
        public int DefaultInputJobsDateTo
        {
            get
            {
                return defaultInputJobsDateTo;
            }
            set
            {
                if (OnPropertyChanging(defaultInputJobsDateTo, value))
                {
                    defaultInputJobsDateTo = value;
                    OnValidateProperty("DefaultInputJobsDateTo");
                    OnPropertyChanged("DefaultInputJobsDateTo");
                }
            }
        }
        /// <summary>
        /// Get/Set the users default pod returns date range type
        /// </summary>
        public int DefaultPODReturnsDateRangeType
        {
            get
            {
                return defaultPODReturnsDateRangeType;
            }
            set
            {
                if (OnPropertyChanging(defaultPODReturnsDateRangeType, value))
                {
                    // This mirrors the input-jobs range type, for the POD returns view.
                    defaultPODReturnsDateRangeType = value;
                    OnValidateProperty("DefaultPODReturnsDateRangeType");
                    OnPropertyChanged("DefaultPODReturnsDateRangeType");
                }
            }
        }
        /// <summary>
        /// Get/Set the users default pod date from
        /// </summary>
        public int DefaultPODReturnsDateFrom
        {
            get
            {
                return defaultPODReturnsDateFrom;
            }
            set
            {
                if (OnPropertyChanging(defaultPODReturnsDateFrom, value))
                {
                    // Starts at 3, like its input-jobs counterpart.
                    defaultPODReturnsDateFrom = value;
                    OnValidateProperty("DefaultPODReturnsDateFrom");
                    OnPropertyChanged("DefaultPODReturnsDateFrom");
                }
            }
        }
        /// <summary>
        /// Get/Set the users default pod returns date to
        /// </summary>
        public int DefaultPODReturnsDateTo
        {
            get
            {
                return defaultPODReturnsDateTo;
            }
            set
            {
                if (OnPropertyChanging(defaultPODReturnsDateTo, value))
                {
                    defaultPODReturnsDateTo = value;
                    OnValidateProperty("DefaultPODReturnsDateTo");
                    OnPropertyChanged("DefaultPODReturnsDateTo");
                }
            }
        }
        /// <summary>
        /// Get/Set the users default value to show cancelled jobs for input jobs
        /// </summary>
        public bool DefaultInputJobShowCancelled
        {
            get
            {
                return defaultInputJobShowCancelled;
            }
            set
            {
                if (OnPropertyChanging(defaultInputJobShowCancelled, value))
                {
                    // Each of these three Show flags is saved and loaded as a BIT column.
                    defaultInputJobShowCancelled = value;
                    OnValidateProperty("DefaultInputJobShowCancelled");
                    OnPropertyChanged("DefaultInputJobShowCancelled");
                }
            }
        }
        /// <summary>
        /// Get/Set the users default value to show completed jobs for input jobs
        /// </summary>
        public bool DefaultInputJobShowCompleted
        {
            get
            {
                return defaultInputJobShowCompleted;
            }
            set
            {
                if (OnPropertyChanging(defaultInputJobShowCompleted, value))
                {
                    defaultInputJobShowCompleted = value;
                    OnValidateProperty("DefaultInputJobShowCompleted");
                    OnPropertyChanged("DefaultInputJobShowCompleted");
                }
            }
        }
        /// <summary>
        /// Get/Set the users default value to show invoiced jobs for input jobs
        /// </summary>
        public bool DefaultInputJobShowInvoiced
        {
            get
            {
                return defaultInputJobShowInvoiced;
            }
            set
            {
                if (OnPropertyChanging(defaultInputJobShowInvoiced, value))
                {
                    defaultInputJobShowInvoiced = value;
                    OnValidateProperty("DefaultInputJobShowInvoiced");
                    OnPropertyChanged("DefaultInputJobShowInvoiced");
                }
            }
        }
        /// <summary>
        /// Get/Set the list of user restrictions
        /// </summary>
        public List<UserRestriction> UserRestrictionCollection { get; set; }
        /// <summary>
        ///Get/Set if the user doesn't want to be notified of messaging
        /// </summary>
        public bool HideNotificationsForMessaging
        {
            get
            {
                return hideNotificationsForMessaging;
            }
            set
            {
                // Changes to the four hide-notification flags are tracked through the usual hooks
                // but are not saved by this class.
                if (OnPropertyChanging(hideNotificationsForMessaging, value))
                {
                    hideNotificationsForMessaging = value;
                    OnValidateProperty("HideNotificationsForMessaging");
                    OnPropertyChanged("HideNotificationsForMessaging");
                }
            }
        }
        /// <summary>
        ///Get/Set if the user doesn't want to be notified of WebSite Jobs
        /// </summary>
        public bool HideNotificationsForWebSiteJobs
        {
            get
            {
                return hideNotificationsForWebSiteJobs;
            }
            set
            {
                if (OnPropertyChanging(hideNotificationsForWebSiteJobs, value))
                {
                    hideNotificationsForWebSiteJobs = value;
                    OnValidateProperty("HideNotificationsForWebSiteJobs");
                    OnPropertyChanged("HideNotificationsForWebSiteJobs");
                }
            }
        }
        /// <summary>
        ///Get/Set if the user doesn't want to be notified of Partner Jobs
        /// </summary>
        public bool HideNotificationsForPartnerJobs
        {
            get
            {
                return hideNotificationsForPartnerJobs;
            }
            set
            {
                if (OnPropertyChanging(hideNotificationsForPartnerJobs, value))
                {
                    hideNotificationsForPartnerJobs = value;
                    OnValidateProperty("HideNotificationsForPartnerJobs");
                    OnPropertyChanged("HideNotificationsForPartnerJobs");
                }
            }
        }
        /// <summary>
        ///Get/Set if the user doesn't want to be notified of Pallet Network Jobs
        /// </summary>
        public bool HideNotificationsForPalletNetworkJobs
        {
            get
            {
                return hideNotificationsForPalletNetworkJobs;
            }
            set
            {
                if (OnPropertyChanging(hideNotificationsForPalletNetworkJobs, value))
                {
                    hideNotificationsForPalletNetworkJobs = value;
                    OnValidateProperty("HideNotificationsForPalletNetworkJobs");
                    OnPropertyChanged("HideNotificationsForPalletNetworkJobs");
                }
            }
        }
        /// <summary>
        ///Get/Set the Additional Filter Sql
        /// </summary>
        public string AdditionalFilterSql
        {
            get
            {
                return additionalFilterSql;
            }
            set
            {
                if (OnPropertyChanging(additionalFilterSql, value))
                {
                    // The text is kept as given; nothing in this class runs it or checks it.
                    additionalFilterSql = value;
                    OnValidateProperty("AdditionalFilterSql");
                    OnPropertyChanged("AdditionalFilterSql");
                }
            }
        }
        
        /// <summary>
        /// Get/Set whether the user is changing their password
        /// </summary>
        public bool PasswordChange
        {
            get
            {
                return passwordChange;
            }
            set
            {
                // OnPropertyChanging sees the old and new flag before any side effect takes place.
                if (OnPropertyChanging(passwordChange, value))
                {
                    passwordChange = value;
                    // Turning the flag off clears Password through its property. The chain is: set
                    // PasswordChange false, Password becomes "", Password's validation and change
                    // calls run, then PasswordChange's own. Turning the flag on leaves Password as
                    // it was.
                    if (passwordChange == false) 
                    {
                        Password = "";
                    }
                    OnValidateProperty("PasswordChange");
                    OnPropertyChanged("PasswordChange");
                }
            }
        }
        
        /// <summary>
        /// Get/Set the document security level
        /// </summary>
        public int DocSecurityLevel
        {
            get
            {
                return docSecurityLevel;
            }
            set
            {
                // Any int is accepted; the constructor starts it at 1.
                if (OnPropertyChanging(docSecurityLevel, value))
                {
                    docSecurityLevel = value;
                    OnValidateProperty("DocSecurityLevel");
                    OnPropertyChanged("DocSecurityLevel");
                }
            }
        }
        
        /// <summary>
        /// Get/Set the user cant accept leave requests
        /// </summary>
        public bool CantAcceptLeaveRequests
        {
            get
            {
                return cantAcceptLeaveRequests;
            }
            set
            {
                // The three refusal flags have no business rules and are not persisted here.
                if (OnPropertyChanging(cantAcceptLeaveRequests, value))
                {
                    cantAcceptLeaveRequests = value;
                    OnValidateProperty("CantAcceptLeaveRequests");
                    OnPropertyChanged("CantAcceptLeaveRequests");
                }
            }
        }
        
        /// <summary>
        /// Get/Set the user cant accept expense claims
        /// </summary>
        public bool CantAcceptExpenseClaims
        {
            get
            {
                return cantAcceptExpenseClaims;
            }
            set
            {
                if (OnPropertyChanging(cantAcceptExpenseClaims, value))
                {
                    cantAcceptExpenseClaims = value;
                    OnValidateProperty("CantAcceptExpenseClaims");
                    OnPropertyChanged("CantAcceptExpenseClaims");
                }
            }
        }
        
        /// <summary>
        /// Get/Set the user cant approve timesheets
        /// </summary>
        public bool CantApproveTimesheets
        {
            get
            {
                return cantApproveTimesheets;
            }
            set
            {
                if (OnPropertyChanging(cantApproveTimesheets, value))
                {
                    cantApproveTimesheets = value;
                    OnValidateProperty("CantApproveTimesheets");
                    OnPropertyChanged("CantApproveTimesheets");
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Initialize the business rules.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            // The base rules are registered first; the three rules below are added on top of them.
            base.InitializeBusinessRules();
            // The rule reads the userName field when it is evaluated, not when it is registered,
            // so it always checks the current value. Both null and "" fail.
            AddBusinessRule(new BusinessRule("UserName", "The username cannot be blank", 
                new DelegateBusinessRule(() =>
                    {
                        return !string.IsNullOrEmpty(userName);
                    }
               )));
            // Same shape as the username rule: a null or empty company code is rejected.
            AddBusinessRule(new BusinessRule("CompanyCode", "The company code cannot be blank", 
                new DelegateBusinessRule(() =>
                    {
                        return !string.IsNullOrEmpty(companyCode);
                    }
               )));
            // Two cases make a blank password fail. A new user with "" fails. An existing user
            // with PasswordChange true and null fails. An existing user with PasswordChange false
            // and "" passes.
            AddBusinessRule(new BusinessRule("Password", "The password cannot be blank", 
                new DelegateBusinessRule(() =>
                    {
                        // IsNew comes from the base object; a brand-new user must always have a
                        // password.
                        if (IsNew == true && string.IsNullOrEmpty(password))
                        {
                            return false;
                        }
                        
                        // An existing user only needs a password when a change is under way.
                        if (passwordChange == true && string.IsNullOrEmpty(password))
                        {
                            return false;
                        }
                        
                        // Every other combination passes, including an existing user whose
                        // password has just been cleared by turning PasswordChange off.
                        return true;
                    }
               )));
        }

        /// <summary>
        /// Writes this user as a new row in the Users table inside the current Transaction. Encrypt
        /// runs first so that the personal fields reach the insert as ciphertext. Decrypt then puts
        /// the plain values back in memory, whether or not the insert succeeds. Every encrypted
        /// field is set through its property, so each one raises change and validation events in
        /// both directions.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Encrypt runs outside the inner try. If it throws partway, the finally is never
                // reached, Decrypt does not run, and any fields already encrypted stay encrypted
                // in memory; the outer catch still logs and rethrows.
                Encrypt();
                try
                {
                // The command is disposed when this block ends, after the insert has run or
                // failed.
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // The column list and parameter list both have 41 entries, in the same order
                    // as InsertSql and CreateTableCommand. A new column needs an entry in all of
                    // these.
                    cmd.CommandText = @"INSERT INTO Users ([UserID], [Username], [Password], [CompanyID], [CompanyCode], [PrimaryContact], [Title], [Surname], [Forename], [Access], [Exchange], [Lang], [Tips], [GroupID], [DocumentRoot], [AddedBy], [DateAdded], [UpdatedBy], [Updated], [CreatedBy], [StyleSheet], [EmailAddress], [ContactNumber], [NewPassword], [AllowMapRefresh], [TimeZoneNameId], [Id], [Active], [DefaultDepotId], [DateTimeCreated], [DateTimeUpdated], [DefaultInputJobsDateRangeType], [DefaultInputJobsDateFrom], [DefaultInputJobsDateTo], [DefaultPODReturnsDateRangeType], [DefaultPODReturnsDateFrom], [DefaultPODReturnsDateTo], [DefaultInputJobShowCancelled], [DefaultInputJobShowCompleted], [DefaultInputJobShowInvoiced], [ExcludeFromMessaging] )  VALUES (@UserID, @Username, @Password, @CompanyID, @CompanyCode, @PrimaryContact, @Title, @Surname, @Forename, @Access, @Exchange, @Lang, @Tips, @GroupID, @DocumentRoot, @AddedBy, @DateAdded, @UpdatedBy, @Updated, @CreatedBy, @StyleSheet, @EmailAddress, @ContactNumber, @NewPassword, @AllowMapRefresh, @TimeZoneNameId, @Id, @Active, @DefaultDepotId, @DateTimeCreated, @DateTimeUpdated, @DefaultInputJobsDateRangeType, @DefaultInputJobsDateFrom, @DefaultInputJobsDateTo, @DefaultPODReturnsDateRangeType, @DefaultPODReturnsDateFrom, @DefaultPODReturnsDateTo, @DefaultInputJobShowCancelled, @DefaultInputJobShowCompleted, @DefaultInputJobShowInvoiced, @ExcludeFromMessaging)";
                    // The base Id is written to the UserID column, while TMSUserId is written to
                    // the Id column further down. LoadFromReader reads the two back the same way
                    // round.
                    DatabaseCommand.Add(cmd.Parameters, "@UserID", SqlDbType.Int).Value = Id;
                    DatabaseCommand.Add(cmd.Parameters, "@Username", SqlDbType.VarChar, 50).Value = userName;
                    // The fields are read directly at this point, so the personal ones carry the
                    // ciphertext Encrypt has just produced.
                    DatabaseCommand.Add(cmd.Parameters, "@Password", SqlDbType.VarChar, 50).Value = password;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyCode", SqlDbType.VarChar, 50).Value = companyCode;
                    DatabaseCommand.Add(cmd.Parameters, "@PrimaryContact", SqlDbType.VarChar, 50).Value = primaryContact;
                    DatabaseCommand.Add(cmd.Parameters, "@Title", SqlDbType.VarChar, 50).Value = title;
                    DatabaseCommand.Add(cmd.Parameters, "@Surname", SqlDbType.VarChar, 50).Value = surname;
                    DatabaseCommand.Add(cmd.Parameters, "@Forename", SqlDbType.VarChar, 50).Value = forename;
                    DatabaseCommand.Add(cmd.Parameters, "@Access", SqlDbType.VarChar, 50).Value = access;
                    DatabaseCommand.Add(cmd.Parameters, "@Exchange", SqlDbType.SmallInt).Value = exchange;
                    DatabaseCommand.Add(cmd.Parameters, "@Lang", SqlDbType.Int).Value = lang;
                    DatabaseCommand.Add(cmd.Parameters, "@Tips", SqlDbType.VarChar, 50).Value = tips;
                    DatabaseCommand.Add(cmd.Parameters, "@GroupId", SqlDbType.VarChar, 50).Value = groupId;
                    DatabaseCommand.Add(cmd.Parameters, "@DocumentRoot", SqlDbType.VarChar, 50).Value = documentRoot;
                    DatabaseCommand.Add(cmd.Parameters, "@AddedBy", SqlDbType.VarChar, 50).Value = addedBy;
                    // A null DateAdded is passed as a null value, since boxing an empty nullable
                    // yields null.
                    DatabaseCommand.Add(cmd.Parameters, "@DateAdded", SqlDbType.DateTime).Value = dateAdded;
                    DatabaseCommand.Add(cmd.Parameters, "@UpdatedBy", SqlDbType.VarChar, 50).Value = updatedBy;
                    DatabaseCommand.Add(cmd.Parameters, "@Updated", SqlDbType.DateTime).Value = updated;
                    DatabaseCommand.Add(cmd.Parameters, "@CreatedBy", SqlDbType.Int).Value = createdBy;
                    // int.MaxValue is the size for the unbounded NVARCHAR stylesheet column.
                    DatabaseCommand.Add(cmd.Parameters, "@StyleSheet", SqlDbType.NVarChar, int.MaxValue).Value = styleSheet;
                    DatabaseCommand.Add(cmd.Parameters, "@EmailAddress", SqlDbType.NVarChar, 255).Value = emailAddress;
                    DatabaseCommand.Add(cmd.Parameters, "@ContactNumber", SqlDbType.VarChar, 30).Value = contactNumber;
                    DatabaseCommand.Add(cmd.Parameters, "@NewPassword", SqlDbType.VarChar, 50).Value = newPassword;
                    DatabaseCommand.Add(cmd.Parameters, "@AllowMapRefresh", SqlDbType.Bit).Value = allowMapRefresh;
                    // The long field goes into an Int parameter, matching the INT column.
                    DatabaseCommand.Add(cmd.Parameters, "@TimeZoneNameId", SqlDbType.Int).Value = timeZoneNameId;
                    // TMSUserId fills the BIGINT Id column, which is the key Delete matches on.
                    DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = TMSUserId;
                    // Active and the two DateTime stamps come from the base object, not from
                    // fields of this class.
                    DatabaseCommand.Add(cmd.Parameters, "@Active", SqlDbType.Bit).Value = Active;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultDepotId", SqlDbType.BigInt).Value = defaultDepotId;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultInputJobsDateRangeType", SqlDbType.Int).Value = defaultInputJobsDateRangeType;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultInputJobsDateFrom", SqlDbType.Int).Value = defaultInputJobsDateFrom;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultInputJobsDateTo", SqlDbType.Int).Value = defaultInputJobsDateTo;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultPODReturnsDateRangeType", SqlDbType.Int).Value = defaultPODReturnsDateRangeType;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultPODReturnsDateFrom", SqlDbType.Int).Value = defaultPODReturnsDateFrom;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultPODReturnsDateTo", SqlDbType.Int).Value = defaultPODReturnsDateTo;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultInputJobShowCancelled", SqlDbType.Bit).Value = defaultInputJobShowCancelled;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultInputJobShowCompleted", SqlDbType.Bit).Value = defaultInputJobShowCompleted;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultInputJobShowInvoiced", SqlDbType.Bit).Value = defaultInputJobShowInvoiced;
                    DatabaseCommand.Add(cmd.Parameters, "@ExcludeFromMessaging", SqlDbType.Bit).Value = excludeFromMessaging;
                    // The insert joins the object's Transaction, so it is committed or rolled back
                    // together with whatever else that transaction holds.
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
                }
                finally
                {
                // Decrypt runs before the exception reaches the outer catch. By the time an error
                // is logged, the fields already hold plain values again.
                Decrypt();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and then rethrown, so callers still see the failure.
                ErrorLogger.WriteLog(ex);
                // Rethrowing the caught exception object passes the same error up after logging.
                throw ex;
            }
        }

        /// <summary>
        /// Builds insert text for one user from an XML element, passing SqlHelper the element
        /// together with each field name and its CLR type. The 41 entries follow the InsertSql
        /// column order one for one. "Id" sits where [UserID] is, and "TMSUserId" where [Id] is.
        /// </summary>
        public static string GenerateInsert(XElement user)
        {
            return SqlHelper.GenerateInsert(user, new Dictionary<dynamic, Type>()
            {
                {"Id", typeof(long)},
                {"UserName", typeof(string)},
                {"Password", typeof(string)},
                {"CompanyId", typeof(int)},
                {"CompanyCode", typeof(string)},
                {"PrimaryContact", typeof(string)},
                {"Title", typeof(string)},
                {"Surname", typeof(string)},
                {"Forename", typeof(string)},
                {"Access", typeof(string)},
                {"Exchange", typeof(Int16)},
                {"Lang", typeof(int)},
                {"Tips", typeof(string)},
                {"GroupId", typeof(string)},
                {"DocumentRoot", typeof(string)},
                {"AddedBy", typeof(string)},
                {"DateAdded", typeof(DateTime?)},
                {"UpdatedBy", typeof(string)},
                {"Updated", typeof(DateTime?)},
                {"CreatedBy", typeof(int)},
                {"StyleSheet", typeof(string)},
                {"EmailAddress", typeof(string)},
                {"ContactNumber", typeof(string)},
                {"NewPassword", typeof(string)},
                {"AllowMapRefresh", typeof(bool)},
                {"TimeZoneNameId", typeof(long)},
                {"TMSUserId", typeof(long)},
                {"Active", typeof(bool)},
                {"DefaultDepotId", typeof(long)},
                {"DateTimeCreated", typeof(DateTime?)},
                {"DateTimeUpdated", typeof(DateTime?)},
                {"DefaultInputJobsDateRangeType", typeof(int)},
                {"DefaultInputJobsDateFrom", typeof(int)},
                {"DefaultInputJobsDateTo", typeof(int)},
                {"DefaultPODReturnsDateRangeType", typeof(int)},
                {"DefaultPODReturnsDateFrom", typeof(int)},
                {"DefaultPODReturnsDateTo", typeof(int)},
                {"DefaultInputJobShowCancelled", typeof(bool)},
                {"DefaultInputJobShowCompleted", typeof(bool)},
                {"DefaultInputJobShowInvoiced", typeof(bool)},
                {"ExcludeFromMessaging", typeof(bool)}
            });
        }
        
        /// <summary>
        /// The statement ends at VALUES, so a caller appends one or more value tuples to it. Its
        /// columns match Save's insert and the dictionary in GenerateInsert in order.
        /// </summary>
        public const string InsertSql = @"INSERT INTO Users ([UserID], [Username], [Password], [CompanyID], [CompanyCode], [PrimaryContact], [Title], [Surname], [Forename], [Access], [Exchange], [Lang], [Tips], [GroupID], [DocumentRoot], [AddedBy], [DateAdded], [UpdatedBy], [Updated], [CreatedBy], [StyleSheet], [EmailAddress], [ContactNumber], [NewPassword], [AllowMapRefresh], [TimeZoneNameId], [Id], [Active], [DefaultDepotId], [DateTimeCreated], [DateTimeUpdated], [DefaultInputJobsDateRangeType], [DefaultInputJobsDateFrom], [DefaultInputJobsDateTo], [DefaultPODReturnsDateRangeType], [DefaultPODReturnsDateFrom], [DefaultPODReturnsDateTo], [DefaultInputJobShowCancelled], [DefaultInputJobShowCompleted], [DefaultInputJobShowInvoiced], [ExcludeFromMessaging] )  VALUES ";

        /// <summary>
        /// Removes this user's row by matching the Id column against TMSUserId, not against the
        /// base Id. It uses the same Transaction as Save and has no logging wrapper of its own.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Every row whose Id equals TMSUserId is removed. With TMSUserId left at 0, that
                // means rows stored with Id 0.
                cmd.CommandText = @"DELETE FROM [Users] WHERE Id = @Id";
                DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = TMSUserId;
                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
            }

        }
        
        /// <summary>
        /// Returns the CREATE TABLE text for the local Users table. The interpolation writes
        /// int.MaxValue as 2147483647 in the StyleSheet column size.
        /// </summary>
        public static string CreateTableCommand()
        {
            // Six columns are NOT NULL: UserID, Username, Id, DefaultDepotId, DateTimeCreated and
            // DateTimeUpdated. A Save with a null creation or update stamp conflicts with them.
            return $@"CREATE TABLE [Users]([UserID] [INT] NOT NULL, [Username] [VARCHAR](50) NOT NULL, [Password] [VARCHAR](50) NULL, [CompanyID] [INT] NULL, [CompanyCode] [VARCHAR](50) NULL, [PrimaryContact] [VARCHAR](50) NULL, [Title] [VARCHAR](50) NULL, [Surname] [VARCHAR](50) NULL, [Forename] [VARCHAR] (50) NULL, [Access] [VARCHAR](50) NULL, [Exchange] [SMALLINT] NULL, [Lang] [INT] NULL, [Tips] [VARCHAR](50) NULL, [GroupID] [VARCHAR] (50) NULL, [DocumentRoot] [VARCHAR](50) NULL, [AddedBy] [VARCHAR](50) NULL, [DateAdded] [DATETIME] NULL, [UpdatedBy] [VARCHAR](50) NULL, [Updated] [DATETIME] NULL, [CreatedBy] [INT] NULL, [StyleSheet] [NVARCHAR]({int.MaxValue}) NULL, [EmailAddress] [NVARCHAR](255) NULL, [ContactNumber] [VARCHAR](30) NULL, [NewPassword] [VARCHAR](50) NULL, [AllowMapRefresh] [BIT] NULL, [TimeZoneNameId] [INT] NULL, [Id] [BIGINT] NOT NULL, [Active] [BIT] NULL, [DefaultDepotId] [BIGINT] NOT NULL, [DateTimeCreated] [DATETIME] NOT NULL, [DateTimeUpdated] [DATETIME] NOT NULL, [DefaultInputJobsDateRangeType] [INT] NULL, [DefaultInputJobsDateFrom] [INT] NULL, [DefaultInputJobsDateTo] [INT] NULL, [DefaultPODReturnsDateRangeType] [INT] NULL, [DefaultPODReturnsDateFrom] [INT] NULL, [DefaultPODReturnsDateTo] [INT] NULL, [DefaultInputJobShowCancelled] [BIT] NULL, [DefaultInputJobShowCompleted] [BIT] NULL, [DefaultInputJobShowInvoiced] [BIT] NULL,[ExcludeFromMessaging] [BIT] NULL);";
        }

        /// <summary>
        /// The index orders rows by Active and then UserID, which suits lookups of active users by
        /// their base id.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return @"CREATE INDEX [IX_Users_Active_UserID] ON [Users] ([Active] ASC, [UserID] ASC);";
        }
        
        /// <summary>
        /// Deletes every row but keeps the table and its index.
        /// </summary>
        public static string ClearTableCommand()
        {
            return @"DELETE FROM Users;";
        }

        /// <summary>
        /// Fills this object from the current reader row by column name. Most values go straight
        /// into fields, so no setter hooks run for them. The ten fields that Save encrypts are
        /// copied as stored, and Decrypt is not called here.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            // The UserID column feeds the base Id, mirroring Save.
            Id = DataField.GetValue<long>(reader["UserID"]);
            // Writing the field, not the property, skips OnPropertyChanging, validation and change
            // notification for this value.
            userName = DataField.GetValue<string>(reader["Username"]);
            password = DataField.GetValue<string>(reader["Password"]);
            // CompanyId, Active and the two timestamps are base properties, so their own setters
            // decide how the loaded values are handled.
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            companyCode = DataField.GetValue<string>(reader["CompanyCode"]);
            primaryContact = DataField.GetValue<string>(reader["PrimaryContact"]);
            title = DataField.GetValue<string>(reader["Title"]);
            surname = DataField.GetValue<string>(reader["Surname"]);
            forename = DataField.GetValue<string>(reader["Forename"]);
            access = DataField.GetValue<string>(reader["Access"]);
            // The SMALLINT column is read back as Int16 to match the field type.
            exchange = DataField.GetValue<Int16>(reader["Exchange"]);
            lang = DataField.GetValue<int>(reader["Lang"]);
            tips = DataField.GetValue<string>(reader["Tips"]);
            groupId = DataField.GetValue<string>(reader["GroupID"]);
            documentRoot = DataField.GetValue<string>(reader["DocumentRoot"]);
            addedBy = DataField.GetValue<string>(reader["AddedBy"]);
            // Both nullable dates are read as DateTime? so that a stored null can come through as
            // null.
            dateAdded = DataField.GetValue<DateTime?>(reader["DateAdded"]);
            updatedBy = DataField.GetValue<string>(reader["UpdatedBy"]);
            updated = DataField.GetValue<DateTime?>(reader["Updated"]);
            createdBy = DataField.GetValue<int>(reader["CreatedBy"]);
            styleSheet = DataField.GetValue<string>(reader["StyleSheet"]);
            emailAddress = DataField.GetValue<string>(reader["EmailAddress"]);
            contactNumber = DataField.GetValue<string>(reader["ContactNumber"]);
            newPassword = DataField.GetValue<string>(reader["NewPassword"]);
            allowMapRefresh = DataField.GetValue<bool>(reader["AllowMapRefresh"]);
            // The INT column is read as a long to match the field.
            timeZoneNameId = DataField.GetValue<long>(reader["TimeZoneNameId"]);
            // TMSUserId is set through its property, so its change hooks run, unlike most
            // neighbouring fields.
            TMSUserId = DataField.GetValue<long>(reader["Id"]);
            Active = DataField.GetValue<bool>(reader["Active"]);
            defaultDepotId = DataField.GetValue<long>(reader["DefaultDepotId"]);
            DateTimeCreated = DataField.GetValue<DateTime?>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime?>(reader["DateTimeUpdated"]);
            defaultInputJobsDateRangeType = DataField.GetValue<int>(reader["DefaultInputJobsDateRangeType"]);
            // The initializer defaults of 3 are replaced here by whatever the row holds.
            defaultInputJobsDateFrom = DataField.GetValue<int>(reader["DefaultInputJobsDateFrom"]);
            defaultInputJobsDateTo = DataField.GetValue<int>(reader["DefaultInputJobsDateTo"]);
            defaultPODReturnsDateRangeType = DataField.GetValue<int>(reader["DefaultPODReturnsDateRangeType"]);
            defaultPODReturnsDateFrom = DataField.GetValue<int>(reader["DefaultPODReturnsDateFrom"]);
            defaultPODReturnsDateTo = DataField.GetValue<int>(reader["DefaultPODReturnsDateTo"]);
            defaultInputJobShowCancelled = DataField.GetValue<bool>(reader["DefaultInputJobShowCancelled"]);
            defaultInputJobShowCompleted = DataField.GetValue<bool>(reader["DefaultInputJobShowCompleted"]);
            defaultInputJobShowInvoiced = DataField.GetValue<bool>(reader["DefaultInputJobShowInvoiced"]);
            excludeFromMessaging = DataField.GetValue<bool>(reader["ExcludeFromMessaging"]);
        }

        /// <summary>
        /// Replaces ten personal fields with the encryption manager's output, each through its
        /// property. The manager is resolved from DependencyService on every line. CompanyCode,
        /// Access and the numeric and flag fields are left as they are.
        /// </summary>
        public override void Encrypt()
        {
            // Each line reads the current plain value through the getter and writes the result
            // back through the setter. Running Encrypt twice without a Decrypt in between would
            // encrypt already-encrypted text.
            UserName = DependencyService.Get<IEncryptionManager>().Encrypt(UserName);
            Password = DependencyService.Get<IEncryptionManager>().Encrypt(Password);
            Title = DependencyService.Get<IEncryptionManager>().Encrypt(Title);
            Surname = DependencyService.Get<IEncryptionManager>().Encrypt(Surname);
            Forename = DependencyService.Get<IEncryptionManager>().Encrypt(Forename);
            AddedBy = DependencyService.Get<IEncryptionManager>().Encrypt(AddedBy);
            UpdatedBy = DependencyService.Get<IEncryptionManager>().Encrypt(UpdatedBy);
            EmailAddress = DependencyService.Get<IEncryptionManager>().Encrypt(EmailAddress);
            ContactNumber = DependencyService.Get<IEncryptionManager>().Encrypt(ContactNumber);
            NewPassword = DependencyService.Get<IEncryptionManager>().Encrypt(NewPassword);
        }

        /// <summary>
        /// Reverses Encrypt for the same ten fields in the same order; the two lists must stay
        /// identical. Save calls it in its finally block, and code that loads an encrypted row
        /// calls it itself.
        /// </summary>
        public override void Decrypt()
        {
            // As in Encrypt, each value goes back through its property, so the setter hooks see
            // the plain value being restored.
            UserName = DependencyService.Get<IEncryptionManager>().Decrypt(UserName);
            Password = DependencyService.Get<IEncryptionManager>().Decrypt(Password);
            Title = DependencyService.Get<IEncryptionManager>().Decrypt(Title);
            Surname = DependencyService.Get<IEncryptionManager>().Decrypt(Surname);
            Forename = DependencyService.Get<IEncryptionManager>().Decrypt(Forename);
            AddedBy = DependencyService.Get<IEncryptionManager>().Decrypt(AddedBy);
            UpdatedBy = DependencyService.Get<IEncryptionManager>().Decrypt(UpdatedBy);
            EmailAddress = DependencyService.Get<IEncryptionManager>().Decrypt(EmailAddress);
            ContactNumber = DependencyService.Get<IEncryptionManager>().Decrypt(ContactNumber);
            NewPassword = DependencyService.Get<IEncryptionManager>().Decrypt(NewPassword);
        }
    }
}
