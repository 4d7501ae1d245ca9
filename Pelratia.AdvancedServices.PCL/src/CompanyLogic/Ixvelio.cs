using System.Collections.Generic;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Questionnaires;
using System.Linq;
using System.Data;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// Functionality specific to the Ixvelio and partner companies.
    /// </summary>
    public static class Ixvelio
    {
        #region Constants

        /// <summary>
        /// The Ixvelio company id.
        /// </summary>
        public const int COMPANY_ID = 9013;

        /// <summary>
        /// The Ixvelio HCT company id.
        /// </summary>
        public const int HCT_COMPANY_ID = 38072;

        /// <summary>
        /// The Ixvelio Test company id.
        /// </summary>
        public const int TEST_COMPANY_ID = 86538;

        /// <summary>
        /// Key to company variable defining if CustomerOwnPaperwork is enabled.
        /// </summary>
        private const string CUSTOMER_OWN_PAPERWORK_ENABLED = "CUSTOMER_OWN_PAPERWORK_ENABLED";

        /// <summary>
        /// The questionnaire code that identifes the customer own paperwork questionnaire.
        /// </summary>
        private const string CUSTOMER_OWN_PAPERWORK_QUESTIONNAIRECODE = "COP";

        /// <summary>
        /// The label of the question on the CustomerOwnPaperwork questionnaire.
        /// </summary>
        private const string CUSTOMER_OWN_PAPERWORK_QUESTION = "Customer own paperwork received?";

        /// <summary>
        /// The label of the conformance that identifies a job has been rejected.
        /// </summary>
        private const string JOB_REJECTED_CONFORMANCE = "JOB REJECTED";

        #endregion

        /// <summary>
        /// The name of the selection rule on jobs at the walking floors.
        /// </summary>
        public const string WALKINGFLOOR_JOBSELECTIONRULENAME = "WALKINGFLOORSELECTIONRULE";


        /// <summary>
        /// Determines if this company has CustomerOwnPaperwork enabled.
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public static bool CustomerOwnPaperworkEnabled(long companyId)
        {
            //note: HCT Company (38072), Ixvelio (9013) and the test company (86538) are hard coded as on.
            return CustomerOwnPaperworkEnabled(companyId, null);
        }


        /// <summary>
        /// Determines if this company has CustomerOwnPaperwork enabled.
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public static bool CustomerOwnPaperworkEnabled(long companyId, IDbTransaction transaction)
        {
            //note: HCT Company (38072), Ixvelio (9013) and the test company (86538) are hard coded as on.
            if (companyId == Ixvelio.COMPANY_ID || companyId == Ixvelio.HCT_COMPANY_ID || companyId == Ixvelio.TEST_COMPANY_ID || ClientDataCache.GetCompanySettingToType(CUSTOMER_OWN_PAPERWORK_ENABLED, false, true, transaction))
            {
                // Any of the three hard-coded ids returns true without consulting the company
                // setting; otherwise the cached setting decides, defaulting to false when absent.
                return true;
            }

            return false;
        }


        /// <summary>
        /// Identifies the CustomerPaperwork questionnaire
        /// </summary>
        public static bool IsCustomerOwnPaperworkQuestionnaire(Definition definition, IDbTransaction transaction)
        {
            // The code match only counts when the feature is on for the definition's own company,
            // so a "COP" questionnaire elsewhere is treated as an ordinary one.
            if (CustomerOwnPaperworkEnabled(definition.CompanyId, transaction))
            {
                if (definition.Code == CUSTOMER_OWN_PAPERWORK_QUESTIONNAIRECODE)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check if a customer own paperwork questionnaire is in the Definition collection. If there is, set the received customer own paperwork in statuschange
        /// </summary>
        public static void CheckCustomerPaperworkReceived(StatusChange statusChange, IEnumerable<Definition> definitionCollection, IDbTransaction transaction)
        {
            // When the feature is off the status change is left untouched, so
            // CustomerOwnPaperworkReceived keeps whatever value it already had rather than being
            // forced to "N".
            if (!CustomerOwnPaperworkEnabled(statusChange.Manifest.CompanyId, transaction))
            {
                return;
            }
            bool receivedCustomerOwnPaperwork = false;

            // Only the first questionnaire with the matching code is read; any later duplicates
            // are ignored.
            var customerOwnPaperworkQuestionnaire = (definitionCollection.Where(o => o.Code == CUSTOMER_OWN_PAPERWORK_QUESTIONNAIRECODE)).FirstOrDefault();
            if (customerOwnPaperworkQuestionnaire != null)
            {
                // Flattens every group's questions and picks the first whose label matches
                // exactly, so a reworded label means the question is never found and the result is
                // "N".
                var question = customerOwnPaperworkQuestionnaire.GroupCollection.SelectMany(o => o.QuestionCollection, (o, p) => new { o, p }).Where(a => a.p.Label == CUSTOMER_OWN_PAPERWORK_QUESTION).Select(a => a.p).FirstOrDefault();
                if (question != null)
                {
                    // Case-insensitive match on "YES"; a missing response item or blank text
                    // compares as null and counts as not received.
                    receivedCustomerOwnPaperwork = question.ResponseItem?.TextResponse?.ToUpperInvariant() == "YES";
                }

                // Once the questionnaire is present the field is always set to "Y" or "N", never
                // left blank.
                if (receivedCustomerOwnPaperwork)
                {
                    statusChange.CustomerOwnPaperworkReceived = "Y";
                }
                else
                {
                    statusChange.CustomerOwnPaperworkReceived = "N";
                }
            }
            else
            {
                // No questionnaire at all is recorded as not received rather than left unset.
                statusChange.CustomerOwnPaperworkReceived = "N";
            }
        }


        /// <summary>
        /// Calculate the Pod state for Prog 3
        /// </summary>
        public static bool CalculatePODState(StatusChange statusChange)
        {
            // Proof of delivery is only ever complete on manifests flagged for electronic proof of
            // delivery; every other manifest returns false regardless of conformance.
            if (statusChange.Manifest.ElectronicProofOfDelivery == "Y")
            {
                //PROG 3 IF CUSTOMER PAPERWORK IS "Y" ON MANIFEST, ALSO REQUIRE CUSTOMERPAPERWORK AND CONFORMANCE TO BE "Y" IN ORDER TO SET POD-STATE
                if (statusChange.Manifest.CustomerOwnPaperworkRequired == "Y")
                {
                    // When the manifest requires customer paperwork, both a "Y" received flag and
                    // conformance are needed; either missing gives false.
                    if (statusChange.CustomerOwnPaperworkReceived == "Y")
                    {
                        if (statusChange.IsConformed)
                        {
                            return true;
                        }
                        return false;
                    }

                    return false;
                }

                // Without the paperwork requirement, conformance alone decides.
                if (statusChange.IsConformed)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Search for the CustomerOwnPaperwork question to check whether an image is required
        /// </summary>
        /// <returns></returns>
        public static string CheckQuestionnaireForImages(IEnumerable<Definition> definitionCollection)
        {
            // An empty string means no problem; callers treat any non-empty text as a blocking
            // message.
            string validationMessage = "";
            bool receivedCustomerOwnPaperwork = false;
            bool imageAttached = false;

            //get the CustomerOwnPaperwork questionnaire from the definition collection
            var customerOwnPaperworkQuestionnaire = definitionCollection.Where(o => o.Code == CUSTOMER_OWN_PAPERWORK_QUESTIONNAIRECODE).FirstOrDefault();
            // No company check is made here, so any questionnaire coded "COP" is validated even
            // when the feature is off for the company.
            if (customerOwnPaperworkQuestionnaire != null)
            {
                //get the CustomerOwnPaperwork question
                var question = customerOwnPaperworkQuestionnaire.GroupCollection.SelectMany(o => o.QuestionCollection, (o, p) => new { o, p }).Where(a => a.p.Label == CUSTOMER_OWN_PAPERWORK_QUESTION).Select(a => a.p).FirstOrDefault();
                // If the labelled question is absent both flags stay false and no message is
                // produced.
                if (question != null)
                {
                    //check if it has been answered
                    receivedCustomerOwnPaperwork = question.ResponseItem?.TextResponse?.ToUpperInvariant() == "YES";

                    //check if it has an image attached
                    imageAttached = question.ResponseItem?.ResponseItemAttachments?.Count > 0;
                }

                //if it has been answered but tehre isn't an image attached, prompt user to add an image
                if (receivedCustomerOwnPaperwork && !imageAttached)
                {
                    // A photo is only demanded after a "yes" answer; "no" or unanswered passes
                    // with no attachment.
                    validationMessage = "Please add a photo of the customer's own paperwork.";
                }
            }

            return validationMessage;
        }
    }
}
