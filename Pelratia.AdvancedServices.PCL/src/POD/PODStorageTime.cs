/*
 * Pairs a company-scoped account string with a month count. Both properties are plain field
 * accessors with no hook calls, and the constructor leaves the defaults, a null account and zero
 * months.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    public class PODStorageTime : CompanyDataObject
    {
        public PODStorageTime()
        {
        }

        #region Properties

        private string account;
        public string Account
        {
            get { return this.account; }
            set { this.account = value; }
        }

        private int months;
        public int Months
        {
            get { return this.months; }
            set { this.months = value; }
        }
        #endregion
    }
}
