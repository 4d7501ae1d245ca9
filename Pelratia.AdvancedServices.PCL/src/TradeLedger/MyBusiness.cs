/*
 * Extends Trader with a preferences object, created in the constructor after the Trader base is
 * built, and a wizard-completed flag that starts false.
 */
using Pelratia.Base ;
using Pelratia.Base.ObjectModel ;
using Pelratia.AdvancedServices.TradeLedger;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class MyBusiness : Trader
    {
        #region Member Variables
        private MyBusinessPreferences preferences ;
        private bool wizardComplete ;
        #endregion Member Variables
        
        #region Constructors
        public MyBusiness() : base()
        {
            preferences = new MyBusinessPreferences() ;
        }
        #endregion Constructors

        #region Properties
        public MyBusinessPreferences Preferences
        {
            get {return preferences ;}
            // This setter replaces the preferences directly, without the change check, validation
            // or notification that WizardComplete uses; assigning null makes the getter return
            // null.
            set {preferences = value ;}
        }

        public bool WizardComplete
        {
            get {return wizardComplete ;}
            set 
            {
                if(OnPropertyChanging(wizardComplete, value))
                {
                    wizardComplete = value ;
                    this.OnValidateProperty("WizardComplete");
                    this.OnPropertyChanged("WizardComplete");
                }
            }
        }

        #endregion Properties
    }
}
