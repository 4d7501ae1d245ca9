namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    using System;

    using Pelratia.AdvancedServices.Jobs;
    using Pelratia.AdvancedServices.DataClient.ViewModel;

    using Xamarin.Forms;
    using Environment = System.Environment;

    public class AboutModel : BaseView
    {
        #region Private Fields

        private string address;
        private string officeTelephone;
        private string supportTelephone;
        private string copyrightInformation;
        private string website;
        #endregion

        /// <summary>
        /// Gets the address.
        /// </summary>
        public string Address
        {
            get
            {
                 // Because the check is IsNullOrEmpty, assigning null or an empty string through
                 // the setter doesn't stick: the next read puts the default multi-line text back.
                 if (string.IsNullOrEmpty(address))
                 {
                    // Each line ends with Environment.NewLine, including the last, so the text
                    // carries a trailing line break.
                    address = "1 Sample Court" +
                    Environment.NewLine + "Sample Business Park" +
                    Environment.NewLine + "Sampletown" +
                    Environment.NewLine + "Samplecounty" +
                    Environment.NewLine + "AB1 2CD"+
                    Environment.NewLine;
                 }

                return address;

                
            }

            set
            {
                address = value;
            }
        }
        

        /// <summary>
        /// Gets the office telephone.
        /// </summary>
        public string OfficeTelephone
        {
            get
            {
                // No setter exists, so this default is the only value the property can return.
                if (string.IsNullOrEmpty(officeTelephone))
                {
                    officeTelephone = "+44 (0) 100 000 0001";
                }

                return officeTelephone;
            }
        }


        /// <summary>
        /// Gets the support telephone.
        /// </summary>
        public string SupportTelephone
        {
            get
            {
                if (string.IsNullOrEmpty(supportTelephone))
                {
                    supportTelephone = "+44 (0) 100 000 0002";
                }
                return supportTelephone;
            }
        }

        public string CopyrightInformation
        {
            get
            {
                if (string.IsNullOrEmpty(copyrightInformation))
                {
                    // Only Android gets its own document; iOS, UWP and any other platform fall
                    // through to the second link. The choice is cached in the field, so it is made
                    // once per instance.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        
                        copyrightInformation = "https://portal.vendor.example/CopyrightInformation/HEREAndroidCopyright.pdf";
                    }
                    else
                    {
                       copyrightInformation = "https://portal.vendor.example/CopyrightInformation/HEREiOSCopyright.pdf";
                    }
                }

                return copyrightInformation;
            }
        }

        public string Website
        {
            get
            {

                // On iOS the getter returns an empty string before touching the cache, so the
                // field stays unset there and every read returns empty.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    return "";
                }
                
                if (string.IsNullOrEmpty(website))
                {
                    website = "http://www.vendor.example/";
                    
                }

                return website;
            }
        }

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutModel"/> class.
        /// </summary>
        public AboutModel()
        {

        }

        #endregion
    }
}
