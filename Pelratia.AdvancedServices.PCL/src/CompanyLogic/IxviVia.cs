using System;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// This holds the company id and job selection rule names for IxviVia-specific logic.
    /// </summary>
    public static class IxviVia
    {
        #region Public Constants

        public const Int32 COMPANY_ID = 130000050;

        //The name of the global job selection rule to determine job types
        public const String FARMCOLLECTION_JOBSELECTIONRULENAME = "VALNETOFARMCOLLECTIONSELECTIONRULE";
        /// <summary>
        /// These names are matched against rule names exactly, so the string values must not
        /// change.
        /// </summary>
        public const String FARMDELIVERY_JOBSELECTIONRULENAME = "VALNETOFARMDELIVERYSELECTIONRULE";
        public const String DAIRYCOLLECTION_JOBSELECTIONRULENAME = "VALNETODAIRYCOLLECTIONSELECTIONRULE";
        public const String DAIRYDELIVERY_JOBSELECTIONRULENAME = "VALNETODAIRYDELIVERYSELECTIONRULE";
        #endregion
    }
}
