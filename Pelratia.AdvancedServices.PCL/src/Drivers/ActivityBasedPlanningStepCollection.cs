/*
 * Loads, counts, builds and saves the planning steps of a load, where each step is an indexed stop
 * listing the stage ids collected or delivered there. Fill and HasActivityBasedPlanningSteps look
 * rows up by vehicle, day and load id. AddWithManifest folds one manifest's stage id into steps of
 * the same load and day, or creates the steps it needs. ProcessCollection numbers steps and
 * attaches their manifests for display, and BulkSave replaces the stored rows of every load held.
 */
using System;
using Pelratia.Base;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Text;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
/// <summary>
/// Provides a collection for in memory ActivityBasedPlanningStep objects
/// </summary>
public class ActivityBasedPlanningStepCollection : BaseObjectCollection<ActivityBasedPlanningStep>
{

    /// <summary>
    /// Returns the steps matching all three keys, sorted by Index ascending, so callers get them in
    /// stop order.
    /// </summary>
    public static ActivityBasedPlanningStepCollection Fill(string vehicleRegistration, DateTime day, string loadReference)
    {
        using (var dbCommand = DatabaseCommand.Create())
        {
            dbCommand.CommandText = "SELECT * FROM [ActivityBasedPlanningSteps] WHERE VehicleRegistration = @VehicleRegistration AND LoadDate = @LoadDate AND LoadId = @LoadId ORDER BY [Index] ASC";
            dbCommand.Parameters.Add("@VehicleRegistration", SqlDbType.NVarChar, 50).Value = vehicleRegistration;
            // Only the date part is sent, so a day at any time of day selects the same rows.
            dbCommand.Parameters.Add("@LoadDate", SqlDbType.DateTime).Value = day.Date;
            dbCommand.Parameters.Add("@LoadId", SqlDbType.NVarChar, 50).Value = loadReference;
            return Fill<ActivityBasedPlanningStepCollection>(dbCommand);
        }
    }

