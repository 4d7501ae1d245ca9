/*
 * Writes the customer services hub's startup collections (job statuses, display menus, ETA
 * tolerance bands and grid layouts) to the local database after the shared base settings. Save
 * chooses the path from the inherited ObjectsCompressed flag. Either each non-null collection
 * refreshes its own cache, or each collection's XML is read from the compressed data by name and
 * bulk-inserted with SqlHelper.Commit inside one TransactionCoordinator transaction. The four
 * property setters share one pattern: the write happens only if OnPropertyChanging allows it, and
 * then validation runs before change notification.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Settings.UI;

namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// Startup settings for the customer services hub: job statuses, menus, ETA tolerance bands and
    /// grid layouts.
    /// </summary>
    public class CustomerServicesHubStartupInformation : MobileStartupInformationBase
    {
        private JobStatusCollection jobStatusCollection;
        public JobStatusCollection JobStatusCollection
        {
            get { return jobStatusCollection; }
            set
            {
                // If OnPropertyChanging returns false, the old collection stays and neither
                // validation nor notification runs. The other three setters behave the same way.
                if (OnPropertyChanging(jobStatusCollection, value))
                {
                    jobStatusCollection = value;
                    OnValidateProperty("JobStatusCollection");
                    OnPropertyChanged("JobStatusCollection");
                }
            }
        }

        private DisplayMenuCollection displayMenuCollection;
        public DisplayMenuCollection DisplayMenuCollection
        {
            get { return displayMenuCollection; }
            set
            {
                if (OnPropertyChanging(displayMenuCollection, value))
                {
                    displayMenuCollection = value;
                    OnValidateProperty("DisplayMenuCollection");
                    OnPropertyChanged("DisplayMenuCollection");
                }
            }
        }

        private ETAToleranceBandCollection etaToleranceBandCollection;
        public ETAToleranceBandCollection ETAToleranceBandCollection
        {
            get { return etaToleranceBandCollection; }
            set
            {
                if (OnPropertyChanging(etaToleranceBandCollection, value))
                {
                    etaToleranceBandCollection = value;
                    OnValidateProperty("ETAToleranceBandCollection");
                    OnPropertyChanged("ETAToleranceBandCollection");
                }
            }
        }


        /// <summary>
        /// The compressed-data lookup in SaveWithCompression uses the key
        /// "GridStateItemCollection", matching this property's name rather than its type name,
        /// GridStateCollection.
        /// </summary>
        private GridStateCollection gridStateItemCollection;
        public GridStateCollection GridStateItemCollection
        {
            get { return gridStateItemCollection; }
            set
            {
                if (OnPropertyChanging(gridStateItemCollection, value))
                {
                    gridStateItemCollection = value;
                    OnValidateProperty("GridStateItemCollection");
                    OnPropertyChanged("GridStateItemCollection");
                }
            }
        }

        /// <summary>
        /// Saves the base settings, then these collections, either from compressed XML or through
        /// each collection's cache. Errors are logged and rethrown.
        /// </summary>
        public override void Save()
        {
            try
            {
                // If base.Save throws, control goes straight to the catch below, so neither save
                // path runs for these collections.
                base.Save();

                if (ObjectsCompressed)
                {
                    SaveWithCompression();
                }
                else
                {
                    SaveWithObjects();
                }
            }
            catch (Exception ex)
            {
                // SaveWithCompression rethrows without logging, so this is where failures from
                // base.Save and from both paths get logged.
                ErrorLogger.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Null collections are skipped, and their cached data is left as it was.
        /// </summary>
        private void SaveWithObjects()
        {
            // No transaction wraps this path. If one RefreshCache throws, the collections
            // refreshed before it stay refreshed and the ones after it are not touched.
            if (jobStatusCollection != null)
                jobStatusCollection.RefreshCache();
            if (displayMenuCollection != null)
                displayMenuCollection.RefreshCache();
            if (etaToleranceBandCollection != null)
                etaToleranceBandCollection.RefreshCache();
            if (gridStateItemCollection != null)
                gridStateItemCollection.RefreshCache();
        }

        /// <summary>
        /// All four tables are written in one transaction, so a failure in any of them rolls back
        /// the rest.
        /// </summary>
        private void SaveWithCompression()
        {
            // The using block disposes the coordinator after the finally clause has called Finish.
            using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    // BeginTransaction is inside the try, so a failure while starting the
                    // transaction still reaches Rollback and Finish.
                    tc.BeginTransaction();

                    // If a collection is absent from the compressed data, its table keeps its
                    // existing rows because the clear command never runs.
                    XElement jobStatusCollectionElement = GetXmlFromCompressedObjects("JobStatusCollection");
                    if (jobStatusCollectionElement != null)
                    {
                        // Each child item is turned into a values row by JobStatus.GenerateInsert
                        // and appended after this INSERT prefix, so the column list here has to
                        // line up with the values that GenerateInsert produces.
                        SqlHelper.Commit(jobStatusCollectionElement, @"INSERT INTO JB_Statuses (ID, CompanyID, StatusCode, StatusExtra, Description, DisplayOrder, Conformance, MapImagePath, AlternateImagePath, SetLatestStatus, GE_SuppressStatus, StageOnePickedUp, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString, RequiresConformance, AvailableToSubcontractors, IsCompleteStatus, ProofDocumentRequired, AvailableToDriver, RequiresBarcodeScanning, RequiresAssetScanning, ReceiptAvailable, RequiresQuestionnaire, ReferenceOneLabel, ReferenceOneDataType, ReferenceTwoLabel, ReferenceTwoDataType, CollectTrailerInformation, RequiresDeliveryAddress, CollectVehicleInformation, CollectJobAttachments) VALUES ", item => JobStatus.GenerateInsert(item), JobStatus.ClearTableCommand(), tc.Transaction, true);
                    }

                    XElement displayMenuCollectionElement = GetXmlFromCompressedObjects("DisplayMenuCollection");
                    if (displayMenuCollectionElement != null)
                    {
                        // This is the same clear-and-insert step as for job statuses, with its own
                        // table, column list and row generator. A change to the DisplayMenu
                        // columns needs this list and DisplayMenu.GenerateInsert changed together.
                        SqlHelper.Commit(displayMenuCollectionElement, @"INSERT INTO DisplayMenus (ID, CompanyID, MenuName, Label, Val, MenuOrder, SubMenuName, RelatedToField, DayVal, AllowWeekends, DeliveryTime, DelDateLocked, DelTimeLocked, SetWeekendDelDateTo, TimeType, HeaderID) VALUES ", item => DisplayMenu.GenerateInsert(item), DisplayMenu.ClearTableCommand(), tc.Transaction, true);
                    }

                    XElement etaToleranceBandCollectionElement = GetXmlFromCompressedObjects("ETAToleranceBandCollection");
                    if (etaToleranceBandCollectionElement != null)
                    {
                        // Order is in brackets because it is a reserved SQL word.
                        SqlHelper.Commit(etaToleranceBandCollectionElement, @"INSERT INTO UI_ETA_ToleranceBands (Id, CompanyId, FormName, [Order], BandMinimum, BandMaximum, TargetField, InbandColor, AboveBandColor, BelowBandColor, DefaultStyle, StoredProcedure, ComparatorField) VALUES ", item => ETAToleranceBand.GenerateInsert(item), ETAToleranceBand.ClearTableCommand(), tc.Transaction, true);
                    }

                    // The key string must match the name the collection was stored under in the
                    // compressed data. A mismatch returns null and silently leaves UI_GridState
                    // unchanged.
                    XElement gridStateItemCollectionElement = GetXmlFromCompressedObjects("GridStateItemCollection");
                    if (gridStateItemCollectionElement != null)
                    {
                        // The clear command empties grid layouts for all users before the
                        // downloaded ones are inserted.
                        SqlHelper.Commit(gridStateItemCollectionElement, @"INSERT INTO UI_GridState (ID, UserID, CompanyID, FormName, Title, StateJSON, IsDefault ) VALUES ", item => GridState.GenerateInsert(item), GridState.ClearTableCommand(), tc.Transaction, true);
                    }

                    // The commit is reached only when every collection present in the XML was
                    // written. Collections that are absent do not block it: for example, with only
                    // job statuses and grid layouts present, those two tables are replaced and the
                    // other two keep their rows.
                    tc.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback undoes every clear and insert above, so the previous settings
                    // stay in place.
                    tc.Rollback();
                    throw ex;
                }
                finally
                {
                    // Finish runs after either Commit or Rollback and before the coordinator is
                    // disposed at the end of the using block.
                    tc.Finish();
                }
            }
        }
    }



}
