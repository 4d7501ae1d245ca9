/*
 * Enables job weights only for the running company COMPANY_ID when the selected status extra
 * exactly equals PICKEDUP_PROGRESSCODE; the string match is case-sensitive and a null selection
 * returns false.
 */
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    public static class SyteBex
    {
        #region Constants

        /// <summary>
        /// The COMPANY_ID of SyteBex
        /// </summary>
        public const int COMPANY_ID = 130003268;
        public static string PICKEDUP_PROGRESSCODE = "PKUP";

        #endregion

        public static bool ShouldEnableJobWeights(string selectedStatusExtra)
        {
            return Application.CompanyId == COMPANY_ID && selectedStatusExtra == PICKEDUP_PROGRESSCODE;
        }
        
    }
}
