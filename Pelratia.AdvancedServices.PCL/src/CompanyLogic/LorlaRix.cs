using System;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// This holds the company id for LorlaRix-specific logic.
    /// </summary>
    public static class LorlaRix
    {
        #region Public Constants

        public const Int32 COMPANY_ID = 58550;

        #endregion
    }
}
