/*
 * Typed collection of PalletQuantity items, adding nothing to its base collection.
 */
namespace Pelratia.AdvancedServices.Drivers;


public class PalletQuantityCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<PalletQuantity>
{
}
