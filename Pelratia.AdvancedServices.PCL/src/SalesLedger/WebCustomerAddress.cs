/*
 * Models an address attached to a customer, together with a typed collection of such addresses.
 * The structured Address object and the separate AddressString and Postcode values are set
 * independently, and no code here keeps them in step. Every setter passes through
 * OnPropertyChanging, then validates and raises a notification.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.SalesLedger
{
    [Serializable]
    public class WebCustomerAddress : CompanyDataObject
    {
        private int customerId;
        /// <summary>
        /// This starts as null. ToString relies on this field alone, not on addressString.
        /// </summary>
        private Address address;
        /// <summary>
        /// This is a free-text form of the address, independent of the Address object above.
        /// </summary>
        private string addressString;
        private string postcode;
        /// <summary>
        /// The country id is a long, while customerId is an int.
        /// </summary>
        private long countryId;
        private bool tailLift;


        public int CustomerId
        {
            get { return customerId; }
            set
            {
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value;
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        public Address Address
        {
            get { return address; }
            set
            {
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                    OnPropertyChanged("Address");
                }
            }
        }

        public string AddressString
        {
            get { return addressString; }
            set
            {
                if (OnPropertyChanging(addressString, value))
                {
                    addressString = value;
                    OnValidateProperty("AddressString");
                    OnPropertyChanged("AddressString");
                }
            }
        }

        public string Postcode
        {
            get { return postcode; }
            set
            {
                if (OnPropertyChanging(postcode, value))
                {
                    postcode = value;
                    OnValidateProperty("Postcode");
                    OnPropertyChanged("Postcode");
                }
            }
        }

        public long CountryId
        {
            get { return countryId; }
            set
            {
                if (OnPropertyChanging(countryId, value))
                {
                    countryId = value;
                    OnValidateProperty("CountryId");
                    OnPropertyChanged("CountryId");
                }
            }
        }

        public bool TailLift
        {
            get { return tailLift; }
            set
            {
                if (OnPropertyChanging(tailLift, value))
                {
                    tailLift = value;
                    OnValidateProperty("TailLift");
                    OnPropertyChanged("TailLift");
                }
            }
        }

        /// <summary>
        /// The strings start empty. Address stays null, and CustomerId, CountryId and TailLift keep
        /// their zero or false defaults.
        /// </summary>
        public WebCustomerAddress()
            : base()
        {
            addressString = "";
            postcode = "";
        }

        public override string ToString()
        {
            // This returns an empty string until Address has been set. With the constructor defaults,
            // Address is still null here.
            return address != null ? address.ToString() : "";
        }
    }

    /// <summary>
    /// A typed collection of WebCustomerAddress items that adds no members of its own.
    /// </summary>
    [Serializable]
    public class WebCustomerAddressCollection : BaseObjectCollection<WebCustomerAddress>
    {

    }
}
