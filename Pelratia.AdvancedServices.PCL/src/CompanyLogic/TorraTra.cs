using System;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// This holds the company id for TorraTra-specific logic.
    /// </summary>
    public static class TorraTra
    {
        #region Public Constants

        public const Int32 COMPANY_ID = 9497;

        #endregion
    }
}
