using System;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// This holds the company id for TelraLix-specific logic.
    /// </summary>
    public static class TelraLix
    {
        #region Public Constants

        public const Int32 COMPANY_ID = 87310;

        #endregion
    }
}
