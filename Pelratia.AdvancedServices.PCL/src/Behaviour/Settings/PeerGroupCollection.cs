/*
 * Provides table-wide operations on peer groups: loading all of them, checking whether any exist
 * and deleting them all.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class PeerGroupCollection : BaseObjectCollection<PeerGroup>
    {
        #region method Fill
        public static PeerGroupCollection Fill()
        {
            using (System.Data.IDbCommand selectCommand = DatabaseCommand.Create())
            {
                // Selects every row with no company filter and no ordering.
                selectCommand.CommandText = "SELECT * FROM TR_DriverPeerGroup";
                return Fill<PeerGroupCollection>(selectCommand);
            }
        }
        #endregion

        #region method HasPeerGroups

        public static Boolean HasPeerGroups()
        {
            using (System.Data.IDbCommand selectCommand = DatabaseCommand.Create())
            {
                selectCommand.CommandText = "SELECT COUNT(ID) FROM TR_DriverPeerGroup";
                // COUNT returns 0 for an empty table, which gives false; any positive count gives
                // true.
                if (DatabaseCommand.ExecuteScalar(selectCommand, null).GetValue<int>() > 0)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        #region method ClearCache
        /// <summary>
        /// Deletes every row in TR_DriverPeerGroup under the collection's Transaction and does not
        /// call the base ClearCache.
        /// </summary>
        public override void ClearCache()
        {
            using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = @"DELETE FROM TR_DriverPeerGroup;";
                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
            }           
        }
        #endregion
    }
}
