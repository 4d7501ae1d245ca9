namespace Pelratia.AdvancedServices.Jobs
{
    using System;
    using System.Runtime.CompilerServices;
    using Core;
    using Core.ObjectModel;

    /// <summary>
    ///     An Standard Address for AFM
    /// </summary>
    public class StandardAddress : CompanyDataObject
    {
        #region Properties

        /// <summary>
        ///     Name of the Job
        /// </summary>
        public string JobName
        {
            get => jobName;
            set
            {
                // Every setter follows the same order: the base class is asked first and may
                // refuse the change, then the field is written, then the property is validated,
                // and only then are listeners told, so handlers always see the new value with its
                // validation state already updated.
                if (OnPropertyChanging(jobName, value))
                {
                    // When the base class reports no change, the field stays as it was and neither
                    // validation nor notification runs.
                    jobName = value;
                    // OnValidateProperty and OnPropertyChanged take no name here, so they rely on
                    // the caller member name being supplied at compile time; moving these calls
                    // into a helper would report the helper's name instead of the property's.
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Address of the Job
        /// </summary>
        public Address Address
        {
            get => address;
            set
            {
                // Replacing Address clears addressAsString, so AddressAsString is rebuilt from the
                // new address when next read.
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    addressAsString = null;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Address of the Job as a String
        /// </summary>
        public string AddressAsString
        {
            get
            {
                // The cached text is rebuilt from Address only while it is null or empty, so once
                // it has been set or filled it is kept until Address is replaced.
                if (string.IsNullOrEmpty(addressAsString))
                {
                    // With no Address and nothing cached the getter returns the null or empty
                    // cached value unchanged.
                    if (address != null)
                        addressAsString = address.ToMultiLineString;
                }

                return addressAsString;
            }
            set
            {
                if (OnPropertyChanging(addressAsString, value))
                {
                    addressAsString = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Contact Name
        /// </summary>
        public string ContactName
        {
            get => contactName;
            set
            {
                if (OnPropertyChanging(contactName, value))
                {
                    contactName = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Contact Email
        /// </summary>
        public string ContactEmail
        {
            get => contactEmail;
            set
            {
                if (OnPropertyChanging(contactEmail, value))
                {
                    contactEmail = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Contact Fax
        /// </summary>
        public string ContactFax
        {
            get => contactFax;
            set
            {
                if (OnPropertyChanging(contactFax, value))
                {
                    contactFax = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Contact Telephone
        /// </summary>
        public string ContactTelephone
        {
            get => contactTelephone;
            set
            {
                if (OnPropertyChanging(contactTelephone, value))
                {
                    contactTelephone = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Who this was submitted by
        /// </summary>
        public string SubmittedBy
        {
            get => submittedBy;
            set
            {
                if (OnPropertyChanging(submittedBy, value))
                {
                    submittedBy = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Date this entry was submitted
        /// </summary>
        public DateTime? EnteredDate
        {
            // Null means no entry date has been recorded.
            get => enteredDate;
            set
            {
                if (OnPropertyChanging(enteredDate, value))
                {
                    enteredDate = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Exchange Id
        /// </summary>
        public int? ExchangeId
        {
            get => exchangeId;
            set
            {
                if (OnPropertyChanging(exchangeId, value))
                {
                    exchangeId = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Travelling Conteiner Post Code
        /// </summary>
        public string TPostCode
        {
            get => tPostCode;
            set
            {
                if (OnPropertyChanging(tPostCode, value))
                {
                    tPostCode = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Override if the address is on a 'do not deliver' zone
        /// </summary>
        public bool? Override
        {
            // Null is kept apart from false, so an unset override can be told from one explicitly
            // turned off.
            get => overrideFlag;
            set
            {
                if (OnPropertyChanging(overrideFlag, value))
                {
                    overrideFlag = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Additional Notes associated with the address
        /// </summary>
        public string Notes
        {
            get => notes;
            set
            {
                if (OnPropertyChanging(notes, value))
                {
                    notes = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Instructions associated with the delivery of this address
        /// </summary>
        public string Instructions
        {
            get => instructions;
            set
            {
                if (OnPropertyChanging(instructions, value))
                {
                    instructions = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Area the address belongs to
        /// </summary>
        public string Area
        {
            get => area;
            set
            {
                if (OnPropertyChanging(area, value))
                {
                    area = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Depot the address belongs to
        /// </summary>
        public string Depot
        {
            get => depot;
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Flags whether the address is 'Shared'
        /// </summary>
        public int? ShareStatus
        {
            // Null is kept apart from any number, so an unset share status can be told from an
            // explicitly stored one.
            get => shareStatus;
            set
            {
                if (OnPropertyChanging(shareStatus, value))
                {
                    shareStatus = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Collection Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? CollectionConfig1
        {
            // The five collection and five delivery options are all nullable, so each one has
            // three states: unset, true or false.
            get => collectionConfig1;
            set
            {
                if (OnPropertyChanging(collectionConfig1, value))
                {
                    collectionConfig1 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Collection Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? CollectionConfig2
        {
            get => collectionConfig2;
            set
            {
                if (OnPropertyChanging(collectionConfig2, value))
                {
                    collectionConfig2 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Collection Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? CollectionConfig3
        {
            get => collectionConfig3;
            set
            {
                if (OnPropertyChanging(collectionConfig3, value))
                {
                    collectionConfig3 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Collection Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? CollectionConfig4
        {
            get => collectionConfig4;
            set
            {
                if (OnPropertyChanging(collectionConfig4, value))
                {
                    collectionConfig4 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Collection Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? CollectionConfig5
        {
            get => collectionConfig5;
            set
            {
                if (OnPropertyChanging(collectionConfig5, value))
                {
                    collectionConfig5 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Delivery Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? DeliveryConfig1
        {
            get => deliveryConfig1;
            set
            {
                if (OnPropertyChanging(deliveryConfig1, value))
                {
                    deliveryConfig1 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Delivery Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? DeliveryConfig2
        {
            get => deliveryConfig2;
            set
            {
                if (OnPropertyChanging(deliveryConfig2, value))
                {
                    deliveryConfig2 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Delivery Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? DeliveryConfig3
        {
            get => deliveryConfig3;
            set
            {
                if (OnPropertyChanging(deliveryConfig3, value))
                {
                    deliveryConfig3 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Delivery Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? DeliveryConfig4
        {
            get => deliveryConfig4;
            set
            {
                if (OnPropertyChanging(deliveryConfig4, value))
                {
                    deliveryConfig4 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Specific Delivery Configuration parameter - this can be Sent from the Agent to the
        ///     message queue
        /// </summary>
        public bool? DeliveryConfig5
        {
            get => deliveryConfig5;
            set
            {
                if (OnPropertyChanging(deliveryConfig5, value))
                {
                    deliveryConfig5 = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Routing Code for this address
        /// </summary>
        public string RoutingCode
        {
            // Stored exactly as given; no format is checked here.
            get => routingCode;
            set
            {
                if (OnPropertyChanging(routingCode, value))
                {
                    routingCode = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        ///     Display as a String
        /// </summary>
        /// <returns>
        ///     A String that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Address is read without a null check, so calling ToString before an Address is
            // assigned throws a NullReferenceException.
            return Address.ToPipedString();
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Every field starts at its default, null for the references and nullable values, since
        /// this class defines no constructor or initialisers.
        /// </summary>
        private string jobName;

        private Address address;

        private string addressAsString;

        private string contactName;

        private string contactEmail;

        private string contactFax;

        private string contactTelephone;

        private string submittedBy;

        private System.DateTime? enteredDate;
        private int? exchangeId;
        private string tPostCode;
        private bool? overrideFlag;

        private string notes;

        private string instructions;

        private string area;

        private string depot;

        private int? shareStatus;

        private bool? collectionConfig1;

        private bool? collectionConfig2;

        private bool? collectionConfig3;

        private bool? collectionConfig4;

        private bool? collectionConfig5;

        private bool? deliveryConfig1;

        private bool? deliveryConfig2;

        private bool? deliveryConfig3;

        private bool? deliveryConfig4;

        private bool? deliveryConfig5;

        private string routingCode;

        #endregion Fields
    }
}
