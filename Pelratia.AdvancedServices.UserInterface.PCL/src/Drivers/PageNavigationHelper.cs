/*
 * Routes a saveable job model to the page for its next status, and separately checks a driver's
 * manifest list before opening the status entry page. The NavigateToNextScreen overloads all lead
 * to the four-argument version. That version shows a wait dialog and resolves the next status on a
 * background task. It then either saves in place or hands a new page to CreatePage. CreatePage
 * copies the model's non-null values into the page's Parameters under their own property names,
 * runs an optional caller callback, and pushes the page through the UI dispatcher.
 * NavigateToProgressScreen shows at most one warning about manifest states, or else pushes
 * EnterStatusPage; the class keeps no state, and the wait dialog is hidden again on each exit of
 * the background work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    public static class PageNavigationHelper
    {
        /// <summary>
        /// Lets the background task ask the model for its status through GetStatusType, with dialog
        /// mode off and no callback. The try here covers only the synchronous part, such as
        /// ShowWaitDialog and starting the task; failures inside the background work are logged by
        /// that work's own catch.
        /// </summary>
        public static void NavigateToNextScreen(IBaseSaveableModel model)
        {
            try
            {
                NavigateToNextScreen(model, StatusType.None, false, null);
            }
            catch (Exception err)
            {
                ErrorLogger.WriteLog(err);
            }
        }


        /// <summary>
        /// Same as the one-argument overload, but forwards a callback that CreatePage runs on the
        /// new page once its parameters are filled.
        /// </summary>
        public static void NavigateToNextScreen(IBaseSaveableModel model, Action<BasicPage> extraLogicOnNextPage)
        {
            try
            {
                NavigateToNextScreen(model, StatusType.None, false, extraLogicOnNextPage);
            }
            catch (Exception err)
            {
                ErrorLogger.WriteLog(err);
            }
        }


        /// <summary>
        /// Unlike the two overloads above, no try wraps this call, so an exception thrown before
        /// the background task starts reaches the caller. Passing StatusType.None makes the task
        /// look up the model's status, as the shorter overloads do.
        /// </summary>
        public static void NavigateToNextScreen(IBaseSaveableModel model, StatusType nextType)
        {
            NavigateToNextScreen(model, nextType, false, null);
        }


        /// <summary>
        /// Forwards an explicit status and a page callback with dialog mode off; like the previous
        /// overload it adds no try of its own.
        /// </summary>
        public static void NavigateToNextScreen(IBaseSaveableModel model, StatusType nextType, Action<BasicPage> extraLogicOnNextPage)
        {
            NavigateToNextScreen(model, nextType, false, extraLogicOnNextPage);
        }


        /// <summary>
        /// Returns as soon as the background task is queued, so navigation finishes later.
        /// dialogWindow only decides whether validation runs before a page opens: when true, the
        /// model is neither validated nor given PreSaveAction and PostSaveAction.
        /// </summary>
        public static void NavigateToNextScreen(IBaseSaveableModel model, StatusType nextType, bool dialogWindow, Action<BasicPage> extraLogicOnNextPage)
        {
            // The wait dialog shown here is hidden by CreatePage once the page push finishes, by
            // each branch below that opens no page, or by the catch block.
            WindowManager.ShowWaitDialog();

            // ReSharper disable once UnusedVariable - ignore this warning; we want it running async without awaiting, so the async keyword is fine as local var
            var t = Task.Run(async () =>
                                 {
                                     try
                                     {
                                         // Reassigning the captured nextType affects only this run
                                         // of the lambda. Example: called with None, GetStatusType
                                         // returns Barcodes, and every check below then uses
                                         // Barcodes.
                                         if (nextType == StatusType.None)
                                             nextType = await model.GetStatusType();

                                         // A resolved status equal to the current one is a save in
                                         // place, with no validation and no page. Example: current
                                         // Questionnaire and next Questionnaire saves and hides
                                         // the dialog; two None values also end here.
                                         if (model.CurrentStatusType == nextType)
                                         {
                                             model.Save();
                                             WindowManager.HideWaitDialog();
                                             return;
                                         }
                                         else if (!dialogWindow && nextType != StatusType.None && nextType != StatusType.Unknown)
                                         {
                                             // Validation runs only for a real, different status
                                             // outside dialog mode; None and Unknown skip it and
                                             // fall through to their save cases below.
                                             var isValid = await model.ValidateAsync();

                                             // On a valid model the pre-save and post-save actions
                                             // run in that order, but Save itself is not called on
                                             // a page-opening path; only the None, Unknown and
                                             // default cases call it.
                                             if (isValid)
                                             {
                                                 model.PreSaveAction();
                                                 model.PostSaveAction();
                                             }
                                             else
                                             {
                                                 // An invalid model stops here with no save and no
                                                 // page pushed, and the dialog is hidden because no
                                                 // CreatePage call will do it.
                                                 WindowManager.HideWaitDialog();
                                                 return;
                                             }
                                         }

                                         // Each page case relies on CreatePage to hide the wait
                                         // dialog after the push, so those cases do not hide it;
                                         // the None, Unknown and default cases open no page and
                                         // hide it directly.
                                         switch (nextType)
                                         {
                                             // None reaches here when the resolved status is None
                                             // but the model's current status is not.
                                             case StatusType.None:
                                                 model.Save();
                                                 WindowManager.HideWaitDialog();
                                                 break;

                                             // Unknown also skips validation above and is saved
                                             // exactly like None.
                                             case StatusType.Unknown:
                                                 model.Save();
                                                 WindowManager.HideWaitDialog();
                                                 break;

                                             // Both confirmation statuses open the same proof
                                             // document entry page.
                                             case StatusType.LoadConfirmation:
                                             case StatusType.UnLoadConfirmation:
                                                 CreatePage(new EnterProofDocumentPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.Barcodes:
                                                 CreatePage(new BarcodesPage(), model, extraLogicOnNextPage);
                                                 break;
                                             case StatusType.PalletQuantities:
                                                 CreatePage(new PalletQuantitiesPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.Questionnaire:
                                                 CreatePage(new QuestionnairePage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.TrailerAllocation:
                                                 CreatePage(new TrailerAllocationPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.Skip:
                                                 CreatePage(new SkipDetailsPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.Tonnage:
                                                 CreatePage(new TonnageDetailsPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.JobShortages:
                                                 CreatePage(new EnterJobShortagesPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.VehicleAllocation:
                                                 CreatePage(new VehicleAllocationPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.TorvelinConformance:
                                                 // This status is the only one that gets extra
                                                 // parameters. IsTorveLin is false, and the pallet
                                                 // data is generated from the model's status changes
                                                 // before CreatePage adds the shared parameters.
                                                 var lcPage = new TorvelinConformancePage();
                                                 lcPage.Parameters.Add("IsTorveLin", false);
                                                 // GeneratePalletData builds the pallet entries from
                                                 // the model's status changes; CreatePage also passes
                                                 // those status changes on as StatusChangeCollection
                                                 // when they are non-null.
                                                 lcPage.Parameters.Add("PalletDataCollection", PalletData.GeneratePalletData(model.StatusChangeCollection));
                                                 CreatePage(lcPage, model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.PreConformancePrompt:
                                                 CreatePage(new PreConformancePromptPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.PreDocumentPrompt:
                                                 CreatePage(new PreDocumentPromptPage(), model, extraLogicOnNextPage);
                                                 break;
                                             case StatusType.DriverDetails:
                                                 CreatePage(new DriverDetailsPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.Completed:
                                                 CreatePage(new CompletedPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.ConformanceCode:
                                                 CreatePage(new EnterConformancePage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.UploadProofDocument:
                                                 CreatePage(new AttachProofDocumentationPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.ChangeDeliveryAddress:
                                                 CreatePage(new ChangeDeliveryAddressPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.TorvelinPreinspection:
                                                 CreatePage(new TorvelinPreinspectionPage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.TorvelinTermsAndConditions:
                                                 CreatePage(new TorvelinTermsAndConditionsPage(), model, extraLogicOnNextPage);
                                                 break;

                                             // This reuses the conformance page without the
                                             // IsTorveLin and generated pallet data parameters
                                             // that the TorvelinConformance case adds.
                                             case StatusType.TorvelinConfirmationWithInfo:
                                                 CreatePage(new TorvelinConformancePage(), model, extraLogicOnNextPage);
                                                 break;

                                             case StatusType.TorvelinConformanceSummary:
                                                 CreatePage(new TorvelinConformanceSummaryPage(), model, extraLogicOnNextPage);
                                                 break;
                                             case StatusType.StandaloneJobAttachment:
                                                 CreatePage(new StandaloneJobAttachmentPage(), model, extraLogicOnNextPage);
                                                 break;
                                             case StatusType.JobAttachment:
                                                 CreatePage(new AttachJobAttachmentPage(), model, extraLogicOnNextPage);
                                                 break;
                                             // The waste water, silo and tank statuses each get
                                             // their own page; CreatePage passes the silo and tank
                                             // wrapper collections to whichever page opens, when
                                             // the model holds them.
                                             case StatusType.WasteWaterCollection:
                                                 CreatePage(new WasteWaterCollectionPage(), model, extraLogicOnNextPage);
                                                 break;
                                             case StatusType.SiloCollection:
                                                 CreatePage(new SiloCollectionPage(), model, extraLogicOnNextPage);
                                                 break;
                                            case StatusType.TankCollection:
                                                 CreatePage(new TankCollectionPage(), model, extraLogicOnNextPage);
                                                 break;
                                             case StatusType.ActualEstimatedValueCollection:
                                                 CreatePage(new ActualEstimatedValueCollectionPage(), model, extraLogicOnNextPage);
                                                 break;

                                            // The temperature prompt and the temperature entry are
                                            // separate statuses and pages; TemperatureAmendment
                                            // reaches either one through CreatePage when it is
                                            // non-null.
                                            case StatusType.PreTemperaturePrompt:
                                                CreatePage(new PreTemperaturePromptPage(), model, extraLogicOnNextPage);
                                                break;

                                            case StatusType.Temperature:
                                                 CreatePage(new TemperaturesPage(), model, extraLogicOnNextPage);
                                                 break;
                                             case StatusType.SealNumber:
                                                 CreatePage(new SealNumberPage(), model, extraLogicOnNextPage);
                                                 break;
                                             case StatusType.JobWeight:
                                                 CreatePage(new JobWeightPage(), model, extraLogicOnNextPage);
                                                 break;
                                             case StatusType.Instructions:
                                                 CreatePage(new InstructionsPage(), model, extraLogicOnNextPage);
                                                 break;
                                            case StatusType.JobVolume:
                                                 CreatePage(new JobVolumePage(), model, extraLogicOnNextPage);
                                                 break;
                                             // Any status without a case above is saved in place
                                             // without opening a page, the same as None and
                                             // Unknown.
                                             default:
                                                 model.Save();
                                                 WindowManager.HideWaitDialog();
                                                 break;
                                         }
                                     }
                                     catch (Exception err)
                                     {
                                         // A failure in status lookup, validation, save or page
                                         // building is logged here and the dialog hidden; the
                                         // caller never sees it because the task is not awaited.
                                         ErrorLogger.WriteLog(err);
                                         WindowManager.HideWaitDialog();
                                     }
                                 });
        }


        /// <summary>
        /// Runs on the background task thread that calls it, not the UI thread; only the push
        /// itself is sent to the dispatcher. The generic parameter keeps the concrete page type at
        /// each call, while the callback receives the page as BasicPage.
        /// </summary>
        private static void CreatePage<T>(T page, IBaseSaveableModel model, Action<BasicPage> extraLogicOnNextPage) where T : BasicPage
        {
            // Each key equals the model property name. A null property is left out entirely rather
            // than added with a null value, so that key is simply absent on the page.
            if (model.BarcodeCollection != null)
            {
                page.Parameters.Add("BarcodeCollection", model.BarcodeCollection);
            }

            if (model.ConformanceCodeCollection != null)
            {
                page.Parameters.Add("ConformanceCodeCollection", model.ConformanceCodeCollection);
            }

            if (model.CurrentPosition != null)
            {
                page.Parameters.Add("CurrentPosition", model.CurrentPosition);
            }

            if (model.DriverManifestCollection != null)
            {
                page.Parameters.Add("DriverManifestCollection", model.DriverManifestCollection);
            }

            if (model.JobAmendmentCollection != null)
            {
                page.Parameters.Add("JobAmendmentCollection", model.JobAmendmentCollection);
            }

            if (model.JobSelectionRule != null)
            {
                page.Parameters.Add("JobSelectionRule", model.JobSelectionRule);
            }

            if (model.JobShortageWrapperCollection != null)
            {
                page.Parameters.Add("JobShortageWrapperCollection", model.JobShortageWrapperCollection);
            }

            if (model.PalletDataCollection != null)
            {
                page.Parameters.Add("PalletDataCollection", model.PalletDataCollection);
            }

            if (model.TorvelinDataCollection != null)
            {
                page.Parameters.Add("TorvelinDataCollection", model.TorvelinDataCollection);
            }

            if (model.PalletQuantities != null)
            {
                page.Parameters.Add("PalletQuantities", model.PalletQuantities);
            }

            // ProcessBarcodes is the only model value added without a null check, so this key is
            // present on every page that CreatePage opens.
            page.Parameters.Add("ProcessBarcodes", model.ProcessBarcodes);

            if (model.ProofDocumentDetails != null)
            {
                page.Parameters.Add("ProofDocumentDetails", model.ProofDocumentDetails);
            }

            if (model.Questionnaires != null)
            {
                page.Parameters.Add("Questionnaires", model.Questionnaires);
            }

            if (model.SelectedStatus != null)
            {
                page.Parameters.Add("SelectedStatus", model.SelectedStatus);
            }

            if (model.StatusChangeCollection != null)
            {
                page.Parameters.Add("StatusChangeCollection", model.StatusChangeCollection);
            }

            if (model.TrailerAllocationCollection != null)
            {
                page.Parameters.Add("TrailerAllocationCollection", model.TrailerAllocationCollection);
            }

            if (model.VehicleAllocationCollection != null)
            {
                page.Parameters.Add("VehicleAllocationCollection", model.VehicleAllocationCollection);
            }

            if (model.GoodsAmendmentCollection != null)
            {
                page.Parameters.Add("GoodsAmendmentCollection", model.GoodsAmendmentCollection);
            }

            if (model.AddressAmendmentCollection != null)
            {
                page.Parameters.Add("AddressAmendmentCollection", model.AddressAmendmentCollection);
            }

            if (model.ExtraFieldAmendmentCollection != null)
            {
                page.Parameters.Add("ExtraFieldAmendmentCollection", model.ExtraFieldAmendmentCollection);
            }

            if (model.SiloInformationWrapperCollection != null)
            {
                page.Parameters.Add("SiloInformationWrapperCollection", model.SiloInformationWrapperCollection);
            }

            if (model.TankInformationWrapperCollection != null)
            {
                page.Parameters.Add("TankInformationWrapperCollection", model.TankInformationWrapperCollection);
            }

            if (model.TemperatureAmendment != null)
            {
                page.Parameters.Add("TemperatureAmendment", model.TemperatureAmendment);
            }

            if (model.InstructionsAmendmentCollection != null)
            {
                page.Parameters.Add("InstructionsAmendmentCollection", model.InstructionsAmendmentCollection);
            }


            // The callback runs after every shared parameter is in place and before the push, on
            // the same background thread, so it sees the full parameter set and can still change
            // the page before it is pushed.
            if (extraLogicOnNextPage != null)
            {
                extraLogicOnNextPage(page);
            }

            // BeginInvoke queues the push on the UI dispatcher, which is where
            // WindowManager.PushAsync is awaited.
            CurrentDispatcher.BeginInvoke(async () =>
            {
                try
                {
                    await WindowManager.PushAsync(page);
                }
                catch (Exception err)
                {
                    ErrorLogger.WriteLog(err);
                }
                finally
                {
                    // The finally hides the wait dialog that NavigateToNextScreen opened, whether
                    // the push succeeds or throws.
                    WindowManager.HideWaitDialog();
                }
            });
        }


        /// <summary>
        /// Passes a null job selection rule, which still reaches EnterStatusPage's parameters under
        /// the JobSelectionRule key, with a null value.
        /// </summary>
        public static void NavigateToProgressScreen(List<Manifest> driverManifestCollection)
        {
            NavigateToProgressScreen(driverManifestCollection, null);
        }


        /// <summary>
        /// Only one message is shown, in this order of precedence: no jobs, reloaded loads, amended
        /// loads, unconfirmed loads, then the Torvelin validation error. EnterStatusPage opens
        /// only when none of these apply. A null collection throws at the first Where and is only
        /// logged.
        /// </summary>
        public static void NavigateToProgressScreen(List<Manifest> driverManifestCollection, JobSelectionRule jobSelectionRule)
        {
            try
            {
                // All three filtered lists are built before any check, so when the collection is
                // empty they are empty too and only the no-jobs warning shows.
                var reloadedJobs = driverManifestCollection
                                    .Where(o => o.State == ManifestState.Reloaded)
                                    .ToList();

                var amendedJobs = driverManifestCollection
                                    .Where(o => o.State == ManifestState.Amended)
                                    .ToList();

                // Notify driver of manifest states
                var unconfirmedJobs = driverManifestCollection
                                    .Where(o => o.State == ManifestState.Unconfirmed)
                                    .ToList();


                if (driverManifestCollection.Count == 0)
                {
                    MessageWindow.Show(Application.LanguageManager.GetString("JobListNoJobsWarning"), MessageWindowIconEnum.Exclamation);
                }
                else if (reloadedJobs.Count > 0)
                {
                    // Duplicate load references collapse: GroupBy keeps groups in first-seen order
                    // and each group yields its reference once. Example: reloaded jobs on loads A,
                    // A and B give A then B to ToCsv, whose text fills the placeholder in the
                    // warning.
                    MessageWindow.Show(string.Format(Application.LanguageManager.GetString("JobListLoadRemovedWarning"), reloadedJobs.GroupBy(o => o.LoadReference).Select(d => d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Information);
                }
                else if (amendedJobs.Count > 0)
                {
                    // The UI version for this application picks the amended message. Version 2
                    // always shows JobListLoadAmendedWarning; any other version reads the
                    // ManuallyConfirmManifests company setting instead.
                    var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                    switch (uiVersion)
                    {
                        case 2:
                            {
                                MessageWindow.Show(string.Format(Application.LanguageManager.GetString("JobListLoadAmendedWarning"), amendedJobs.GroupBy(o => o.LoadReference).Select(d => d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Information);
                                break;
                            }

                        default:
                            {
                                var requireConfirm = ClientDataCache.GetCompanySettingToType<bool>("ManuallyConfirmManifests");

                                // A true setting shows JobListLoadAmendedWarning, the same text as
                                // version 2; false shows JobListLoadAmendedWarningRequired. Both
                                // list distinct load references as above.
                                if (requireConfirm)
                                {
                                    MessageWindow.Show(string.Format(Application.LanguageManager.GetString("JobListLoadAmendedWarning"), amendedJobs.GroupBy(o => o.LoadReference).Select(d => d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Information);
                                }
                                else
                                {
                                    MessageWindow.Show(string.Format(Application.LanguageManager.GetString("JobListLoadAmendedWarningRequired"), amendedJobs.GroupBy(o => o.LoadReference).Select(d => d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Information);
                                }

                                break;
                            }
                    }
                }
                else if (unconfirmedJobs.Count > 0)
                {
                    // Unconfirmed loads are reported only when no load is reloaded or amended,
                    // again as distinct load references in first-seen order.
                    MessageWindow.Show(string.Format(Application.LanguageManager.GetString("JobListLoadUnconfirmedWarning"), unconfirmedJobs.GroupBy(o => o.LoadReference).Select(d => d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Information);
                }
                else
                {
                    // A null or empty result means the Torvelin manifests passed validation.
                    var errorMessage = ClientDataCache.TorvelinManager.ValidateTorvelinManifests(driverManifestCollection);

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        MessageWindow.Show(errorMessage, MessageWindowIconEnum.Exclamation);
                    }
                    else
                    {
                        // The two keys match the names CreatePage uses for the same values,
                        // JobSelectionRule and DriverManifestCollection. The full manifest list is
                        // passed, not one of the filtered lists.
                        var parameters = new NameValueItemCollection
                                                                             {
                                                                                 new NameValueItem {Key = "JobSelectionRule", Value = jobSelectionRule},
                                                                                 new NameValueItem {Key = "DriverManifestCollection", Value = driverManifestCollection}
                                                                             };

                        // This is the only branch of the method that opens a page; every other
                        // branch shows one message and opens nothing.
                        WindowManager.PushAsync<EnterStatusPage>(parameters);
                    }
                }
            }
            catch (Exception err)
            {
                // Errors from the queries, the message windows, the cache lookups or starting the
                // push are logged here and not rethrown to the caller.
                ErrorLogger.WriteLog(err);
            }
        }
    }
}
