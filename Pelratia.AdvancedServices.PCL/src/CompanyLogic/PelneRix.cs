using System;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// This holds the company id for PelneRix-specific logic.
    /// </summary>
    public static class PelneRix
    {
        #region Public Constants

        public const Int32 COMPANY_ID = 11586;

        #endregion
    }
}
