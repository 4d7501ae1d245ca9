using System;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// This holds the company id for QuareZa-specific logic.
    /// </summary>
    public static class QuareZa
    {
        #region Public Constants

        public const Int32 COMPANY_ID = 70001097;

        #endregion
    }
}
