/*
 * Defines a business rule that uses reflection to read the named property of its parent object,
 * and passes only when that value has non-empty text.
 */
using System;

namespace Pelratia.Base.ObjectModel
{
    public class AddressBusinessRule : BusinessRule
    {
        public AddressBusinessRule(string propertyName, string errorMessage, DelegateBusinessRule ruleDelegate)
            : base(propertyName, errorMessage, ruleDelegate)
        {
        }

        bool Validate()
        {
            if (parent == null)
                throw new InvalidOperationException();

            // A null property value gives null text here, so a null value and an empty string both
            // make the rule fail.
            return !String.IsNullOrEmpty(parent.GetType().GetProperty(PropertyName).GetValue(parent)?.ToString() ?? null);
        }
    }
}