    /// <summary>
    /// Counts the rows Fill would load instead of loading them; any count above zero gives true.
    /// </summary>
    public static bool HasActivityBasedPlanningSteps(string vehicleRegistration, DateTime day, string loadReference)
    {
        using (var dbCommand = DatabaseCommand.Create())
        {
            dbCommand.CommandText = "SELECT COUNT(ID) FROM [ActivityBasedPlanningSteps] WHERE VehicleRegistration = @VehicleRegistration AND LoadDate = @LoadDate AND LoadId = @LoadId";
            dbCommand.Parameters.Add("@VehicleRegistration", SqlDbType.NVarChar, 50).Value = vehicleRegistration;
            dbCommand.Parameters.Add("@LoadDate", SqlDbType.DateTime).Value = day.Date;
            dbCommand.Parameters.Add("@LoadId", SqlDbType.NVarChar, 50).Value = loadReference;
            
            if (DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(dbCommand)) > 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Reads a space-separated pair of collection and delivery step indexes and adds the manifest's
    /// StageId to the steps at those indexes, creating any step that is not yet held.
    /// </summary>
    public void AddWithManifest(XElement manifest)
    {
        try
        {
            var loadReference = DataField.GetValue<string>(manifest.Element("LoadReference"));
            var loadDate = (DataField.GetValue<DateTime>(manifest.Element("LoadDate")));

            // Example: "3 5" gives collection step 3 and delivery step 5. Fewer than two parts, or
            // a part that is not a number, throws before any step changes, and the catch returns
            // with nothing added.
            var sequence = DataField.GetValue<string>(manifest.Element("ActivityBasedPlanningSequence").Value).Split(' ');

            var collectionIndex = Convert.ToInt32(sequence[0]);
            var deliveryIndex = Convert.ToInt32(sequence[1]);

            var containedCollectionSequence = false;
            var containedDeliverySequence = false;
            // A delivery index of 0 is moved to Int32.MaxValue, so it does not match step 0; with
            // "0 0" the two indexes then differ and separate steps are made.
            if (deliveryIndex == 0)
                deliveryIndex = Int32.MaxValue;

            foreach (var step in this)
            {
                if (step.LoadId == loadReference)
                {
                    if (step.LoadDate.Date == loadDate.Date)
                    {
                        if (step.Index == collectionIndex)
                        {
                            containedCollectionSequence = true;
                            step.CollectionIds.Add(DataField.GetValue<string>(manifest.Element("StageId")));
                        }
                        if (step.Index == deliveryIndex)
                        {
                            containedDeliverySequence = true;
                            step.DeliveryIds.Add(DataField.GetValue<string>(manifest.Element("StageId")));
                        }
                    }
                }
            }

            // Neither step exists: equal indexes such as "4 4" give one step that is both the
            // collection and the delivery, otherwise two steps are created.
            if (!containedCollectionSequence && !containedDeliverySequence)
            {
                if (collectionIndex == deliveryIndex)
                {
                    var tmpStep = ActivityBasedPlanningStep.CreateStepFromManifest(manifest, collectionIndex,
                        StopType.Collection);
                    tmpStep.DeliveryIds.Add(DataField.GetValue<string>(manifest.Element("StageId")));
                    this.Add(tmpStep);
                }
                else
                {
                    Add(ActivityBasedPlanningStep.CreateStepFromManifest(manifest, collectionIndex,
                        StopType.Collection));

                    Add(ActivityBasedPlanningStep.CreateStepFromManifest(manifest, deliveryIndex, StopType.Delivery));
                }
            }
            else if (!containedCollectionSequence)
            {
                // Only one of the two steps was found, so only the missing one is created; the
                // found one already got the StageId above.
                Add(ActivityBasedPlanningStep.CreateStepFromManifest(manifest, collectionIndex, StopType.Collection));
            }
            else if (!containedDeliverySequence)
            {
                Add(ActivityBasedPlanningStep.CreateStepFromManifest(manifest, deliveryIndex, StopType.Delivery));
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Numbers steps from 1 in collection order and appends them to the given list without clearing
    /// it. Hidden steps still use a number: with three steps and the second completed, the list
    /// gets steps shown as 1 and 3.
    /// </summary>
    public static void ProcessCollection(ActivityBasedPlanningStepCollection steps, List<ActivityBasedPlanningStep> collection, bool hideCompletedSteps, ObservableCollection<Manifest> manifestCollection)
    {
        var idx = 1;
        foreach (var step in steps)
        {
            step.DisplayIndex = idx;
            idx++;

            step.ManifestCollection = GetManifestsForStep(step, manifestCollection);

            if (hideCompletedSteps)
            {
                if (!step.IsCompleted)
                {
                    collection.Add(step);
                }
            }
            else
            {
                collection.Add(step);
            }
        }
    }

    /// <summary>
    /// Keeps the manifests whose StageId is in either id list of the step, in input order; a
    /// manifest appearing twice in the input is added once.
    /// </summary>
    private static ObservableCollection<Manifest> GetManifestsForStep(ActivityBasedPlanningStep step, ObservableCollection<Manifest> manifestCollection)
    {
        var manifests = new ObservableCollection<Manifest>();

        foreach (var manifest in manifestCollection)
        {
            if (!manifests.Contains(manifest))
            {
                if (step.CollectionIds.Contains(manifest.StageId) || step.DeliveryIds.Contains(manifest.StageId))
                {
                    manifests.Add(manifest);
                }
            }
        }

        return manifests;
    }

    /// <summary>
    /// Passing null makes the overload below use the object's own Transaction.
    /// </summary>
    public void BulkSave()
    {
        BulkSave(null);
    }

    /// <summary>
    /// Sends every delete before the insert in one command, so each load's old rows are removed
    /// before its new rows arrive. An empty collection returns without touching the database.
    /// </summary>
    public void BulkSave(IDbTransaction transaction)
    {
        if (Count == 0)
            return;

        var sb = new StringBuilder();

        var deleteSB = new StringBuilder();

        var firstItem = true;

        foreach (var step in this)
        {
            if (!firstItem)
                sb.Append(SqlHelper.RowSeparator);

            firstItem = false;

            // The delete matches LoadId and LoadDate only, and is added once per step, so a load
            // of five steps repeats the same delete five times.
            deleteSB.Append("DELETE FROM [ActivityBasedPlanningSteps] WHERE LoadId = '" + EscapeSql(step.LoadId) + "' AND LoadDate = '" + step.LoadDate.ToString("yyyy-MM-dd HH:mm:ss") +"';");

            // Values go in as quoted literals, id lists through ToCsv; a null text value adds
            // nothing to the string and is stored as an empty string.
            sb.Append("('" + step.CompanyId.ToString() +
                      "','" + EscapeSql(step.LoadId) +
                      "','" + step.LoadDate.ToString("yyyy-MM-dd HH:mm:ss") +
                      "','" + step.Index.ToString() +      
                      "','" + EscapeSql(step.Address) +                       
                      "','" + step.DateTime.ToString("yyyy-MM-dd HH:mm:ss") +
                      "','" + EscapeSql(step.VehicleRegistration) +
                      "','" + EscapeSql(step.CollectionIds.ToCsv()) +
                      "','" + EscapeSql(step.DeliveryIds.ToCsv()) +
                       "')");
        }

        using (var dbCommand = DatabaseCommand.Create())
        {
            if (deleteSB.Length > 0)
            {
                dbCommand.CommandText += deleteSB.ToString();
            }

            if (sb.Length > 0)
            {
                // The rows are joined with SqlHelper.RowSeparator, which no value holds, and
                // then split again, so a '|' inside any value does not break a row apart.
                dbCommand.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO [ActivityBasedPlanningSteps] ([CompanyId], [LoadId], [LoadDate], [Index], [Address], [DateTime], [VehicleRegistration], [CollectionIds], [DeliveryIds]) VALUES ", sb.ToString().Split(SqlHelper.RowSeparator)) + ";";
            }

            if (dbCommand.CommandText != null && dbCommand.CommandText.Length > 0)
            {
                if (transaction == null)
                {
                    DatabaseCommand.ExecuteNonQuery(dbCommand, Transaction);
                }
                else
                {
                    DatabaseCommand.ExecuteNonQuery(dbCommand, transaction);
                }
            }
        }
    }

    /// <summary>
    /// Doubles each single quote, so it's becomes it''s inside the literal; null stays null.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
}
}
