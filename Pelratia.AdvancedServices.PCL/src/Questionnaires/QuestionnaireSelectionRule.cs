/*
 * Holds one questionnaire selection rule: a description, a questionnaire code, a priority and a
 * list of top-level clauses that decide whether a Manifest matches. ManifestMatchesRule converts
 * the rule and its clause tree into a GenericLogicRule, evaluates it against the manifest and
 * keeps the evaluator's failure reason. QuestionnaireSelectionRuleCollection loads the full rule
 * set by deserializing a single XmlStorage entry and clears it by deleting that entry.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class QuestionnaireSelectionRule : CompanyDataObject
    {
        /// <summary>
        /// Top-level clauses; each may hold nested clauses of its own.
        /// </summary>
        private ObservableCollection<QuestionnaireSelectionClause> clauseCollection = new ObservableCollection<QuestionnaireSelectionClause>();
        private string description;
        private string questionnaireCode;
        private int priority;
        private string duplicationFieldName;

        /// <summary>
        /// Cached total for ClauseCount; zero or less means it has not been computed yet.
        /// </summary>
        private int clauseCount;

        /// <summary>
        /// Set from the evaluator after each ManifestMatchesRule call that does not throw.
        /// </summary>
        private string lastFailureReason;

        public QuestionnaireSelectionRule()
            : base()
        {
            description = "";
            duplicationFieldName = "";
        }

        /// <summary>
        /// To make processing rule details consistency easier
        /// </summary>
        /// <returns></returns>
        private GenericLogicRule ToGenericLogicRule()
        {
            // Only Description and the clauses are carried across; QuestionnaireCode, Priority and
            // DuplicationFieldName take no part in evaluation.
            GenericLogicRule gll = new GenericLogicRule();
            gll.Description = this.description;

            foreach (QuestionnaireSelectionClause filter in ClauseCollection)
            {
                gll.ClauseCollection.Add(filter.ToGenericLogicClause());
            }

            return gll;
        }

        /// <summary>
        /// Interegates a Manifest object to determine if it fulfills the parameters set within the object.
        /// </summary>
        /// <param name="manifest">Manifest object to interegate.</param>
        /// <returns>True meets the parameters of the rule passed in.</returns>
        public bool ManifestMatchesRule(Manifest manifest)
        {
            bool result = false;

            try
            {
                // The generic rule is rebuilt on every call, so edits to the clauses take effect
                // at the next evaluation.
                GenericLogicRule gll = this.ToGenericLogicRule();

                result = gll.EvaluateRule(manifest);

                LastFailureReason = gll.LastFailureReason;
            }
            catch (Exception ex)
            {
                // Any exception, whether from conversion or evaluation, is logged and the method
                // returns false; LastFailureReason then keeps its previous value.
                ErrorLogger.WriteLog(ex);
            }

            return result;
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(this.description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        public string QuestionnaireCode
        {
            get { return questionnaireCode; }
            set
            {
                if (OnPropertyChanging(this.questionnaireCode, value))
                {
                    questionnaireCode = value;
                    OnValidateProperty("QuestionnaireCode");
                    OnPropertyChanged("QuestionnaireCode");
                }
            }
        }

        public ObservableCollection<QuestionnaireSelectionClause> ClauseCollection
        {
            get { return clauseCollection; }
            set { clauseCollection = value; }
        }

        public int Priority
        {
            get { return priority; }
            set
            {
                if (OnPropertyChanging(this.priority, value))
                {
                    priority = value;
                    OnValidateProperty("Priority");
                    OnPropertyChanged("Priority");
                }
            }
        }

        public string DuplicationFieldName
        {
            get { return duplicationFieldName; }
            set
            {
                if (OnPropertyChanging(this.duplicationFieldName, value))
                {
                    duplicationFieldName = value;
                    OnValidateProperty("DuplicationFieldName");
                    OnPropertyChanged("DuplicationFieldName");
                }
            }
        }


        public int ClauseCount
        {
            get
            {
                // Sums the leaf counts of the top-level clauses and keeps the total once it is
                // positive. Example: two top-level leaves and one group of three leaves give 1 + 1
                // + 3 = 5. A rule with no clauses yields 0, which is not kept, so the loop runs
                // again on each read.
                if (clauseCount <= 0)
                {
                    foreach (QuestionnaireSelectionClause child in ClauseCollection)
                    {
                        clauseCount += child.ClauseCount;
                    }
                }
                return clauseCount;
            }
        }


        public string LastFailureReason
        {
            get { return lastFailureReason; }
            set
            {
                if (OnPropertyChanging(this.lastFailureReason, value))
                {
                    lastFailureReason = value;
                    OnValidateProperty("LastFailureReason");
                    OnPropertyChanged("LastFailureReason");
                }
            }
        }

    }

    /// <summary>
	///  Supports a collection of <see cref="QuestionnaireSelectionRule"/> objects.
	/// </summary>
	public class QuestionnaireSelectionRuleCollection : BaseObjectCollection<QuestionnaireSelectionRule>
    {
        /// <summary>
        /// Key of the XmlStorage entry that holds the whole serialized rule collection; Fill and
        /// ClearCache both use it.
        /// </summary>
        public static string QUESTIONNAIRE_SELECTION_RULE_COLLECTION_SETTING = "QuestionnaireSelectionRules";

        public static QuestionnaireSelectionRuleCollection Fill()
        {
            // Returns null when no stored entry exists; otherwise the stored Xml text is
            // deserialized through CompressionManager into a new collection.
            XmlStorage storage = XmlStorage.Fetch(QUESTIONNAIRE_SELECTION_RULE_COLLECTION_SETTING);

            if (storage != null)
                return CompressionManager.DeserializeTypeFromString<QuestionnaireSelectionRuleCollection>(storage.Xml);

            return null;
        }

        public override void ClearCache()
        {
            XmlStorage storage = XmlStorage.Fetch(QUESTIONNAIRE_SELECTION_RULE_COLLECTION_SETTING);

            if (storage != null)
            {
                // After the entry is deleted, Fill returns null until an entry under this key is
                // stored again.
                storage.Delete();
            }
        }
        public QuestionnaireSelectionRuleCollection()
            : base()
        {
        }
    }


}
