/*
 * Holds a company's name, address, contact details and fleet name as bindable state. Each setter
 * stores the new value and then raises PropertyChanged with that property's name, with no equality
 * check, so assigning an unchanged value still notifies listeners.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Core
{
    public class ActiveCompanyDetails : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local before the null test keeps a handler removed on
            // another thread between the check and the call from causing a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Starts as an empty string, while contactDetails and fleetName start as null.
        /// </summary>
        private string companyName = "";
        public string CompanyName
        {
            get { return companyName; }
            set
            {
                companyName = value;
                OnPropertyChanged("CompanyName");
            }
        }

        /// <summary>
        /// Starts as a new Core Address, so its type is NotSet.
        /// </summary>
        private Address address = new Address();
        public Address Address
        {
            get { return address; }
            set
            {
                address = value;
                OnPropertyChanged("Address");
            }
        }

        private string contactDetails;
        public string ContactDetails
        {
            get { return contactDetails; }
            set
            {
                contactDetails = value;
                OnPropertyChanged("ContactDetails");
            }
        }

        private string fleetName;
        public string FleetName
        {
            get { return fleetName; }
            set
            {
                fleetName = value;
                OnPropertyChanged("FleetName");
            }
        }         
    }
}
