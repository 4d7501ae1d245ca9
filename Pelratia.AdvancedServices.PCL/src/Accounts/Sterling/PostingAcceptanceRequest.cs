/*
 * Carries a company id and the list of posting guids whose latest acceptance status is wanted. It
 * is the shape that PostingAcceptanceCollection.Fill deserializes and then checks against the
 * caller's company.
 */
using System.Collections.Generic;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    public class PostingAcceptanceRequest : CompanyDataObject
    {
        private List<string> transactionGuidCollection;
        
        //
        // Properties
        //

        public List<string> TransactionGuidCollection
        {
            get
            {
                return transactionGuidCollection;
            }
            set
            {
                if (OnPropertyChanging(transactionGuidCollection, value))
                {
                    transactionGuidCollection = value;
                    OnValidateProperty("TransactionGuidCollection");
                    OnPropertyChanged("TransactionGuidCollection");
                }
            }
        }

        //
        // Constructor
        //

        public PostingAcceptanceRequest() : base()
        {
            // The list is created empty so deserialization or callers can add guids to it.
            transactionGuidCollection = new List<string>();
        }
    }
}
