/*
 * Holds one customer's connection details for proof-of-delivery exports, along with the layout
 * text for the export document, the pattern for file names and a switch that picks SFTP over plain
 * FTP. The constructor writes the backing fields directly, so none of the setter hooks run while
 * the object is built. After that, every setter passes the old and new value to
 * OnPropertyChanging. Only when that call returns true does the setter store the value and then
 * call OnValidateProperty and OnPropertyChanged with the property's name, so validation always
 * comes before listeners are told.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// Per-customer settings for sending proof-of-delivery exports to an FTP site.
    /// </summary>
    public class PODDataExportSettings : CompanyDataObject
    {
        /// <summary>
        /// Unlike the account-keyed records, no BeginInitialize or MarkClean call wraps these
        /// defaults, so nothing here marks a fresh object as new or clean.
        /// </summary>
        public PODDataExportSettings()
            : base()
        {
            this.Id = 0;
            this.CompanyId = 0;
            // A customer id of zero is only the starting value; nothing in this class rejects zero
            // or a negative id.
            this.customerId = 0;
            // Every text setting starts empty, not null.
            this.ftpSite = "";
            this.ftpUserName = "";
            this.ftpPassword = "";
            this.podExportDocStructure = "";
            this.filenameStructure = "";
            // Plain FTP is the default until UseSftp is set.
            this.useSftp = false;
        }

        #region Properties

        private int customerId;
        public int CustomerId
        {
            get { return customerId; }
            set
            {
                // The same literal name goes to both the validation call and the change call, so
                // renaming the property without updating both strings would leave them reporting
                // the old name.
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value;
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        private string ftpSite;
        public string FtpSite
        {
            get { return ftpSite; }
            set
            {
                // A null assignment takes the same path and is stored as given, so the empty
                // default only lasts until the first assignment.
                if (OnPropertyChanging(ftpSite, value))
                {
                    ftpSite = value;
                    OnValidateProperty("FtpSite");
                    OnPropertyChanged("FtpSite");
                }
            }
        }

        private string ftpUserName;
        public string FtpUserName
        {
            get { return ftpUserName; }
            set
            {
                if (OnPropertyChanging(ftpUserName, value))
                {
                    ftpUserName = value;
                    OnValidateProperty("FtpUserName");
                    OnPropertyChanged("FtpUserName");
                }
            }
        }

        /// <summary>
        /// Held as given, and raises the same change and validation events as the other fields.
        /// </summary>
        private string ftpPassword;
        public string FtpPassword
        {
            get { return ftpPassword; }
            set
            {
                if (OnPropertyChanging(ftpPassword, value))
                {
                    ftpPassword = value;
                    OnValidateProperty("FtpPassword");
                    OnPropertyChanged("FtpPassword");
                }
            }
        }

        /// <summary>
        /// Layout text for the export document; its format is read elsewhere.
        /// </summary>
        private string podExportDocStructure;
        public string PodExportDocStructure
        {
            get { return podExportDocStructure; }
            set
            {
                if (OnPropertyChanging(podExportDocStructure, value))
                {
                    podExportDocStructure = value;
                    OnValidateProperty("PodExportDocStructure");
                    OnPropertyChanged("PodExportDocStructure");
                }
            }
        }

        /// <summary>
        /// Pattern text for exported file names; it starts empty.
        /// </summary>
        private string filenameStructure;
        public string FilenameStructure
        {
            get { return filenameStructure; }
            set
            {
                if (OnPropertyChanging(filenameStructure, value))
                {
                    filenameStructure = value;
                    OnValidateProperty("FilenameStructure");
                    OnPropertyChanged("FilenameStructure");
                }
            }
        }

        private bool useSftp;
        public bool UseSftp
        {
            get { return useSftp; }
            set
            {
                // Switching between FTP and SFTP goes through the same change path as the text
                // settings, so a listener sees a protocol change the same way it sees any other
                // edit.
                if (OnPropertyChanging(useSftp, value))
                {
                    useSftp = value;
                    OnValidateProperty("UseSftp");
                    OnPropertyChanged("UseSftp");
                }
            }
        }
        #endregion
    }
}
