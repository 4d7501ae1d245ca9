/*
 * Typed collection of PalletData items with no members of its own.
 */
namespace Pelratia.AdvancedServices.Torvelin
{
    using Pelratia.Base.ObjectModel;

    public class PalletDataCollection : BaseObjectCollection<PalletData>
    {
    }
}
