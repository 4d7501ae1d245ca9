/*
 * Loads every row of the TR_EventMasks table into an EventMaskCollection by building a database
 * command and handing it to the base class's generic Fill.
 */
using System.Data;
using Pelratia.Base.DataAccess;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class EventMaskCollection : BaseObjectCollection<EventMask>
	{
		public static EventMaskCollection Fill ()
        {
            // NOT IN TRANSACTION
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM TR_EventMasks";
                return Fill<EventMaskCollection>( cmd );			
            }
        }

		public EventMaskCollection()
		{

		}
	}
}
