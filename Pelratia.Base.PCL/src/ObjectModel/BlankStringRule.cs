using System;
using System.Reflection;

namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// Business rule class for when validating empty string values</summary>
    public class BlankStringRule : BusinessRule
    {
        /// <summary>
        /// Constructor for the blank string validation rule class.
        /// </summary>
        /// <param name="propertyName">String property name, runs a reflection call against the current value contained from a parents instance</param>
        public BlankStringRule(string propertyName)
            : this(propertyName, WorkOutMessage(propertyName))
        {
        }

        /// <summary>
        /// Constructor for the blank string validation rule class.
        /// </summary>
        /// <param name="propertyName">String property name, runs a reflection call against the current value contained from a parents instance</param>
        /// <param name="errorMessage">Sets the error message for the rule when validation is broken</param>
        public BlankStringRule(string propertyName, string errorMessage)
            : base(propertyName, errorMessage)
        {
            // Wired here so that both constructors validate with the reflection check below.
            this.RuleDelegate = new DelegateBusinessRule(Validate);
        }


        private static string WorkOutMessage(string propertyName)
        {
            // For example, "Surname" becomes "The surname cannot be blank."
            return String.Format("The {0} cannot be blank.", propertyName.ToLower());
        }

        bool Validate()
        {
            // parent must be assigned before the rule is evaluated, otherwise
            // InvalidOperationException is thrown.
            if (parent == null)
                throw new InvalidOperationException();

            // A null value and a value whose ToString is empty both count as blank. A missing
            // property throws NullReferenceException.
            return !String.IsNullOrEmpty(parent.GetType().GetRuntimeProperty(PropertyName).GetValue(parent)?.ToString() ?? null);
        }
    }
}
