/*
 * Holds one tax line of a posting, with its code, rate, goods value and tax value, keyed to the
 * posting by TransactionGuid. The setters use the same check, store, validate and notify pattern
 * as Posting, and only code gets a default.
 */
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    public class TaxAnalysis : CompanyDataObject
    {
        private string   transactionGuid;
        private string   code;
        /// <summary>
        /// Rate, goods value and tax value are stored independently, and nothing here computes
        /// taxValue from goodsValue and rate.
        /// </summary>
        private double   rate;
        private double   goodsValue;
        private double   taxValue;
        
        //
        // Properties
        //

        public string TransactionGuid
        {
            get
            {
                return transactionGuid;
            }
            set
            {
                // Assignment, validation and notification happen only when OnPropertyChanging
                // returns true.
                if (OnPropertyChanging(transactionGuid, value))
                {
                    transactionGuid = value;
                    OnValidateProperty("TransactionGuid");
                    OnPropertyChanged("TransactionGuid");
                }
            }
        }

        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }

        public double Rate
        {
            get
            {
                return rate;
            }
            set
            {
                if (OnPropertyChanging(rate, value))
                {
                    rate = value;
                    OnValidateProperty("Rate");
                    OnPropertyChanged("Rate");
                }
            }
        }

        public double GoodsValue
        {
            get
            {
                return goodsValue;
            }
            set
            {
                if (OnPropertyChanging(goodsValue, value))
                {
                    goodsValue = value;
                    OnValidateProperty("GoodsValue");
                    OnPropertyChanged("GoodsValue");
                }
            }
        }

        public double TaxValue
        {
            get
            {
                return taxValue;
            }
            set
            {
                if (OnPropertyChanging(taxValue, value))
                {
                    taxValue = value;
                    OnValidateProperty("TaxValue");
                    OnPropertyChanged("TaxValue");
                }
            }
        }

        //
        // Constructor
        //

        public TaxAnalysis() : base()
        {
            // Only code starts empty. transactionGuid stays null and the three doubles stay 0
            // until they are set.
            code = "";
        }
    }
}
