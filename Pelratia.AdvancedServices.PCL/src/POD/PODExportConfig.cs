/*
 * Stores the delivery site, credentials, document layout, file name pattern and an integer status
 * for one account. The constructor brackets its defaults with BeginInitialize and EndInitialize
 * and marks the object new and clean, so a freshly built config shows no pending edits. Each later
 * edit goes through a setter that asks OnPropertyChanging first. Only on approval does the setter
 * store the value, run OnValidateProperty and raise OnPropertyChanged under the property's name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// Export settings keyed by account text rather than customer id.
    /// </summary>
    public class PODExportConfig : CompanyDataObject
    {
        /// <summary>
        /// Defaults go straight into fields inside the bracket, so no setter runs and
        /// OnPropertyChanging is never consulted for them.
        /// </summary>
        public PODExportConfig() : base()
        {
            // Defaults are set between BeginInitialize and EndInitialize, then MarkClean runs, so
            // a new object starts clean and flagged IsNew.
            this.BeginInitialize();
            this.account = "";
            // Status is a plain int whose values are not defined here; zero is the default.
            this.status = 0;
            this.ftpSite = "";
            this.ftpUsername = "";
            this.ftpPassword = "";
            this.docStructure = "";
            this.filenameStructure = "";
            // IsNew is set before MarkClean so the object counts as new but not changed.
            this.IsNew = true;
            this.MarkClean();
            this.EndInitialize();
        }

        #region Properties

        /// <summary>
        /// Account is free text and is not trimmed or compared to anything in this class, so empty
        /// and whitespace-only values are stored as given if OnPropertyChanging accepts them.
        /// </summary>
        private string account;
        public string Account
        {
            get { return account; }
            set
            {
                // OnValidateProperty runs after the field is already assigned, so a value it finds
                // invalid is still stored; only OnPropertyChanging can stop the assignment.
                if(OnPropertyChanging(account, value))
                {
                    account = value;
                    OnValidateProperty("Account");
                    OnPropertyChanged("Account");
                }
            }
        }

        /// <summary>
        /// Any int passes to OnPropertyChanging, negatives included, because this class enforces no
        /// range on Status.
        /// </summary>
        private int status;
        public int Status
        {
            get { return status; }
            set
            {
                if(OnPropertyChanging(status, value))
                {
                    status = value;
                    OnValidateProperty("Status");
                    OnPropertyChanged("Status");
                }
            }
        }

        private string ftpSite;
        public string FtpSite
        {
            get { return ftpSite; }
            set
            {
                if(OnPropertyChanging(ftpSite, value))
                {
                    ftpSite = value;
                    OnValidateProperty("FtpSite");
                    OnPropertyChanged("FtpSite");
                }
            }
        }

        private string ftpUsername;
        public string FtpUsername
        {
            get { return ftpUsername; }
            set
            {
                if(OnPropertyChanging(ftpUsername, value))
                {
                    ftpUsername = value;
                    OnValidateProperty("FtpUsername");
                    OnPropertyChanged("FtpUsername");
                }
            }
        }

        private string ftpPassword;
        public string FtpPassword
        {
            get { return ftpPassword; }
            set
            {
                if(OnPropertyChanging(ftpPassword, value))
                {
                    ftpPassword = value;
                    OnValidateProperty("FtpPassword");
                    OnPropertyChanged("FtpPassword");
                }
            }
        }

        private string docStructure;
        public string DocStructure
        {
            get { return docStructure; }
            set
            {
                if(OnPropertyChanging(docStructure, value))
                {
                    docStructure = value;
                    OnValidateProperty("DocStructure");
                    OnPropertyChanged("DocStructure");
                }
            }
        }

        private string filenameStructure;
        public string FilenameStructure
        {
            get { return filenameStructure; }
            set
            {
                if(OnPropertyChanging(filenameStructure, value))
                {
                    filenameStructure = value;
                    OnValidateProperty("FilenameStructure");
                    OnPropertyChanged("FilenameStructure");
                }
            }
        }
        #endregion
    }
}
