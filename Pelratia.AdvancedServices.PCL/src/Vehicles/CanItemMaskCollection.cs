/*
 * Loads every row of TR_CanItemMasks into a new collection of CanItemMask objects through the base
 * class Fill; the command is disposed once Fill returns.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class CanItemMaskCollection : BaseObjectCollection<CanItemMask>
    {
        public static new CanItemMaskCollection Fill()
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_CanItemMasks";
                return Fill<CanItemMaskCollection>(command);
            }
        }
    }
}
