namespace Pelratia.AdvancedServices.TradeLedger
{
    /// <summary>
    /// A contact of a trader (customer or supplier), as the accounts links exchange it.
    /// </summary>
    public interface IContact
    {
    }
}
