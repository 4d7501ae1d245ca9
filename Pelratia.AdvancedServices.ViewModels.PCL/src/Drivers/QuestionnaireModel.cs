/*
 * Picks the questionnaires that each status change needs by matching cached selection rules
 * against its manifest, then checks the filled-in responses before saving. Initialize builds the
 * questionnaires links from statusChangeCollection and records whether rule matching threw.
 * Validate reads that flag and then each link's InspectionData; a link without InspectionData
 * fails. PreSaveAction runs for one company ID only and copies the first link's answers into every
 * other link that uses the same questionnaire code. Failures are reported through
 * OnActionCompleted or a message window, not thrown.
 */
namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using Common.UI;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.Questionnaires;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public class QuestionnaireModel : BaseSaveableModel
    {
        /// <summary>
        /// Set when rule matching throws in Initialize. Validate then rejects the save with the
        /// selection-rule error and does not check any responses.
        /// </summary>
        private bool questionnaireSelectionFailed;

        public QuestionnaireModel() : base(StatusType.Questionnaires)
        {

        }

        public override void Initialize()
        {
            base.Initialize();

            // Cleared on every Initialize, so a failure from an earlier run cannot block a later
            // run that succeeds.
            questionnaireSelectionFailed = false;

            try
            {
                if (questionnaires == null)
                {
                    questionnaires = new Collection<StatusHelper.QuestionnaireLink>();
                }

                // A status that needs no questionnaire goes to the else branch, which empties the
                // links, so Validate has nothing to check.
                if (selectedStatus != null && selectedStatus.RequiresQuestionnaire)
                {
                    // With no rules cached, only a message is shown; questionnaireSelectionFailed
                    // is not set.
                    if (ClientDataCache.QuestionnaireSelectionRulesCollection == null ||
                        ClientDataCache.QuestionnaireSelectionRulesCollection.Count == 0)
                    {
                        MessageWindow.Show(string.Format(Application.LanguageManager.GetString("QuestionnaireSelectionRuleError"), Environment.NewLine), MessageWindowIconEnum.Error);
                    }
                    else
                    {
                        // Definitions are fetched only when their availability is AllData or
                        // Sectorial.
                        var availList = new List<Availability> { Availability.AllData, Availability.Sectorial };

                        foreach (var statusChange in statusChangeCollection)
                        {
                            // Priority of the best rule matched so far for this status change.
                            // int.MaxValue means nothing has matched yet, so no rule is skipped
                            // before the first match.
                            var priority = int.MaxValue;

                            // Rules are walked lowest Priority first, with Description breaking
                            // ties, so every rule that shares the matched rule's priority can
                            // still add a questionnaire. Example: priorities 1, 1, 2 where the
                            // first rule matches; priority becomes 1, the second rule is still
                            // tried, and the third ends the loop because 2 > 1.
                            foreach (var selectionRule in ClientDataCache.QuestionnaireSelectionRulesCollection.OrderBy(o => o.Priority).ThenBy(o => o.Description))
                            {
                                // Iteration will break when the rule's priority is greater than the matching rule
                                if (selectionRule.Priority > priority)
                                {
                                    break;
                                }

                                if (selectionRule.ManifestMatchesRule(statusChange.Manifest) )
                                {
                                    // A matching rule whose questionnaire comes back null or new
                                    // adds nothing and leaves priority unchanged, so
                                    // lower-priority rules stay candidates.
                                    var questionnaire = Definition.Fetch(selectionRule.QuestionnaireCode, availList);

                                    if (questionnaire != null && !questionnaire.IsNew)
                                    {
                                        var questionnaireLink = new StatusHelper.QuestionnaireLink()
                                        {
                                            Questionniare = questionnaire,
                                            Manifest = statusChange.Manifest
                                        };

                                        // One link is added per matching rule per status change,
                                        // so the same questionnaire can appear once for each
                                        // manifest.
                                        questionnaires.Add(questionnaireLink);

                                        priority = selectionRule.Priority;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    questionnaires.Clear();
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
                // Partial links are discarded, and the flag makes Validate reject the save.
                questionnaires.Clear();
                questionnaireSelectionFailed = true;
            }

            // Raised on every path so that anything bound to HasQuestionnaires refreshes after the
            // collection changes.
            OnPropertyChanged("HasQuestionnaires");

            OnActionCompleted(ViewActionType.Initialize);
        }

        public override bool Validate()
        {
            var errors = false;

            if (questionnaireSelectionFailed)
            {
                OnActionCompleted(ViewActionType.Error, string.Format(Application.LanguageManager.GetString("QuestionnaireSelectionRuleError"), Environment.NewLine));

                return false;
            }

            // Links are checked in order, and the first failing link ends the loop, so only one
            // job number is reported.
            foreach (var questionnaire in questionnaires)
            {
                if (questionnaire.InspectionData == null)
                {
                    errors = true;
                }
                else
                {
                    // ValidateResponse runs before HasErrors is read, so the flag reflects the
                    // current answers.
                    questionnaire.InspectionData.CurrentDefinition.ValidateResponse();

                    if (questionnaire.InspectionData.CurrentDefinition.Response.HasErrors)
                    {
                        errors = true;
                    }
                }

                if (errors)
                {
                    OnActionCompleted(ViewActionType.Error, string.Format(Application.LanguageManager.GetString("QuestionnaireInvalidError"),  questionnaire.Manifest.JobNumber));

                    return false;
                }
            }

            // Also returned when there are no links at all.
            return true;
        }

        public override void PreSaveAction()
        {
            // Runs only when the company ID equals CompanyLogic.EvteVan.COMPANY_ID; for other
            // companies the answers are saved as entered.
            if (Application.CompanyId == CompanyLogic.EvteVan.COMPANY_ID)
            {
                CloneFirstAnswersForAllQuestionnaires();
            }
        }

        private void CloneFirstAnswersForAllQuestionnaires()
        {
            try
            {
                // The first link is the source of answers, and its own responses are not changed.
                StatusHelper.QuestionnaireLink firstStatusLink = this.questionnaires[0];

                foreach (StatusHelper.QuestionnaireLink otherStatus in this.questionnaires)
                {
                    // The targets are the other links whose Questionniare has the same Code, that
                    // is, the same questionnaire attached to further manifests.
                    if (otherStatus != firstStatusLink && otherStatus.Questionniare.Code == firstStatusLink.Questionniare.Code)
                    {
                        foreach (QuestionGroup otherGroup in otherStatus.InspectionData.CurrentDefinition.GroupCollection)
                        {
                            foreach (QuestionGroup questionGroup in firstStatusLink.InspectionData.CurrentDefinition.GroupCollection)
                            {
                                // Groups pair up by DefinitionId and Text. The break after the
                                // questions are copied moves on to the next target group once the
                                // first pair is handled.
                                if (otherGroup.DefinitionId == questionGroup.DefinitionId && otherGroup.Text == questionGroup.Text)
                                {
                                    foreach (Question question in otherGroup.QuestionCollection)
                                    {
                                        foreach (Question questionToClone in questionGroup.QuestionCollection)
                                        {
                                            // Questions pair up by Label, and only the first
                                            // matching source question is copied.
                                            if (question.Label == questionToClone.Label)
                                            {
                                                // Each target question gets its own clone rather
                                                // than sharing the source ResponseItem. If Clone
                                                // does not return a ResponseItem, the target is left
                                                // with null and nothing more is done for that
                                                // question.
                                                question.ResponseItem = questionToClone.ResponseItem.Clone() as ResponseItem;

                                                if (question.ResponseItem == null)
                                                {
                                                    break;
                                                }

                                                // Restamped with the target response's identifier,
                                                // so the copied answer belongs to the target's
                                                // response and not to the source's.
                                                question.ResponseItem.ResponseIdentifier = otherStatus.InspectionData.CurrentDefinition.Response.ResponseIdentifier;

                                                break;
                                            }
                                        }
                                    }

                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure is only logged; PreSaveAction returns normally, and answers copied
                // before the failure stay in place.
                ErrorLogger.WriteLog(exception);
            }
        }
    }
}
