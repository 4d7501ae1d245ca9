/*
 * Holds one score as an actual value out of a maximum, with its percentage and grade band, and
 * formats them as text. A stored percentile of 0.0 stands for "no value": Percentile shows it as
 * null, while ActualPercentile gives the raw 0.0 for arithmetic such as grading.
 */
using Pelratia.AdvancedServices.Behaviour.Settings;
using System;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class CalculatedScoreResult
    {
        private double maximumScore;
        private double actualScore;
        private double percentile;
        private MatrixGradeBand grade;

        public double MaximumScore
        {
            get { return maximumScore; }
            set { maximumScore = value; }
        }

        public double ActualScore
        {
            get { return actualScore; }
            set { actualScore = value; }
        }

        /// <summary>
        /// Setting null stores 0.0, and reading 0.0 back gives null, so a true 0% and an absent
        /// value look the same through this property.
        /// </summary>
        public double? Percentile //NULL means not displayed - i.e. not included in calculation in the first place - added to avoid 'divide by zero errors'
        {
            get { return percentile == 0.0 ? null : (double?)percentile; }
            set
            {
                if (value.HasValue)
                    percentile = value.Value;
                else percentile = 0.0;
            }
        }

        /// <summary>
        /// Raw stored percentile, never null; where Percentile gives null this gives 0.0.
        /// </summary>
        public double ActualPercentile
        {
            get { return this.percentile; }
        }

        public MatrixGradeBand Grade
        {
            get { return grade; }
            set { grade = value; }
        }

        public override string ToString()
        {
            // With actual 7.456, maximum 10 and percentile 74.56 stored, this gives "7.46 out of
            // 10 = 74.56%".
            return ToNoutofNString() + " = " + ToPercentageString();
        }

        public string ToNoutofNString()
        {
            return Math.Round(actualScore, 2).ToString() + " out of " + Math.Round(maximumScore, 2).ToString();
        }

        public string ToPercentageString()
        {
            // A zero actual score prints "0%" whatever percentile is stored.
            if (actualScore == 0.0) return "0%";
            return Math.Round(percentile, 2).ToString() + "%";
        }
    }
}
