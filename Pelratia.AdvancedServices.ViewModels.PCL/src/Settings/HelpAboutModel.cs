/*
 * Values for a help and about screen, each computed on first read and cached in a field. Address
 * and the telephone numbers fall back to fixed text, while the assembly list and version number
 * come from the IPelratiaEnvironment service resolved through DependencyService. Because each
 * getter tests with IsNullOrEmpty, an empty value is treated like an unset one and is recomputed.
 */
using System;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class HelpAboutModel : BaseView
    {
        private string address;
        private string officeTelephone;
        private string supportTelephone;
        private string assemblies;
        private string versionNumber;
        private string website;

        #region Address

        public string Address
        {
            get
            {
                if (string.IsNullOrEmpty(address))
                {
                    address =
                        "1 Sample Court" + Environment.NewLine +
                        "Sample Business Park" + Environment.NewLine +
                        "Sampletown" + Environment.NewLine +
                        "Sampleshire" + Environment.NewLine +
                        "AB1 2CD" + Environment.NewLine;
                }

                return address;
            }
            // A value set here replaces the default; setting null or an empty string brings the
            // default back on the next read.
            set { address = value; }
        }

        #endregion

        #region OfficeTelephone
        public string OfficeTelephone
        {
            get
            {
                if (string.IsNullOrEmpty(officeTelephone)) { officeTelephone = "+44 (0) 100 000 0001"; }

                return officeTelephone;
            }
        }

        #endregion

        #region SupportTelephone

        public string SupportTelephone
        {
            get
            {
                if (string.IsNullOrEmpty(supportTelephone)) { supportTelephone = "+44 (0) 100 000 0002"; }

                return supportTelephone;
            }
        }

        #endregion

        #region Assemblies

        public string Assemblies
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(assemblies))
                    {
                        var version = DependencyService.Get<IPelratiaEnvironment>().GetAssemblies();

                        // Built only while the field is empty: assembly names starting with
                        // "pelratia", "mas" or "vehicle", in any letter case, are appended one per
                        // line and all others are skipped.
                        foreach (var item in version)
                        {
                            if (item.FullName.StartsWith("pelratia", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Keeps the text before ", Culture", so "Name, Version=…,
                                // Culture=neutral, PublicKeyToken=null" becomes "Name, Version=…".
                                assemblies += item.FullName.Substring(0, item.FullName.IndexOf(", Culture")) + Environment.NewLine;
                            }
                            else if (item.FullName.StartsWith("mas", StringComparison.CurrentCultureIgnoreCase))
                            {
                                assemblies += item.FullName.Substring(0, item.FullName.IndexOf(", Culture")) + Environment.NewLine;
                            }
                            else if (item.FullName.StartsWith("vehicle", StringComparison.CurrentCultureIgnoreCase))
                            {
                                assemblies += item.FullName.Substring(0, item.FullName.IndexOf(", Culture")) + Environment.NewLine;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On any exception the error is logged and whatever text was built so far is
                    // returned.
                    ErrorLogger.WriteLog(ex);
                }

                return assemblies;
            }
            set
            {
                assemblies = value;
            }
        }

        #endregion

        #region VersionNumber
        public string VersionNumber
        {
            get
            {
                if (string.IsNullOrEmpty(versionNumber))
                {
                    // Asked for once; later reads return the cached string unless it came back
                    // empty.
                    versionNumber = DependencyService.Get<IPelratiaEnvironment>().GetVersionNumber();
                }

                return versionNumber;
            }
        }

        #endregion

        #region Website

        public string Website
        {
            get
            {
                // On iOS the website is always empty and the field is never filled.
                if (Device.RuntimePlatform == Device.iOS) return string.Empty;
                if (string.IsNullOrEmpty(website)) { website = "http://www.vendor.example/"; }

                return website;
            }
        }

        #endregion
    }
}
