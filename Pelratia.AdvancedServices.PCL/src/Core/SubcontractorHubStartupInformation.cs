/*
 * Extends the mobile startup bundle with the subcontractor's partner detail, the job statuses
 * available to it, mobile users and display menus. Save runs the base save and then, on the same
 * ObjectsCompressed flag, either saves the live objects or decompresses four named entries from
 * CompressedObjects. In the compressed case it bulk-inserts them inside a transaction separate
 * from the base class's. Exceptions are logged and rethrown, so callers still see the failure.
 */
using System;
using System.Web;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Common;
using Pelratia.Base.DataAccess;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Core
{
    public class SubcontractorHubStartupInformation : MobileStartupInformationBase
    {
        /// <summary>
        /// On the objects path each of these fields may be null and is then skipped. The compressed
        /// path ignores them and reads CompressedObjects instead.
        /// </summary>
        private SubcontractorPartnerDetail subcontractorPartnerDetail;
        private JobStatusCollection jobStatusesForSubcontractor;
        private MobileUserCollection mobileUserCollection;
        private DisplayMenuCollection displayMenuCollection;

        public SubcontractorPartnerDetail SubcontractorPartnerDetail
        {
            get { return subcontractorPartnerDetail; }
            set
            {
                if (OnPropertyChanging(subcontractorPartnerDetail, value))
                {
                    subcontractorPartnerDetail = value;
                    OnValidateProperty("SubcontractorPartnerDetail");
                    OnPropertyChanged("SubcontractorPartnerDetail");
                }
            }
        }

        public JobStatusCollection JobStatusesForSubcontractor
        {
            get { return jobStatusesForSubcontractor; }
            set
            {
                if (OnPropertyChanging(jobStatusesForSubcontractor, value))
                {
                    jobStatusesForSubcontractor = value;
                    OnValidateProperty("JobStatusesForSubcontractor");
                    OnPropertyChanged("JobStatusesForSubcontractor");
                }
            }
        }

        public MobileUserCollection MobileUserCollection
        {
            get { return mobileUserCollection; }
            set
            {
                if (OnPropertyChanging(mobileUserCollection, value))
                {
                    mobileUserCollection = value;
                    OnValidateProperty("MobileUserCollection");
                    OnPropertyChanged("MobileUserCollection");
                }
            }
        }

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

        /// <summary>
        /// The base save commits its own data first, so if anything here fails, the shared data
        /// stays written. A base failure skips this class's data entirely.
        /// </summary>
        public override void Save()
        {
            try
            {
                base.Save();

                if (ObjectsCompressed)
                    SaveWithCompression();
                else
                    SaveWithObjects();

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// The partner detail is a single object and is saved directly, whereas the three
        /// collections only have their caches refreshed.
        /// </summary>
        private void SaveWithObjects()
        {
            if (subcontractorPartnerDetail != null)
                subcontractorPartnerDetail.Save();
            if (jobStatusesForSubcontractor != null)
                jobStatusesForSubcontractor.RefreshCache();
            if (mobileUserCollection != null)
                mobileUserCollection.RefreshCache();
            if (displayMenuCollection != null)
                displayMenuCollection.RefreshCache();
        }

        /// <summary>
        /// The four inserts share one transaction, so an error in any Commit undoes the earlier
        /// ones before the exception is rethrown. Finish runs in every case.
        /// </summary>
        private void SaveWithCompression()
        {
            using (var transactionCoordinator = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    transactionCoordinator.BeginTransaction();

                    // Keys are matched exactly, so a misspelt key looks the same as an absent
                    // entry, and that table is silently skipped.
                    XElement xmlSubcontractorPartnerDetail = GetXmlFromCompressedObjects("SubcontractorPartnerDetail");
                    if (xmlSubcontractorPartnerDetail != null)
                    {
                        // Here the partner detail goes through the same bulk Commit as the
                        // collections, whereas the objects path calls its Save.
                        SqlHelper.Commit(xmlSubcontractorPartnerDetail,
                            "INSERT INTO COMPANY_SubcontractorPartnerDetail (SubcontractorCompanyID, HaulierCompanyID, HaulierCompanyName)VALUES ",
                            SubcontractorPartnerDetail.GenerateInsert,
                            SubcontractorPartnerDetail.ClearTableCommand(),
                            transactionCoordinator.Transaction, true);
                    }

                    XElement xmlJobStatusesForSubcontractor = GetXmlFromCompressedObjects("JobStatusesForSubcontractor");
                    if (xmlJobStatusesForSubcontractor != null)
                    {
                        // The job status column list is long and written out by hand. It has to
                        // stay in step with JobStatus.GenerateInsert for the same columns and
                        // order.
                        SqlHelper.Commit(xmlJobStatusesForSubcontractor,
                            "INSERT INTO JB_Statuses (ID, CompanyID, StatusCode, StatusExtra, Description, DisplayOrder, Conformance, MapImagePath, AlternateImagePath, SetLatestStatus, GE_SuppressStatus, StageOnePickedUp, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString, RequiresConformance, AvailableToSubcontractors, IsCompleteStatus, ProofDocumentRequired, AvailableToDriver, RequiresBarcodeScanning, RequiresAssetScanning, ReceiptAvailable, RequiresQuestionnaire, ReferenceOneLabel, ReferenceOneDataType, ReferenceTwoLabel, ReferenceTwoDataType, CollectTrailerInformation, RequiresDeliveryAddress, CollectVehicleInformation, CollectJobAttachments) VALUES ",
                            JobStatus.GenerateInsert,
                            JobStatus.ClearTableCommand(),
                            transactionCoordinator.Transaction, true);
                    }

                    XElement xmlMobileUserCollection = GetXmlFromCompressedObjects("MobileUserCollection");
                    if (xmlMobileUserCollection != null)
                    {
                        // As for the other tables in this class, true is passed as the last
                        // SqlHelper.Commit argument; the base class passes false only for the
                        // license and the theme.
                        SqlHelper.Commit(xmlMobileUserCollection,
                            "INSERT INTO COMPANY_MobileUser (ID, CompanyID, Name, EmailAddress, Password, UserRole)VALUES ",
                            MobileUser.GenerateInsert,
                            MobileUser.ClearTableCommand(),
                            transactionCoordinator.Transaction, true);
                    }

                    XElement xmlDisplayMenuCollection = GetXmlFromCompressedObjects("DisplayMenuCollection");
                    if (xmlDisplayMenuCollection != null)
                    {
                        // Display menus are the last table written, and the transaction commits
                        // only after all four Commit calls have returned.
                        SqlHelper.Commit(xmlDisplayMenuCollection,
                            "INSERT INTO DisplayMenus (ID, CompanyID, MenuName, Label, Val, MenuOrder, SubMenuName, RelatedToField, DayVal, AllowWeekends, DeliveryTime, DelDateLocked, DelTimeLocked, SetWeekendDelDateTo, TimeType, HeaderID) VALUES ",
                            DisplayMenu.GenerateInsert,
                            DisplayMenu.ClearTableCommand(),
                            transactionCoordinator.Transaction, true);
                    }

                    transactionCoordinator.Commit();
                }
                catch (Exception ex)
                {
                    transactionCoordinator.Rollback();
                    throw ex;
                }
                finally
                {
                    transactionCoordinator.Finish();
                }
            }
        }
    }
}
