/*
 * Holds one customer contact's name, e-mail, telephone, three free-text fields and enabled and
 * deleted flags as a CompanyDataObject with change notification and validation. Each property
 * setter goes through the same steps: it asks OnPropertyChanging whether to proceed, stores the
 * value, then calls OnValidateProperty and OnPropertyChanged with the property's name. The
 * constructor sets defaults without going through the setters. InitializeBusinessRules registers
 * rules keyed by property name. Each rule is a delegate that reads the fields when it is
 * evaluated, not when it is registered.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// Customer contact who can be sent ETA messages by e-mail or by telephone.
    /// </summary>
    public class LocationETAContact : CompanyDataObject
    {
        /// <summary>
        /// Zero means no customer is assigned. Only values greater than zero pass the rule, so a
        /// negative ID such as -5 also fails.
        /// </summary>
        private int customerId;
        private String contactName;
        private String contactEmail;
        private String contactTelephone;
        private String additional1;
        private String additional2;
        private String additional3;
        private bool isEnabled;
        private bool isDeleted;


        public int CustomerId
        {
            get { return customerId; }
            set
            {
                // The field changes only when OnPropertyChanging returns true. If it returns
                // false, nothing is stored and neither validation nor notification runs.
                if (OnPropertyChanging(customerId, value))
                {
                    this.customerId = value;

                    // This is called after the field is stored, so the rule delegates read the new
                    // value rather than the old one.
                    this.OnValidateProperty("CustomerId");
                    // The name strings passed here must match the names the rules are registered
                    // under in InitializeBusinessRules. A misspelt name would leave this
                    // property's rules unconnected to its changes.
                    this.OnPropertyChanged("CustomerId");
                }
            }
        }

        public String ContactName
        {
            get { return contactName; }
            set
            {
                if (OnPropertyChanging(contactName, value))
                {
                    this.contactName = value;

                    this.OnValidateProperty("ContactName");
                    this.OnPropertyChanged("ContactName");
                }
            }
        }

        public String ContactEmail
        {
            get { return contactEmail; }
            set
            {
                if (OnPropertyChanging(contactEmail, value))
                {
                    this.contactEmail = value;

                    this.OnValidateProperty("ContactEmail");
                    this.OnPropertyChanged("ContactEmail");
                }
            }
        }

        public String ContactTelephone
        {
            get { return contactTelephone; }
            set
            {
                if (OnPropertyChanging(contactTelephone, value))
                {
                    this.contactTelephone = value;

                    this.OnValidateProperty("ContactTelephone");
                    this.OnPropertyChanged("ContactTelephone");
                }
            }
        }

        /// <summary>
        /// The three additional fields have a 1000-character limit but no blank rule, so leaving
        /// them empty is valid.
        /// </summary>
        public String Additional1
        {
            get { return additional1; }
            set
            {
                if (OnPropertyChanging(additional1, value))
                {
                    this.additional1 = value;

                    this.OnValidateProperty("Additional1");
                    this.OnPropertyChanged("Additional1");
                }
            }
        }

        public String Additional2
        {
            get { return additional2; }
            set
            {
                if (OnPropertyChanging(additional2, value))
                {
                    this.additional2 = value;

                    this.OnValidateProperty("Additional2");
                    this.OnPropertyChanged("Additional2");
                }
            }
        }

        public String Additional3
        {
            get { return additional3; }
            set
            {
                if (OnPropertyChanging(additional3, value))
                {
                    this.additional3 = value;

                    this.OnValidateProperty("Additional3");
                    this.OnPropertyChanged("Additional3");
                }
            }
        }

        /// <summary>
        /// No business rule reads this flag, so either value is valid.
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (OnPropertyChanging(isEnabled, value))
                {
                    this.isEnabled = value;

                    this.OnValidateProperty("IsEnabled");
                    this.OnPropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// Setting this to true only changes the flag. No field is cleared, and no rule here reads
        /// it.
        /// </summary>
        public bool IsDeleted
        {
            get { return isDeleted; }
            set
            {
                if (OnPropertyChanging(isDeleted, value))
                {
                    this.isDeleted = value;

                    this.OnValidateProperty("IsDeleted");
                    this.OnPropertyChanged("IsDeleted");
                }
            }
        }

        public LocationETAContact()
        {
            // Fields are set directly between BeginInitialize and EndInitialize, and MarkClean
            // runs before EndInitialize. This keeps the default values from counting as user
            // changes.
            this.BeginInitialize();

            // With these defaults, a new contact fails the customer ID rule, the name rule, and
            // the shared e-mail and telephone rule under both of its names.
            this.customerId = 0;
            this.contactName = "";
            this.contactEmail = "";
            this.contactTelephone = "";
            this.additional1 = "";
            this.additional2 = "";
            this.additional3 = "";
            // New contacts start enabled.
            this.isEnabled = true;
            this.isDeleted = false;

            this.MarkClean();

            this.EndInitialize();
        }

        #region Business rules

        public override void InitializeBusinessRules()
        {
            // The base rules are registered first, and the rules below are added to them.
            base.InitializeBusinessRules();

            // Zero, the constructor default, fails this rule, so a customer must be assigned
            // before the contact is valid.
            AddBusinessRule(new BusinessRule("CustomerId", "The customer ID must be set.", new DelegateBusinessRule(delegate { return customerId > 0; })));

            // Only null or "" fails this rule. A name made of spaces, such as "  ", passes.
            AddBusinessRule(new BusinessRule("ContactName", "The contact name cannot be blank.", new DelegateBusinessRule(delegate { return !string.IsNullOrEmpty(contactName); })));

            // The same check is registered under both ContactEmail and ContactTelephone so the
            // error appears on either field. Filling in just one of them clears the error on both.
            AddBusinessRule(new BusinessRule("ContactEmail", "The contact e-mail and the contact telephone cannot both be blank.", new DelegateBusinessRule(delegate { return OnValidateContactDetails(); })));
            AddBusinessRule(new BusinessRule("ContactTelephone", "The contact e-mail and the contact telephone cannot both be blank.", new DelegateBusinessRule(delegate { return OnValidateContactDetails(); })));

            // The length rules assume the strings are never null. The constructor sets them to "",
            // but setting a field to null through its property would make the rule throw.
            AddBusinessRule(new BusinessRule("ContactName", "The contact name cannot exceed 100 characters.", new DelegateBusinessRule(delegate { return contactName.Length <= 100; })));
            // The limits are inclusive: a 1000-character e-mail passes and a 1001-character one
            // fails. The name limit above is 100.
            AddBusinessRule(new BusinessRule("ContactEmail", "The contact e-mail cannot exceed 1000 characters.", new DelegateBusinessRule(delegate { return contactEmail.Length <= 1000; })));
            AddBusinessRule(new BusinessRule("ContactTelephone", "The contact telephone cannot exceed 1000 characters.", new DelegateBusinessRule(delegate { return contactTelephone.Length <= 1000; })));
            AddBusinessRule(new BusinessRule("Additional1", "Additional one cannot exceed 1000 characters.", new DelegateBusinessRule(delegate { return additional1.Length <= 1000; })));
            AddBusinessRule(new BusinessRule("Additional2", "Additional two cannot exceed 1000 characters.", new DelegateBusinessRule(delegate { return additional2.Length <= 1000; })));
            AddBusinessRule(new BusinessRule("Additional3", "Additional three cannot exceed 1000 characters.", new DelegateBusinessRule(delegate { return additional3.Length <= 1000; })));
        }

        /// <summary>
        /// True when at least one of e-mail or telephone is non-empty. For example, an empty e-mail
        /// with the telephone "0123" passes.
        /// </summary>
        private bool OnValidateContactDetails()
        {
            // IsNullOrEmpty does not trim, so whitespace counts as filled in. An e-mail of " "
            // with an empty telephone passes.
            if (string.IsNullOrEmpty(contactEmail) && string.IsNullOrEmpty(contactTelephone))
                return false;

            return true;
        }

        #endregion
    }
}
