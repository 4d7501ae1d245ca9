/*
 * Fill reads every row of TR_J1587Masks, across all locales, into a new collection through the
 * inherited Fill helper, disposing the command once it returns.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Data;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class J1587MaskCollection : BaseObjectCollection<J1587Mask>
    {
        #region Factory methods
        public static J1587MaskCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_J1587Masks";
                return J1587MaskCollection.Fill<J1587MaskCollection>(command);
            }
        }
		#endregion
    }
}
