/*
 * Turns questionnaire answers into job amendments for one company. When a response holds a weight
 * or volume answer that differs from the manifest, the manifest value is changed, two amendment
 * records are queued for synchronisation and the manifest is saved.
 * CheckQuestionnairesForAmendments runs the weight check and then the volume check on each
 * response. Both checks go through CheckQuestionForAmendment, which is given a getter and a setter
 * for the field. All writes use the caller's transaction, which this class never commits or rolls
 * back.
 */
using System;
using System.Data;

using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Core;

using Pelratia.Base.DataAccess;
using Pelratia.Common.UI;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    public static class Zenberio
    {
        #region --- CONSTANTS ---
        /// <summary>
        /// Any other Application.CompanyId makes CheckQuestionnairesForAmendments return without
        /// reading the responses.
        /// </summary>
        public const Int32 COMPANY_ID = 10000002;

        /// <summary>
        /// Both this text and each item's label are trimmed and upper-cased before comparison, so
        /// case and surrounding spaces do not matter.
        /// </summary>
        private const string WeightChangeQuestion = "Quantity loaded (in Ton)";
        /// <summary>
        /// Key written into the FieldsToAmend of both amendments when the weight changes.
        /// </summary>
        private const string WeightFieldName = "Weight";

        private const string VolumeChangeQuestion = "The customer delivery tank has capacity for the delivery quantity";
        private const string VolumeFieldName = "Volume";

        #endregion

        #region --- PUBLIC METHODS ---
        /// <summary>
        /// If several responses answer the same question, each differing answer changes the
        /// manifest and queues its own amendments in turn.
        /// </summary>
        public static void CheckQuestionnairesForAmendments(Pelratia.AdvancedServices.Questionnaires.ResponseCollection responses, Manifest manifest, IDbTransaction transaction)
        {
            if (Application.CompanyId != COMPANY_ID)
            {
                return;
            }

            foreach (var response in responses)
            {
                // 1) Weight:
                CheckForWeightChangeQuestion(response, manifest, transaction);

                // 2) Volume:
                CheckForVolumeChangeQuestion(response, manifest, transaction);
            }     
        }
        #endregion

        #region --- PRIVATE METHODS ---
        private static void CheckForWeightChangeQuestion(Pelratia.AdvancedServices.Questionnaires.Response response, Manifest manifest, IDbTransaction transaction)
        {
            // Weight is compared in its ToString form and set with Convert.ToInt32. An answer such
            // as 12.5 throws, is logged in CheckManifestIsDifferent, and produces no amendment.
            CheckQuestionForAmendment(response, manifest, transaction, 
                WeightChangeQuestion, 
                WeightFieldName, 
                (Manifest manifestToUpdate) => { return manifestToUpdate.Weight.ToString(); }, 
                (Manifest manifestToUpdate, string value) => { manifest.Weight = Convert.ToInt32(value); } );

        }

        private static void CheckForVolumeChangeQuestion(Pelratia.AdvancedServices.Questionnaires.Response response, Manifest manifest, IDbTransaction transaction)
        {
            CheckQuestionForAmendment(response, manifest, transaction,
                VolumeChangeQuestion, 
                VolumeFieldName,
                (Manifest manifestToUpdate) => { return manifestToUpdate.Volume.ToString(); },
                (Manifest manifestToUpdate, string value) => { manifest.Volume = Convert.ToInt32(value); });
        }

        /// <summary>
        /// Returns true only after the setter has run. Empty answers, answers whose text equals the
        /// current value, and answers the setter rejects all give false. The comparison is textual:
        /// with Weight 20, "25" sets 25, and "020" also counts as different and sets 20.
        /// </summary>
        private static Boolean CheckManifestIsDifferent(Manifest manifest, string value, Func<Manifest, string> propertyToUpdate, Action<Manifest, string> updateAction)
        {
            Boolean isDifferent = false;
            try
            {
                if (!String.IsNullOrEmpty(value) 
                    && propertyToUpdate(manifest) != value)
                {
                    updateAction(manifest, value);
                    isDifferent = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return isDifferent;
        }

        /// <summary>
        /// Only the first item whose label matches is acted on, because the loop stops after it
        /// whether or not the value changed. Errors raised after the manifest has changed are
        /// logged and not passed on, leaving the outcome to the caller's transaction.
        /// </summary>
        private static void CheckQuestionForAmendment(Pelratia.AdvancedServices.Questionnaires.Response response, 
                                                    Manifest manifest, 
                                                    IDbTransaction transaction,
                                                    string labelName, 
                                                    string valueToUpdate,
                                                    Func<Manifest, string> propertyToUpdate,
                                                    Action<Manifest, string> updateAction)
        {
            try
            {
                foreach (Pelratia.AdvancedServices.Questionnaires.ResponseItem responseItem in response.ItemCollection)
                {
                    if (responseItem.Label.Trim().ToUpper() == labelName.Trim().ToUpper())
                    {
                        if (!CheckManifestIsDifferent(manifest, responseItem.TextResponse, 
                            propertyToUpdate,
                            updateAction))
                        {
                            break;
                        }

                        // Both amendments record the raw answer text, not the converted number.
                        JobAmendment amendment = new JobAmendment()
                        {
                            CompanyId = manifest.CompanyId,
                            AmendedByCompany = manifest.TakenBy,
                            AmendedByUser = Application.UserName,
                            AmendedDatetime = DateTime.Now,
                            FieldsToAmend = new Base.ObjectModel.NameValueItemCollection()
                            {
                                new Base.ObjectModel.NameValueItem()
                                {
                                    Key = valueToUpdate,
                                    Value = responseItem.TextResponse
                                }
                            },
                            IsWebAmendment = true,
                            JobGuid = manifest.JobId,
                            StageGuid = manifest.StageId,
                            UpdateManifest = false,
                            IsNew = true
                        };


                        ManifestAmendment manifestAmendment = new ManifestAmendment()
                        {
                            JobGuid = manifest.JobId,
                            FieldsToAmend = new Base.ObjectModel.NameValueItemCollection()
                            {
                                new Base.ObjectModel.NameValueItem()
                                {
                                    Key = valueToUpdate,
                                    Value = responseItem.TextResponse
                                }
                            }
                        };

                        // These entries share the caller's transaction with the manifest save
                        // below, so all three take effect only if the caller commits.
                        BatchItem.QueueSyncEntry(amendment, transaction);
                        BatchItem.QueueSyncEntry(manifestAmendment, transaction);

                        manifest.AddToTransaction(transaction);
                        manifest.Save();

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion
    }
}
