/*
 * Extends the mobile startup information with the collection of navigation places, and after the
 * base data is saved it asks that collection to refresh its cache.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Navigation
{
    /// <summary>
    /// The Satnav <see cref="MobileStartupInformationBase"/>.
    /// </summary>
    public class NavigationStartupInformation : MobileStartupInformationBase
    {
        /// <summary>
        /// The places.
        /// </summary>
        private NavigationPlaceCollection navigationPlaceCollection;

        #region Properties

        /// <summary>
        /// Gets or sets the places.
        /// </summary>
        public NavigationPlaceCollection NavigationPlaceCollection
        {
            get
            {
                return navigationPlaceCollection;
            }
            set
            {
                if (OnPropertyChanging(navigationPlaceCollection, value))
                {
                    navigationPlaceCollection = value;
                    OnValidateProperty("NavigationPlaceCollection");
                    OnPropertyChanged("NavigationPlaceCollection");
                }
            }
        }

        #endregion

        /// <exclude />
        public override void Save()
        {
            try
            {
                base.Save();

                // Reached only after base.Save returns, so a failure in the base save skips the
                // refresh; with no collection assigned the refresh is skipped as well.
                if(navigationPlaceCollection != null)
                    navigationPlaceCollection.RefreshCache();
            } 
            catch (Exception exc)
            {
                // The error is logged and then rethrown with a bare throw, which keeps the
                // original stack trace for the caller.
                ErrorLogger.WriteLog(exc);
                throw;
            }
        }
    }
}
