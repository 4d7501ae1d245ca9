/*
 * Holds a company's settings for one delivery depot: the depot number, an FTP site, a username and
 * password, and a status code with extra status text. All six properties are strings. Each setter
 * stores its value only when OnPropertyChanging returns true, then validates and announces the
 * change by name. The constructor sets every field to an empty string directly, bypassing the
 * setters. Unlike the interface and tracking-event constructors, it does not assign CompanyId, so
 * that value is whatever the base class gives it.
 */
using System.Xml.Serialization;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.POD
{
    public class PF_Settings : Core.ObjectModel.CompanyDataObject
    {
        #region Business Properties

        /// <summary>
        /// A string, like DeliveryDepotNumber on PF_EPODInterface, so values such as "007" and "7"
        /// are distinct.
        /// </summary>
        private string deliveryDepotNumber;

        public string DeliveryDepotNumber
        {
            get { return deliveryDepotNumber; }
            set
            {
                if (OnPropertyChanging(deliveryDepotNumber, value) == true)
                {
                    deliveryDepotNumber = value;
                    OnValidateProperty("DeliveryDepotNumber");
                    OnPropertyChanged("DeliveryDepotNumber");
                }
            }
        } //DeliveryDepotNumber

        /// <summary>
        /// The site, username and password are independent strings. Nothing here checks that they
        /// are filled in together.
        /// </summary>
        private string ftpSite;

        public string FtpSite
        {
            get { return ftpSite; }
            set
            {
                if (OnPropertyChanging(ftpSite, value) == true)
                {
                    ftpSite = value;
                    OnValidateProperty("FtpSite");
                    OnPropertyChanged("FtpSite");
                }
            }
        } //FtpSite

        private string ftpUsername;

        public string FtpUsername
        {
            get { return ftpUsername; }
            set
            {
                if (OnPropertyChanging(ftpUsername, value) == true)
                {
                    ftpUsername = value;
                    OnValidateProperty("FtpUsername");
                    OnPropertyChanged("FtpUsername");
                }
            }
        } //FtpUsername

        private string ftpPassword;

        public string FtpPassword
        {
            get { return ftpPassword; }
            set
            {
                if (OnPropertyChanging(ftpPassword, value) == true)
                {
                    ftpPassword = value;
                    OnValidateProperty("FtpPassword");
                    OnPropertyChanged("FtpPassword");
                }
            }
        } //FtpPassword

        /// <summary>
        /// StatusCode and StatusExtra are separate free-text fields. Neither is validated against a
        /// list in this class.
        /// </summary>
        private string statusCode;

        public string StatusCode
        {
            get { return statusCode; }
            set
            {
                if (OnPropertyChanging(statusCode, value) == true)
                {
                    statusCode = value;
                    OnValidateProperty("StatusCode");
                    OnPropertyChanged("StatusCode");
                }
            }
        } //StatusCode

        private string statusExtra;

        public string StatusExtra
        {
            get { return statusExtra; }
            set
            {
                if (OnPropertyChanging(statusExtra, value) == true)
                {
                    statusExtra = value;
                    OnValidateProperty("StatusExtra");
                    OnPropertyChanged("StatusExtra");
                }
            }
        } //StatusExtra

        #endregion

        /// <summary>
        /// Because the fields are written directly, construction raises no change or validation
        /// events.
        /// </summary>
        public PF_Settings()
        {
            deliveryDepotNumber = "";
            ftpSite = "";
            ftpUsername = "";
            ftpPassword = "";
            statusCode = "";
            statusExtra = "";
        }
    }
}
