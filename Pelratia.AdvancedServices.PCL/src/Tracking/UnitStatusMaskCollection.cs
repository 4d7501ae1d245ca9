/*
 * Selects every row of TR_UnitStatusMasks and passes the command to the inherited generic Fill,
 * returning its result; the using block disposes the command afterwards.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class UnitStatusMaskCollection : BaseObjectCollection<UnitStatusMask>
    {

        public static UnitStatusMaskCollection Fill()
        {

            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_UnitStatusMasks";
                return Fill<UnitStatusMaskCollection>(command);
            }
        }
    }
}
