using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// Screen and validation rules driven by the manifest job type codes below.
    /// </summary>
    public static class RalveLio
    {
        #region Constants
        public const int COMPANY_ID = 135271;
        public const string PAYMENT_TYPE_STRING = "Payment type";
        public const string APPROVAL_NO_STRING = "Payment Reference";

        public const string STREET_COLLECTION_JOB_TYPE = "SW";
        public const string GARAGE_WASTE_JOB_TYPE = "GW";
        public const string BULK_WASTE_JOB_TYPE = "BW";
        public const string JOB_TICKET_COLLECTION_JOB_TYPE = "JC";
        public const string JOB_TICKET_DELIVERY_JOB_TYPE = "JD";
        #endregion

        public static void UpdateViewManifestPageUI(View content, Manifest manifest)
        {
            //hide Goods button for JobTickets
            LargeImageButton buttonGoods = content.FindByName<LargeImageButton>("buttonGoods");
            if (buttonGoods != null)
            {
                // Both job-ticket types hide the Goods button; every other type, including null,
                // shows it.
                buttonGoods.IsVisible = (manifest.JobType != JOB_TICKET_COLLECTION_JOB_TYPE && manifest.JobType != JOB_TICKET_DELIVERY_JOB_TYPE);
            }
        }


        /// <summary>
        /// Enable necessary form controls for particular jobtypes
        /// </summary>
        /// <param name="content"></param>
        /// <param name="manifest"></param>
        public static void EnableProofDocumentViews(View content, Manifest manifest, ProofType proofDocumentRequiredType)
        {
            //for Receipt
            if (proofDocumentRequiredType == ProofType.POC)
            {
                //for SW, GW, JC - receipt grid will show
                Grid gridReceipt = content.FindByName<Grid>("gridReceipt");
                if (gridReceipt != null)
                {
                    // Receipt grid shows on proof-of-collection only for street, garage and
                    // job-ticket collection jobs.
                    gridReceipt.IsVisible = (manifest.JobType == STREET_COLLECTION_JOB_TYPE || manifest.JobType == GARAGE_WASTE_JOB_TYPE || manifest.JobType == JOB_TICKET_COLLECTION_JOB_TYPE);
                }

                //for BW - update order no label and entry
                Label labelUpdateOrderNumber = content.FindByName<Label>("labelUpdateOrderNumber");
                Entry entryUpdateOrderNumber = content.FindByName<Entry>("entryUpdateOrderNumber");
                if (labelUpdateOrderNumber != null)
                {
                    // The order number label and entry only appear for bulk waste jobs beyond the
                    // first stage, e.g. stage 2 shows them, stage 1 does not.
                    labelUpdateOrderNumber.IsVisible = manifest.JobType == BULK_WASTE_JOB_TYPE && manifest.StageNumber > 1;
                }
                if (entryUpdateOrderNumber != null)
                {
                    entryUpdateOrderNumber.IsVisible = manifest.JobType == BULK_WASTE_JOB_TYPE && manifest.StageNumber > 1;
                }
            }
            //for NotTransported
            else if (proofDocumentRequiredType == ProofType.POD)
            {
                //for JD - receipt grid will show
                Grid gridNotTransported = content.FindByName<Grid>("gridReceipt");
                // The same "gridReceipt" control is reused here and shown on proof-of-delivery
                // only for job-ticket delivery.
                if (gridNotTransported != null)
                {
                    gridNotTransported.IsVisible = (manifest.JobType == JOB_TICKET_DELIVERY_JOB_TYPE);
                }
            }

            //for Payment type picker
            Picker pickerPaymentType = content.FindByName<Picker>("pickerPaymentType");
            if (pickerPaymentType != null)
            {
                // Payment controls are enabled for every collection type plus job-ticket delivery,
                // but not bulk waste.
                pickerPaymentType.IsEnabled = (manifest.JobType == STREET_COLLECTION_JOB_TYPE || manifest.JobType == GARAGE_WASTE_JOB_TYPE || manifest.JobType == JOB_TICKET_COLLECTION_JOB_TYPE || manifest.JobType == JOB_TICKET_DELIVERY_JOB_TYPE);

                // Items are appended on every call, so calling this more than once on the same
                // view repeats the list.
                pickerPaymentType.Items.Add(Application.LanguageManager.GetString("RecordDetailsPaymentTypeInvoice"));
                pickerPaymentType.Items.Add(Application.LanguageManager.GetString("RecordDetailsPaymentTypeCash"));
                pickerPaymentType.Items.Add(Application.LanguageManager.GetString("RecordDetailsPaymentTypeCheque"));
                pickerPaymentType.Items.Add(Application.LanguageManager.GetString("RecordDetailsPaymentTypeCard"));
                // This entry is a fixed string and is not looked up through the language manager.
                pickerPaymentType.Items.Add("BACs");
            }

            //for Payment approval no entry
            Entry entryPaymentApprovalNo = content.FindByName<Entry>("entryPaymentApprovalNo");
            if (entryPaymentApprovalNo != null)
            {
                entryPaymentApprovalNo.IsEnabled = (manifest.JobType == STREET_COLLECTION_JOB_TYPE || manifest.JobType == GARAGE_WASTE_JOB_TYPE || manifest.JobType == JOB_TICKET_COLLECTION_JOB_TYPE || manifest.JobType == JOB_TICKET_DELIVERY_JOB_TYPE);
            }
        }
        
        /// <summary>
        /// Hide Goods volume total field
        /// </summary>
        /// <param name="content"></param>
        /// <param name="manifest"></param>
        public static void DisableGoodsTotal(View content, Manifest manifest)
        {
            Label label = content.FindByName<Label>("labelTotalVolume");
            if (label != null)
            {
                label.IsVisible = manifest.JobType != BULK_WASTE_JOB_TYPE;
            }
        }

        
        /// <summary>
        /// Prevent user from progressing if CD code has not been entered
        /// </summary>
        /// <param name="driverManifestCollection"></param>
        /// <returns></returns>
        public static string CheckWasteOpCodesEntered(List<Manifest> driverManifestCollection)
        {
            string validationMessage = "";


            // Only the first manifest's job type decides whether codes are checked; an empty list
            // leaves this null and the next line throws.
            Manifest firstManifest = driverManifestCollection.FirstOrDefault();

            // Job-ticket jobs skip the code check entirely.
            if (firstManifest.JobType != JOB_TICKET_COLLECTION_JOB_TYPE && firstManifest.JobType != JOB_TICKET_DELIVERY_JOB_TYPE)
            {
                foreach (Manifest manifest in driverManifestCollection) //each manifest suppler stages, drop stages etc., anything with manifest goods inside
                {
                    //OpCode field in GoodsCollection must be populated (in H4 = ConfigStr1)
                    if (manifest.GoodsCollection.Where((o => string.IsNullOrEmpty(o.ConfigStr1))).FirstOrDefault() != null)
                    {
                        // One line per offending manifest, joined by newlines with no leading
                        // newline, e.g. two bad jobs give two lines.
                        validationMessage += string.Format("{0}Job {1} has missing R/D codes", string.IsNullOrEmpty(validationMessage) ? "" : System.Environment.NewLine, manifest.JobAndStageSummary); //which job & stage?
                    }
                }
            }

            return validationMessage;
        }

        /// <summary>
        /// [COLLECTION|CONSIGNMENT] Prevent user from continuing if there is no customer email address for first manifest from status screen
        /// </summary>
        /// <param name="driverManifestCollection"></param>
        /// <param name="receiptEmail"></param>
        /// <returns></returns>
        public static string CustomerEmailAddressCollected(List<Manifest> driverManifestCollection, string receiptEmail)
        {
            // A receipt email entered on the status screen satisfies the check for all manifests.
            if (!string.IsNullOrEmpty(receiptEmail))
            {
                return "";
            }

            string validationMessage = "";

            //for Collection Job Types
            Manifest firstManifest = driverManifestCollection.FirstOrDefault();
            // Only the first manifest's type is checked; an empty list throws here.
            if (firstManifest.JobType == STREET_COLLECTION_JOB_TYPE || firstManifest.JobType == GARAGE_WASTE_JOB_TYPE || firstManifest.JobType == JOB_TICKET_COLLECTION_JOB_TYPE)
            {
                // Any single manifest lacking its own customer email blocks progress.
                if (driverManifestCollection.Where((o => string.IsNullOrEmpty(o.CustomerEmailAddress))).FirstOrDefault() != null)
                {
                    validationMessage = "Customer receipt email required before progressing";
                }
            }

            return validationMessage;
        }



        /// <summary>
        /// [DELIVERY] Prevent user from continuing if there is no customer email address for first manifest from status screen
        /// </summary>
        /// <param name="driverManifestCollection"></param>
        /// <param name="receiptEmail"></param>
        /// <returns></returns>
        public static string CustomerEmailAddressCollectedPOD(List<Manifest> driverManifestCollection, string receiptEmail)
        {
            // A receipt email entered on the status screen satisfies the check for all manifests.
            if (!string.IsNullOrEmpty(receiptEmail))
            {
                return "";
            }

            string validationMessage = "";

            //for Delivery Job Types
            Manifest firstManifest = driverManifestCollection.FirstOrDefault();
            // Only job-ticket delivery is checked on proof of delivery; the first manifest
            // decides, and an empty list throws.
            if (firstManifest.JobType == JOB_TICKET_DELIVERY_JOB_TYPE)
            {
                if (driverManifestCollection.Where((o => string.IsNullOrEmpty(o.CustomerEmailAddress))).FirstOrDefault() != null)
                {
                    validationMessage = "Customer receipt email required before progressing";
                }
            }

            return validationMessage;
        }

        /// <summary>
        /// Enable bottom clipboard button to edit job extras if this is for a transported collection or a NOT transported delivery
        /// </summary>
        public static bool CanSendJobExtraAmendments(StatusChange statusChange)
        {
            // Collection proof allows amendments only for street, garage and job-ticket collection
            // types.
            if (statusChange.ProofDocumentRequiredType == ProofType.POC)
            {
                if (statusChange.Manifest.JobType == STREET_COLLECTION_JOB_TYPE || statusChange.Manifest.JobType == GARAGE_WASTE_JOB_TYPE || statusChange.Manifest.JobType == JOB_TICKET_COLLECTION_JOB_TYPE)
                {
                    return true;
                }
            }
            if (statusChange.ProofDocumentRequiredType == ProofType.POD)
            {
                // Delivery proof allows amendments only for job-ticket delivery.
                if (statusChange.Manifest.JobType == JOB_TICKET_DELIVERY_JOB_TYPE)
                {
                    return true;
                }
            }
            return false;
        }

    }
}
