namespace Pelratia.Base.ViewModel
{
    /// <summary>
    /// A customer company the user can work for.
    /// </summary>
    public interface IMasCompany
    {
    }
}
