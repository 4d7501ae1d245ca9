/*
 * Loads every row of TR_BandedFieldMasks into a collection; the command is disposed once the base
 * Fill returns, and rows must carry the columns BandedFieldMask.LoadFromReader reads.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class BandedFieldMaskCollection : BaseObjectCollection<BandedFieldMask>
    {
        public static BandedFieldMaskCollection Fill()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM TR_BandedFieldMasks";
                return BaseObjectCollection<BandedFieldMask>.Fill<BandedFieldMaskCollection>(cmd);
            }
        }
    }
}
