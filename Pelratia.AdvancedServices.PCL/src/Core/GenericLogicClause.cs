/*
 * Represents one test within a rule: it reads a named property from an object as a string and
 * compares it with a fixed string Value using the chosen Condition. Operator is not used here;
 * GenericLogicRule reads it to join this clause's result to the results of the clauses before it.
 * A non-empty ClauseCollection turns the clause into a bracketed group whose members are evaluated
 * in its place. When a test fails, the reason is written to FailureReason for the rule to report.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core
{
    public class GenericLogicClause : BaseObject
    {
        #region Fields

        private LogicalOperator _operator;
        private BasicOperators condition;
        private string fieldName;
        private string _value;
        private string failureReason;

        #endregion

        #region Properties

        /// <summary>
        /// Ignored by EvaluateExpression; only GenericLogicRule reads it, and it has no effect on
        /// the first clause of a collection.
        /// </summary>
        public LogicalOperator Operator
        {
            get { return _operator; }
            set
            {
                if (OnPropertyChanging(this._operator, value))
                {
                    this._operator = value;
                    OnValidateProperty("Operator");
                    OnPropertyChanged("Operator");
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
                    this.condition = value;
                    OnValidateProperty("Condition");
                    OnPropertyChanged("Condition");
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
                    this.fieldName = value;
                    OnValidateProperty("FieldName");
                    OnPropertyChanged("FieldName");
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
                    this._value = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }


        /// <summary>
        /// When this collection has items, GenericLogicRule evaluates them as a group and never
        /// calls EvaluateExpression on this clause. Unlike the other properties, the setter
        /// replaces the collection without any change notification.
        /// </summary>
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
        /// Set only when an evaluation returns false; a passing evaluation leaves any previous
        /// message in place.
        /// </summary>
        public string FailureReason
        {
            get { return failureReason; }
            set
            {
                if (OnPropertyChanging(this.failureReason, value))
                {
                    this.failureReason = value;
                    OnValidateProperty("LastFailureReason");
                    OnPropertyChanged("LastFailureReason");
                }
            }
        }
        #endregion


        /// <summary>
        /// Returns true when the condition holds for objectToEvaluate; all comparisons work on
        /// strings, and no clause in ClauseCollection is consulted here.
        /// </summary>
        public bool EvaluateExpression(object objectToEvaluate)
        {
            bool result = false;
            // The property's value is fetched as a string with an empty string as the fallback
            // argument, so every condition compares text and the numeric conditions parse that
            // text.
            string value = objectToEvaluate.GetPropertyValue<string>(this.FieldName, "");

            switch (this.Condition)
            {
                // String == compares ordinally and case-sensitively, so "North" does not equal
                // "north".
                case BasicOperators.EqualTo:
                    if (this.Value == value)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case BasicOperators.NotEqualTo:
                    if (this.Value != value)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                // StartsWith, EndsWith and their negations use the string overloads, which compare
                // with the current culture; Contains and DoesNotContain compare ordinally.
                case BasicOperators.StartsWith:
                    if (value.StartsWith(this.Value))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case BasicOperators.Contains:
                    if (value.Contains(this.Value))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case BasicOperators.DoesNotContain:
                    if (! value.Contains(this.Value))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                // IsEmpty and IsNotEmpty ignore Value and look only at whether the object's value
                // is null or empty.
                case BasicOperators.IsEmpty:
                    if (String.IsNullOrEmpty(value))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case BasicOperators.IsNotEmpty:
                    if (String.IsNullOrEmpty(value))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                    break;
                case BasicOperators.DoesNotStartWith:
                    if (! value.StartsWith(this.Value))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case BasicOperators.EndsWith:
                    if (value.EndsWith(this.Value))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case BasicOperators.DoesNotEndWith:
                    if (value.EndsWith(this.Value))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                    break;
                // The four numeric conditions need both strings to parse as int, and if either
                // fails the result is false. For example, an object value of "12" with a Value of
                // "9" gives 12 < 9, which is false, whereas a text comparison would order "12"
                // before "9". An object value of "abc" makes LessThan and MoreThanOrEqualTo both
                // false.
                case BasicOperators.LessThan:
                    // i1 and i2 are declared in this case and reused by the three numeric cases
                    // that follow, because all sections of a switch share one scope.
                    int i1;
                    int i2;
                    if (int.TryParse(value, out i1) && int.TryParse(this.Value, out i2))
                    {
                        if (i1 < i2)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case BasicOperators.LessThanOrEqualTo:
                    if (int.TryParse(value, out i1) && int.TryParse(this.Value, out i2))
                    {
                        if (i1 <= i2)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case BasicOperators.MoreThan:
                    if (int.TryParse(value, out i1) && int.TryParse(this.Value, out i2))
                    {
                        if (i1 > i2)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case BasicOperators.MoreThanOrEqualTo:
                    if (int.TryParse(value, out i1) && int.TryParse(this.Value, out i2))
                    {
                        if (i1 >= i2)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                    break;
            }

            // A Condition the switch does not handle leaves result false, so it also records a
            // failure.
            if (!result)
            {
                // For example, FieldName "Depot", Condition EqualTo, Value "North" and object
                // value "South" give: Field Depot EqualTo North returned False where object value
                // is "South".
                this.FailureReason = String.Format("Field {0} {1} {2} returned {3} where object value is \"{4}\"", this.FieldName, this.Condition, this.Value, result, value);
            }

            return result;
        }

    }

}
