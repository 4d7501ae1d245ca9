/*
 * Keeps a mail account's display name, blind-copy address and default marker, and exposes them
 * through IMailAccount. The constructor sets both strings to empty, so a new account's ToString
 * returns "" rather than null, although the setters still accept null. Each setter checks
 * OnPropertyChanging first and only then stores, validates and announces the change.
 */
using Pelratia.Base ;
using Pelratia.AdvancedServices.Core.ObjectModel ;


namespace Pelratia.AdvancedServices.TradeLedger
{
    public class MailAccount : CompanyDataObject, IMailAccount
    {
        #region Member Variables
		private string displayName ;
		private string bcc ;
        /// <summary>
        /// Left false by the constructor, so a new account is not the default.
        /// </summary>
        private bool isDefault ;
        #endregion Member Variables     

        #region Constructors
        public MailAccount()
        {
            displayName = "" ;
            bcc = "" ;
        }
        #endregion Constructors

        #region Properties
        public string DisplayName
        {
            get {return displayName ;}
            set
            {
                if(OnPropertyChanging(displayName, value))
                {
                    displayName = value;
                    this.OnValidateProperty("DisplayName");
                    this.OnPropertyChanged("DisplayName");
                }
            }
        }
        
        public string Bcc
        {
            get {return bcc ;}
            set
            {
                if(OnPropertyChanging(bcc, value))
                {
                    bcc = value;
                    this.OnValidateProperty("Bcc") ;
                    this.OnPropertyChanged("Bcc") ;
                }
            }
        }

        public bool IsDefault
        {
            get {return isDefault ;}
            set
            {
                if(OnPropertyChanging(isDefault, value))
                {
                    isDefault = value ;
                    this.OnValidateProperty("IsDefault");
                    this.OnPropertyChanged("IsDefault");
                }
            }
        }
        #endregion Properties

        #region Public Methods
        /// <summary>
        /// Returns the display name so a list of accounts shows readable labels; it reads the field
        /// directly, not the property.
        /// </summary>
        public override string ToString()
        {
            return displayName ;
        }
        #endregion Public Methods
    }
}
