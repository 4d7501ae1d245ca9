using System;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// This holds the company id for LordaZo-specific logic.
    /// </summary>
    public static class LordaZo
    {
        #region Public Constants

        public const Int32 COMPANY_ID = 60003636;

        #endregion
    }
}
