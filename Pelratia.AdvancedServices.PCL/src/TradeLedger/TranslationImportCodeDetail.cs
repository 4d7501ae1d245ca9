/*
 * Carries one code translation record on CompanyDataObject: an incoming code, our own code and
 * description, a record type and id, and a partnership id. Most setters go through
 * OnPropertyChanging, then store, validate and notify. OurCode and OurDescription instead store
 * and notify unconditionally, with no change check and no validation.
 */
#region Using Statements

using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Core.ObjectModel;
#endregion
namespace Pelratia.AdvancedServices.TradeLedger
{
    public class TranslationImportCodeDetail : CompanyDataObject
    {
        #region Member Variables
        /// <summary>
        /// ourCode and ourDescription are initialised here, while incomingCode and recordType are
        /// set in the constructor. companyPartnershipsId and recordId stay at 0 until they are
        /// assigned.
        /// </summary>
        private string ourCode = "";
        private string ourDescription = "";
        private long companyPartnershipsId;

        #endregion

        #region Public Properties
        public long CompanyPartnershipsId
        {
            get
            {
                return companyPartnershipsId;
            }
            set
            {
                if (OnPropertyChanging(companyPartnershipsId, value))
                {
                    companyPartnershipsId = value;
                    OnValidateProperty("CompanyPartnershipsId");
                    OnPropertyChanged("CompanyPartnershipsId");
                }

            }
        }
        private TranslatedCodeDetailRecordType recordType;
        private long recordId;
        private string incomingCode;




        public string OurCode
        {
            get
            {
                return ourCode;
            }
            set
            {


                // Unlike the other setters, this one never consults OnPropertyChanging or
                // OnValidateProperty. Assigning the same value again still raises
                // OnPropertyChanged, and nothing can veto the change.
                ourCode = value;

                OnPropertyChanged("OurCode");


            }
        }




        public string OurDescription
        {
            get
            {
                return ourDescription;
            }
            set
            {


                // This follows the same unguarded store-and-notify path as OurCode.
                ourDescription = value;

                OnPropertyChanged("OurDescription");


            }
        }



        public TranslatedCodeDetailRecordType RecordType
        {
            get
            {
                return recordType;
            }
            set
            {

                if (OnPropertyChanging(recordType, value))
                {
                    recordType = value;
                    OnValidateProperty("RecordType");
                    OnPropertyChanged("RecordType");
                }

            }
        }

        public long RecordId
        {
            get
            {
                return recordId;
            }
            set
            {

                if (OnPropertyChanging(recordId, value))
                {
                    recordId = value;
                    OnValidateProperty("RecordId");
                    OnPropertyChanged("RecordId");
                }

            }
        }

        public string IncomingCode
        {
            get
            {
                return incomingCode;
            }
            set
            {

                if (OnPropertyChanging(incomingCode, value))
                {
                    incomingCode = value;
                    OnValidateProperty("IncomingCode");
                    OnPropertyChanged("IncomingCode");
                }

            }
        }

        #endregion

        #region Constructors and Destructors
        public TranslationImportCodeDetail()
        {
            // A new detail is typed as CustomerCode until RecordType is set. incomingCode is
            // cleared to "" so it is not null on creation, while ourCode and ourDescription are
            // already initialised where they are declared.
            recordType = TranslatedCodeDetailRecordType.CustomerCode;
            incomingCode = "";
        }
        #endregion

    }

}
