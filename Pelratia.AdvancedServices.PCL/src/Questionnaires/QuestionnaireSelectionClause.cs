/*
 * Represents one node of a questionnaire selection condition tree: either a leaf that tests
 * FieldName against Value using Condition, or a group of child clauses joined under its logical
 * Operator. New clauses default to And and EqualTo. ToGenericLogicClause converts the whole
 * subtree recursively into GenericLogicClause objects, which is the form
 * QuestionnaireSelectionRule evaluates. ToString gives a one-line summary, and ClauseCount counts
 * leaf clauses.
 */
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    #region QuestionnaireSelectionClause
    public class QuestionnaireSelectionClause : CompanyDataObject
    {
        /// <summary>
        /// Child clauses; an empty collection makes this clause a leaf for both ToString and
        /// ClauseCount.
        /// </summary>
        private ObservableCollection<QuestionnaireSelectionClause> clauseCollection = new ObservableCollection<QuestionnaireSelectionClause>();
        private long ruleId;
        private long clauseId;
        private LogicalOperator _operator;
        private string fieldName;
        private BasicOperators condition;
        private string _value;

        /// <summary>
        /// Cached result of ClauseCount; zero or less means it has not been computed yet.
        /// </summary>
        private int clauseCount;

        public QuestionnaireSelectionClause()
            : base()
        {
            _operator = LogicalOperator.And;
            condition = BasicOperators.EqualTo;
        }

        public override string ToString()
        {
            // Leaf example: Operator Or, FieldName empty, Condition EqualTo and Value "5" give "OR
            // N/A EqualTo 5". A clause with children shows only its operator, "AND" or "OR".
            if (clauseCollection.Count == 0)
                return string.Format("{0} {1} {2} {3}",
                    Operator == LogicalOperator.And ? "AND" : "OR",
                    string.IsNullOrEmpty(fieldName) ? "N/A" : FieldName,
                    condition,
                    string.IsNullOrEmpty(Value) ? "N/A" : Value);
            else
                return string.Format("{0}", Operator == LogicalOperator.And ? "AND" : "OR");
        }

        public GenericLogicClause ToGenericLogicClause()
        {
            // Condition, FieldName, Operator and Value are copied on every node, including group
            // nodes that have children.
            GenericLogicClause logicClause = new GenericLogicClause();
            logicClause.Condition = condition;
            logicClause.FieldName = fieldName;
            logicClause.Operator = this.Operator;
            logicClause.Value = this.Value;

            // Each child converts its own children before being added, so nested groups keep their
            // structure in the generic tree.
            foreach (QuestionnaireSelectionClause childClause in clauseCollection)
            {
                logicClause.ClauseCollection.Add(childClause.ToGenericLogicClause());
            }

            return logicClause;
        }

        public long RuleId
        {
            get { return ruleId; }
            set
            {
                if (OnPropertyChanging(this.ruleId, value))
                {
                    ruleId = value;
                    OnValidateProperty("RuleId");
                    OnPropertyChanged("RuleId");
                }
            }
        }

        public long ClauseId
        {
            get { return clauseId; }
            set
            {
                if (OnPropertyChanging(this.clauseId, value))
                {
                    clauseId = value;
                    OnValidateProperty("ClauseId");
                    OnPropertyChanged("ClauseId");
                }
            }
        }

        public LogicalOperator Operator
        {
            get { return _operator; }
            set
            {
                if (OnPropertyChanging(this._operator, value))
                {
                    _operator = value;
                    OnValidateProperty("Operator");
                    OnPropertyChanged("Operator");
                }
            }
        }

        public string FieldName
        {
            get { return fieldName; }
            set
            {
                if (OnPropertyChanging(this.fieldName, value))
                {
                    fieldName = value;
                    OnValidateProperty("FieldName");
                    OnPropertyChanged("FieldName");
                }
            }
        }

        public BasicOperators Condition
        {
            get { return condition; }
            set
            {
                if (OnPropertyChanging(this.condition, value))
                {
                    condition = value;
                    OnValidateProperty("Condition");
                    OnPropertyChanged("Condition");
                }
            }
        }

        public string Value
        {
            get { return _value; }
            set
            {
                if (OnPropertyChanging(this._value, value))
                {
                    _value = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }

        public ObservableCollection<QuestionnaireSelectionClause> ClauseCollection
        {
            get { return clauseCollection; }
            set { clauseCollection = value; }
        }

        public int ClauseCount
        {
            get
            {
                // Computed only while the cache is zero or less, then stored. A leaf counts as 1,
                // and a group counts as the sum of its children's counts. Example: a group holding
                // one leaf and a subgroup of two leaves gives 1 + 2 = 3. Once stored, later reads
                // return the value without walking the tree again.
                if (clauseCount <= 0)
                {
                    if (clauseCollection.Count == 0)
                    {
                        clauseCount += 1;
                    }
                    else
                    {
                        foreach (QuestionnaireSelectionClause child in ClauseCollection)
                        {
                            clauseCount += child.ClauseCount;
                        }
                    }
                }
                return clauseCount;
            }
        }
    }

    #endregion
    #region QuestionnaireSelectionClauseCollection
    /// <summary>
    /// Plain typed collection of clauses with no behaviour of its own.
    /// </summary>
    public class QuestionnaireSelectionClauseCollection : BaseObjectCollection<QuestionnaireSelectionClause>
    {
        public QuestionnaireSelectionClauseCollection()
            : base()
        { }
    }
    #endregion
}
