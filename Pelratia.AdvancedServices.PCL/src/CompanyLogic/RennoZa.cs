/*
 * Limits a job-volumes switch to one company: ShouldEnableJobVolumes returns true only for that
 * company's id together with the departed progress code.
 */
using System;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;


namespace Pelratia.AdvancedServices.CompanyLogic
{
    public static class RennoZa
    {
        #region Members

        public const Int32 COMPANY_ID = 80004404;
        public const string DEPARTED_PROGRESSCODE = "DEP";
        #endregion

        #region Methods

        public static bool ShouldEnableJobVolumes (string selectedStatusExtra)
        {
            // Both parts use ==, so the string test is ordinal and case-sensitive, and a null
            // status extra returns false.
            return Core.Application.CompanyId == COMPANY_ID && selectedStatusExtra == DEPARTED_PROGRESSCODE;
        }
        #endregion
    }
}
