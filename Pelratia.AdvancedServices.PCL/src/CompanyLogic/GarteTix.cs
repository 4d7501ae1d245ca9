/*
 * Declares a single public integer constant holding a company identifier, and no methods, fields
 * or other members.
 */
using System;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Synchronisation;


namespace Pelratia.AdvancedServices.CompanyLogic
{
    public class GarteTix
    {
        #region Members

        public const Int32 COMPANY_ID = 82839;
        #endregion
    }
}
