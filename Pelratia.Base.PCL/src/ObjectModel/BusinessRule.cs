using System;

namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// Business Rule base class, used when a business rule is needed
    /// </summary>
    public class BusinessRule
    {
        /// <summary>
        /// Set by the owning object. Rules that use reflection read PropertyName from this
        /// instance.
        /// </summary>
        internal Object parent;


        string propertyName;

        /// <summary>
        /// PropertyName which the rule refers to.
        /// </summary>
        public string PropertyName
        {
            get { return this.propertyName; }
        }


        string errorMessage;

        /// <summary>
        /// Error message for rule class showing the reason for the validation failure
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }


        DelegateBusinessRule ruleDelegate;
        /// <summary>
        /// Delegate for a function which determines validation.
        /// </summary>
        public DelegateBusinessRule RuleDelegate
        {
            get { return this.ruleDelegate; }
            set { this.ruleDelegate = value; }
        }

        /// <summary>
        /// When set, this takes priority over RuleDelegate.
        /// </summary>
        Func<bool> funky;




        /// <summary>
        /// Function that returns the result of dlegate call, false if validation fails.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // A rule with neither a func nor a delegate is always invalid.
                return funky != null ? funky() : this.ruleDelegate != null && this.ruleDelegate();
            }
        }





        /// <summary>
        /// Starts with empty strings and no delegate, so IsValid is false until a delegate is
        /// assigned.
        /// </summary>
        public BusinessRule() { this.propertyName = ""; this.errorMessage = ""; }



        /// <summary>
        /// Class for containing a business rule.
        /// </summary>
        /// <param name="propertyName">Property name which is used for reflection calls for as appropriate within the rule.</param>
        /// <param name="errorMessage">Validation message for when validaion fails.</param>
        /// <param name="ruleDelegate">Delegate call that determines validation.</param>
        [System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        public BusinessRule(string propertyName, string errorMessage, DelegateBusinessRule ruleDelegate)
        {
            this.propertyName = propertyName;
            this.errorMessage = errorMessage;
            this.ruleDelegate = ruleDelegate;
        }


        /// <summary>
        /// A version that allows functions with simple signatures.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="errorMessage"></param>
        /// <param name="func"></param>
        public BusinessRule(string propertyName, string errorMessage, Func<bool> func)
        {
            this.propertyName = propertyName;
            this.errorMessage = errorMessage;
            funky = func;
        }




        /// <summary>
        /// Class for containing a business rule.
        /// </summary>
        /// <param name="propertyName">Property name which is used for reflection calls for as appropriate within the rule.</param>
        /// <param name="errorMessage">Validation message for when validaion fails.</param>
        public BusinessRule(string propertyName, string errorMessage)
        {
            // No delegate is set here, so the subclass must assign RuleDelegate or IsValid stays
            // false.
            this.propertyName = propertyName;
            this.errorMessage = errorMessage;
        }
    }
}
