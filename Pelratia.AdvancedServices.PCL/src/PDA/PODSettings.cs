/*
 * Holds per-company POD settings as strings: FTP site, user name and password, an error
 * notification address and a directory. The setters follow the shared OnPropertyChanging, write,
 * validate, notify pattern. The constructor only sets each field to an empty string. It uses no
 * BeginInitialize bracket and assigns neither CompanyId, IsNew nor a clean state.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class PODSettings : CompanyDataObject
    {
        #region Fields

        private string ftpSite;
        private string ftpUsername;
        private string ftpPassword;
        private string errorNotificationAddress;
        private string directory;

        #endregion

        #region Properties

        public string FtpSite
        {
            get { return ftpSite; }
            set { if (OnPropertyChanging(ftpSite, value)) { ftpSite = value; OnValidateProperty("FtpSite"); OnPropertyChanged("FtpSite"); } }
        }

        public string FtpUsername
        {
            get { return ftpUsername; }
            set { if (OnPropertyChanging(ftpUsername, value)) { ftpUsername = value; OnValidateProperty("FtpUsername"); OnPropertyChanged("FtpUsername"); } }
        }

        public string FtpPassword
        {
            get { return ftpPassword; }
            set { if (OnPropertyChanging(ftpPassword, value)) { ftpPassword = value; OnValidateProperty("FtpPassword"); OnPropertyChanged("FtpPassword"); } }
        }

        public string ErrorNotificationAddress
        {
            get { return errorNotificationAddress; }
            set { if (OnPropertyChanging(errorNotificationAddress, value)) { errorNotificationAddress = value; OnValidateProperty("ErrorNotificationAddress"); OnPropertyChanged("ErrorNotificationAddress"); } }
        }

        public string Directory
        {
            get { return directory; }
            set { if (OnPropertyChanging(directory, value)) { directory = value; OnValidateProperty("Directory"); OnPropertyChanged("Directory"); } }
        }
        #endregion

        public PODSettings()
        {
            // Empty strings rather than null, so reading a property on a new object never yields
            // null unless a setter later assigns it.
            ftpSite = "";
            ftpUsername = "";
            ftpPassword = "";
            errorNotificationAddress = "";
            directory = "";
        }

    }

}
