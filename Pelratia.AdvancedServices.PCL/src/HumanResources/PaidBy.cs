/*
 * Lists the payment methods, with display names supplied through the DataAnnotations Display
 * attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelratia.AdvancedServices.HumanResources
{
    public enum PaidBy
    {
        [Display(Name = "Cash")]
        Cash = 0,
        [Display(Name = "Credit card")]
        CreditCard = 1,
        [Display(Name = "Debit card")]
        DebitCard = 2
    }
}
