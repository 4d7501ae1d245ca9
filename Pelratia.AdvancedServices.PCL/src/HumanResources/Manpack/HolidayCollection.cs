/*
 * Typed list of Holiday records with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources.Manpack
{
    public class HolidayCollection : BaseObjectCollection<Holiday>
    { }
}
