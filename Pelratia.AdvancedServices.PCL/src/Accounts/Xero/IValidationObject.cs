/*
 * Requires a list of ValidationError items, plus a method that turns that list into a single
 * string.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public interface IValidationObject
    {
        List<ValidationError> ValidationErrorCollection { get; set; }
        string GetValidationErrorString();
    }
}
