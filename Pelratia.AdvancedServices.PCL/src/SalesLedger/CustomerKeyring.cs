/*
 * Groups a named list of CustomerKey records under a username and password. The three strings use
 * the guarded setter: OnPropertyChanging must return true before the field is written, validated
 * and announced. The key list works differently. It is created along with the object, and its
 * setter replaces the list and raises OnPropertyChanged without consulting OnPropertyChanging or
 * calling OnValidateProperty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelratia.AdvancedServices;

namespace Pelratia.AdvancedServices.SalesLedger
{
    public class CustomerKeyring : Pelratia.AdvancedServices.Core.ObjectModel.DataObject
    {
        #region Properties

        private string username;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Username is required.")]
        public string Username
        {
            get { return username; }
            set
            {
                if (OnPropertyChanging(username, value))
                {
                    username = value;
                    OnValidateProperty("Username");
                    OnPropertyChanged("Username");
                }
            }
        }

        private string password;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Password is required.")]
        public string Password
        {
            get { return password; }
            set
            {
                if (OnPropertyChanging(password, value))
                {
                    password = value;
                    OnValidateProperty("Password");
                    OnPropertyChanged("Password");
                }
            }
        }
        private string name;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Name is required.")]
        public string Name
        {
            get { return name; }
            set
            {
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Adding or removing keys changes this List in place and raises no notification; only
        /// assigning a new list through KeyCollection does. That setter accepts null and raises the
        /// change even when the same list is assigned again.
        /// </summary>
        private List<CustomerKey> keyCollection = new List<CustomerKey>();

        [DataMember]
        public List<CustomerKey> KeyCollection
        {
            get { return keyCollection; }
            set
            {
                keyCollection = value;
                OnPropertyChanged("KeyCollection");
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The three Required strings start empty, and Required rejects empty strings by default
        /// under DataAnnotations, so a new keyring fails those checks until real values are set.
        /// </summary>
        public CustomerKeyring()
        {
            this.username = "";
            this.password = "";
            this.name = "";
        }

        #endregion
    }
}
