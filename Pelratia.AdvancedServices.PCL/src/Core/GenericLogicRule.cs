/*
 * Decides whether an object satisfies a named list of GenericLogicClause tests, which may nest
 * into groups. EvaluateRule hands the top-level clauses to AssessClauseCollections. That method
 * walks them in order and folds each result into a running value with the clause's And or Or,
 * recursing into any clause that has members of its own. Failing plain clauses copy their
 * FailureReason, prefixed with Description, into LastFailureReason.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Core
{
    public class GenericLogicRule : BaseObject
    {

        #region Fields

        private string description;
        private string lastFailureReason;

        #endregion

        #region Properties

        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        private ObservableCollection<GenericLogicClause> clauseCollection = new ObservableCollection<GenericLogicClause>();
        public ObservableCollection<GenericLogicClause> ClauseCollection
        {
            get { return clauseCollection; }
            set
            {
                clauseCollection = value;
            }
        }
        /// <summary>
        /// Not cleared when an evaluation starts, so after a passing evaluation it can still hold
        /// text from an earlier failure; within one walk it keeps the last failure met, not the
        /// first.
        /// </summary>
        public string LastFailureReason
        {
            get { return lastFailureReason; }
            set
            {
                if (OnPropertyChanging(this.lastFailureReason, value))
                {
                    this.lastFailureReason = value;
                    OnValidateProperty("LastFailureReason");
                    OnPropertyChanged("LastFailureReason");
                }
            }
        }

        #endregion

        public bool EvaluateRule(object objectToEvaluate)
        {
            return AssessClauseCollections(this.ClauseCollection, objectToEvaluate);
        }

        /// <summary>
        /// Clauses combine strictly left to right, with no precedence between And and Or: results
        /// true, then And false, then Or true give (true &amp;&amp; false) || true = true. The
        /// first clause's Operator is ignored, a later clause whose Operator is neither And nor Or
        /// is skipped, and an empty collection returns false.
        /// </summary>
        private bool AssessClauseCollections(ObservableCollection<GenericLogicClause> clauseCollection, object objectToEvaluate)
        {
            bool returnValue = false;

            bool isFirstClause = true;

            foreach (GenericLogicClause clause in clauseCollection)
            {
                // A clause with members is a group: its own FieldName, Condition and Value are not
                // evaluated, only its members, and the group's Operator joins their combined
                // result.
                if (clause.ClauseCollection.Count > 0)
                {
                    if (isFirstClause)
                    {
                        returnValue = AssessClauseCollections(clause.ClauseCollection, objectToEvaluate);
                        isFirstClause = false;
                    }
                    else if (clause.Operator == LogicalOperator.And)
                    {
                        // && and || short-circuit, so once the running value already decides the
                        // outcome, the group is not evaluated at all.
                        if (returnValue && AssessClauseCollections(clause.ClauseCollection, objectToEvaluate))
                        {
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }
                    else if (clause.Operator == LogicalOperator.Or)
                    {
                        if (returnValue || AssessClauseCollections(clause.ClauseCollection, objectToEvaluate))
                        {
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }
                }
                else
                {
                    if (isFirstClause)
                    {
                        returnValue = clause.EvaluateExpression(objectToEvaluate);
                        isFirstClause = false;
                        if (!returnValue && !string.IsNullOrEmpty(clause.FailureReason))
                        {
                            LastFailureReason = String.Format("{0}: {1}", description, clause.FailureReason);
                        }
                    }
                    else if (clause.Operator == LogicalOperator.And)
                    {
                        // When returnValue is already false, && skips EvaluateExpression, so the
                        // FailureReason copied below is whatever the clause held from its last
                        // evaluation.
                        if (returnValue && clause.EvaluateExpression(objectToEvaluate))
                        {
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                            if (!string.IsNullOrEmpty(clause.FailureReason))
                            {
                                LastFailureReason = String.Format("{0}: {1}", description, clause.FailureReason);
                            }
                        }
                    }
                    else if (clause.Operator == LogicalOperator.Or)
                    {
                        // Under Or, a clause is evaluated only while the running value is false,
                        // and a failure here sets LastFailureReason even though later clauses may
                        // still make the rule pass.
                        if (returnValue || clause.EvaluateExpression(objectToEvaluate))
                        {
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                            if (!string.IsNullOrEmpty(clause.FailureReason))
                            {
                                LastFailureReason = String.Format("{0}: {1}", this.description, clause.FailureReason);
                            }
                        }
                    }

                }


            }
            return returnValue;
        }
    }
}
