namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// Checks a business rule: returns false when the rule is broken.
    /// </summary>
    public delegate bool DelegateBusinessRule();
}
