/*
 * Builds one day's list of loads for a vehicle or a driver in two stages. First, a query on
 * Manifests collects the distinct LoadID values for that key and date. Then each reference is
 * handed to AllocatedLoad to fetch the full load, and the loads are added in the order the query
 * returned them. The two methods differ only in the filter column and in which AllocatedLoad fetch
 * they call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// All of one day's loads, one entry per distinct load reference.
    /// </summary>
    public class AllocatedLoadCollection : BaseObjectCollection<AllocatedLoad>
    {
        #region Data Access

        /// <summary>
        /// An empty query result gives an empty collection, not null, because the collection is
        /// created before the query runs.
        /// </summary>
        public static AllocatedLoadCollection FillDriverDailyLoadCollection(string vehicleRegistration, DateTime day)
        {
            AllocatedLoadCollection allocatedLoadCollection = new AllocatedLoadCollection();
            List<string> loadReferenceCollection = new List<string>();
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // GROUP BY folds the many manifest rows of a load into one reference. MIN is
                // needed because a grouped query can only order by aggregates or grouped columns.
                // For example, load A with manifests in groups 2 and 5 sorts as 2, load B in group
                // 3 sorts as 3, so A comes before B.
                command.CommandText = "SELECT LoadID As loadReference " +
                                      "FROM Manifests " +
                                      "WHERE VehicleReg = @VehicleReg " +
                                      "AND LoadDate = @LoadDate " +
                                      "GROUP BY LoadID " +
                                      "ORDER BY MIN(ManifestGroupSequence) ASC, MIN(LoadOrder) ASC";
                DatabaseCommand
                    .Add(command.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50)
                    .Value = vehicleRegistration;
                // Only the date part is sent, so any time of day on day is dropped. LoadDate is
                // compared by plain equality, so stored values that carry a time of day would not
                // match.
                DatabaseCommand
                    .Add(command.Parameters, "@LoadDate", SqlDbType.DateTime)
                    .Value = day.Date;
                using (IDataReader reader = DatabaseCommand.ExecuteReader(command))
                {
                    // References are read in full and the reader closed before each load runs its
                    // own queries.
                    while (reader.Read())
                    {
                        loadReferenceCollection.Add(
                            DataField.GetValue<string>(reader[0]));
                    }
                    reader.Close();
                }
            }
            // Each reference costs one further fetch call, given the same vehicle and day. A day
            // with N loads therefore means one list query plus N AllocatedLoad.Fetch calls.
            foreach (string loadReference in loadReferenceCollection)
                allocatedLoadCollection.Add(AllocatedLoad.Fetch(vehicleRegistration, day, loadReference));
            return allocatedLoadCollection;
        }

        /// <summary>
        /// Same as the vehicle version but matched on driver, with each load's vehicle taken from
        /// its manifests.
        /// </summary>
        public static AllocatedLoadCollection FillDriverDailyLoadCollectionByDriver(string driver, DateTime day)
        {
            AllocatedLoadCollection allocatedLoadCollection = new AllocatedLoadCollection();
            List<string> loadReferenceCollection = new List<string>();
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT LoadID As loadReference " +
                                      "FROM Manifests " +
                                      "WHERE DriverID = @DriverID " +
                                      "AND LoadDate = @LoadDate " +
                                      "GROUP BY LoadID " +
                                      "ORDER BY MIN(ManifestGroupSequence) ASC, MIN(LoadOrder) ASC";
                DatabaseCommand
                    .Add(command.Parameters, "@DriverID", SqlDbType.NVarChar, 50)
                    .Value = driver;
                DatabaseCommand
                    .Add(command.Parameters, "@LoadDate", SqlDbType.DateTime)
                    .Value = day.Date;
                using (IDataReader reader = DatabaseCommand.ExecuteReader(command))
                {
                    while (reader.Read())
                    {
                        loadReferenceCollection.Add(
                            DataField.GetValue<string>(reader[0]));
                    }
                    reader.Close();
                }
            }
            // Each load here is fetched by driver rather than by vehicle, so the loop needs no
            // vehicle value.
            foreach (string loadReference in loadReferenceCollection)
                allocatedLoadCollection.Add(AllocatedLoad.FetchByDriver(driver, day, loadReference));
            return allocatedLoadCollection;
        }
        #endregion
    }
}
