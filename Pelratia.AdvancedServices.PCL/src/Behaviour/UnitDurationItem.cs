/*
 * Holds how long one unit spent in each of five bands of a banded field and turns those raw values
 * into display forms. The five durations are read as seconds. The derived properties give minutes,
 * TimeSpan-based strings, a total, and each band's share of that total as a number and as a
 * rounded percent string. SetBandSettings fills the five band-limit labels from a settings object.
 * The label getters fall back to a fixed placeholder text whenever a label is null or empty, so
 * callers can bind to them before any settings arrive.
 */
using System;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class UnitDurationItem
    {
        private long id;
        private long unitId;
        /// <summary>
        /// Which banded field these durations belong to; it is stored and returned as set, and
        /// SetBandSettings does not read it but takes the field from its settings argument instead.
        /// </summary>
        private BandedField bandedField;
        private string description;
        private bool isSelected;

        /// <summary>
        /// Raw per-band durations, stored unchanged; every derived property below treats them as
        /// seconds.
        /// </summary>
        private double durationOne;
        private double durationTwo;
        private double durationThree;
        private double durationFour;
        private double durationFive;

        private string toolTipTitle;
        /// <summary>
        /// Band labels as last written by the setters or SetBandSettings; read through the
        /// properties, a null or empty value shows as the placeholder text instead.
        /// </summary>
        private string bandOneLimitValue;
        private string bandTwoLimitValue;
        private string bandThreeLimitValue;
        private string bandFourLimitValue;
        private string bandFiveLimitValue;
               
        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        public long UnitId
        {
            get { return unitId; }
            set { unitId = value; }
        }

        public BandedField BandedField
        {
            get { return bandedField; }
            set { bandedField = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool IsSelected
        {
            get
            {
                return isSelected;
            }

            set
            {
                isSelected = value;
            }
        }

        public double DurationOne
        {
            get
            {
                return durationOne;
            }

            set
            {
                durationOne = value;
            }
        }

        public double DurationTwo
        {
            get
            {
                return durationTwo;
            }

            set
            {
                durationTwo = value;
            }
        }

        public double DurationThree
        {
            get
            {
                return durationThree;
            }

            set
            {
                durationThree = value;
            }
        }

        public double DurationFour
        {
            get
            {
                return durationFour;
            }

            set
            {
                durationFour = value;
            }
        }

        public double DurationFive
        {
            get
            {
                return durationFive;
            }

            set
            {
                durationFive = value;
            }
        }

        /// <summary>
        /// Seconds to minutes, e.g. 150 seconds gives 2.5; the other four minute properties do the
        /// same for their own band.
        /// </summary>
        public double DurationMinutesOne
        {
            get { return DurationOne / 60.0; }
        }

        public double DurationMinutesTwo
        {
            get { return DurationTwo / 60.0; }
        }

        public double DurationMinutesThree
        {
            get { return DurationThree / 60.0; }
        }

        public double DurationMinutesFour
        {
            get { return DurationFour / 60.0; }
        }

        public double DurationMinutesFive
        {
            get { return DurationFive / 60.0; }
        }

        /// <summary>
        /// Builds a TimeSpan from the seconds value and formats it with the ToFormattedString
        /// extension; TimeSpan.FromSeconds throws OverflowException past TimeSpan's range and
        /// ArgumentException for NaN.
        /// </summary>
        public string DurationOneAsTimeSpanString
        {
            get { return TimeSpan.FromSeconds(this.durationOne).ToFormattedString();}
        }

        public string DurationTwoAsTimeSpanString
        {
            get { return TimeSpan.FromSeconds(this.durationTwo).ToFormattedString(); }
        }

        public string DurationThreeAsTimeSpanString
        {
            get { return TimeSpan.FromSeconds(this.durationThree).ToFormattedString(); }
        }

        public string DurationFourAsTimeSpanString
        {
            get { return TimeSpan.FromSeconds(this.durationFour).ToFormattedString(); }
        }

        public string DurationFiveAsTimeSpanString
        {
            get { return TimeSpan.FromSeconds(this.durationFive).ToFormattedString(); }
        }

        /// <summary>
        /// Sum of all five bands, recomputed on each read; it is the denominator of the five
        /// percentage properties.
        /// </summary>
        public double TotalDuration
        {
            get { return DurationOne + DurationTwo + DurationThree + DurationFour + DurationFive; }
        }

        /// <summary>
        /// Share of the total in band one, computed as 100 / total * duration: with durations 30,
        /// 30, 60, 0, 0 the total is 120 and this gives 100 / 120 * 30 = 25. A zero total returns 0
        /// instead of dividing by zero, which in double arithmetic yields NaN or infinity rather
        /// than throwing. The four sibling properties use the same formula.
        /// </summary>
        public double DurationPercentageOne
        {
            get { return this.TotalDuration == 0 ? 0 : 100.0 / this.TotalDuration * this.DurationOne; }
        }

        public double DurationPercentageTwo
        {
            get { return this.TotalDuration == 0 ? 0 : 100.0 / this.TotalDuration * this.DurationTwo; }
        }

        public double DurationPercentageThree
        {
            get { return this.TotalDuration == 0 ? 0 : 100.0 / this.TotalDuration * this.DurationThree; }
        }

        public double DurationPercentageFour
        {
            get { return this.TotalDuration == 0 ? 0 : 100.0 / this.TotalDuration * this.DurationFour; }
        }

        public double DurationPercentageFive
        {
            get { return this.TotalDuration == 0 ? 0 : 100.0 / this.TotalDuration * this.DurationFive; }
        }

        /// <summary>
        /// Rounds to two decimals with Math.Round's default banker's rounding, then appends " %"
        /// using the current culture's number format, so 25 becomes "25 %" and 33.3333 becomes
        /// "33.33 %".
        /// </summary>
        public string DurationPercentageOneString
        {
            get { return Math.Round(DurationPercentageOne,2) + " %"; }
        }

        public string DurationPercentageTwoString
        {
            get { return Math.Round(DurationPercentageTwo, 2) + " %"; }
        }

        public string DurationPercentageThreeString
        {
            get { return Math.Round(DurationPercentageThree,2) + " %"; }
        }

        public string DurationPercentageFourString
        {
            get { return Math.Round(DurationPercentageFour, 2) + " %"; }
        }

        public string DurationPercentageFiveString
        {
            get { return Math.Round(DurationPercentageFive, 2) + " %"; }
        }


        /// <summary>
        /// Description starts as an empty string rather than null; the other fields keep their
        /// defaults, so the band labels read as the placeholder until set.
        /// </summary>
        public UnitDurationItem()
        {
            this.description = "";
        }

        public string ToolTipTitle
        {
            get
            {
                return toolTipTitle;
            }

            set
            {
                toolTipTitle = value;
            }
        }

        /// <summary>
        /// A null or empty stored label comes back as the placeholder text, so setting null or ""
        /// still leaves a readable value; the other four band-label properties behave the same way.
        /// </summary>
        public string BandOneLimitValue
        {
            get
            {
                if(string.IsNullOrEmpty(this.bandOneLimitValue))
                {
                    return "No band information available";
                }

                return bandOneLimitValue;
            }

            set
            {
                bandOneLimitValue = value;
            }
        }

        public string BandTwoLimitValue
        {
            get
            {
                if (string.IsNullOrEmpty(this.bandTwoLimitValue))
                {
                    return "No band information available";
                }
                return bandTwoLimitValue;
            }

            set
            {
                bandTwoLimitValue = value;
            }
        }

        public string BandThreeLimitValue
        {
            get
            {
                if (string.IsNullOrEmpty(this.bandThreeLimitValue))
                {
                    return "No band information available";
                }

                return bandThreeLimitValue;
            }

            set
            {
                bandThreeLimitValue = value;
            }
        }

        public string BandFourLimitValue
        {
            get
            {
                if (string.IsNullOrEmpty(this.bandFourLimitValue))
                {
                    return "No band information available";
                }

                return bandFourLimitValue;
            }

            set
            {
                bandFourLimitValue = value;
            }
        }

        public string BandFiveLimitValue
        {
            get
            {
                if (string.IsNullOrEmpty(this.bandFiveLimitValue))
                {
                    return "No band information available";
                }
                return bandFiveLimitValue;
            }

            set
            {
                bandFiveLimitValue = value;
            }
        }

        /// <summary>
        /// Builds the five band-range labels from the settings' BandNumber and its Band1 to Band4
        /// limits. Each band after the first starts at the previous limit plus a step and ends at
        /// its own limit. Band five has no upper bound and ends in "+".
        /// </summary>
        public void SetBandSettings(UnitBandedFieldCurrentSetting settings)
        {
            // Without settings, every label gets the same placeholder text that the getters
            // substitute for empty values.
            if (settings == null)
            {
                this.bandOneLimitValue = "No band information available";
                this.bandTwoLimitValue = "No band information available";
                this.bandThreeLimitValue = "No band information available";
                this.bandFourLimitValue = "No band information available";
                this.bandFiveLimitValue = "No band information available";

                return;
            }

            // Step between one band's upper limit and the next band's lower limit: 1 by default,
            // lowered to 0.01 for acceleration and deceleration below.
            double val = 1;

            switch (settings.BandNumber)
            {
                // For speed, band one shows only "0" rather than a range, although band two still
                // starts at Band1 plus the step.
                case BandedField.Speed:
                    bandOneLimitValue = "0";
                    break;
                case BandedField.EngineSpeed:
                    bandOneLimitValue = "0 - "+settings.Band1.ToString();
                    break;
                // Acceleration and deceleration share one case and a 0.01 step, so with Band1 =
                // 0.5 band two starts at "0.51".
                case BandedField.Acceleration:
                case BandedField.Deceleration:
                    bandOneLimitValue = "0 - " + settings.Band1.ToString();
                    val = 0.01;
                    break;

                default:
                    bandOneLimitValue = "0 - " + settings.Band1.ToString();
                    break;
            }
            // With Band1 = 50, Band2 = 70 and a step of 1, band two reads "51 - 70"; numbers go
            // through ToString and so follow the current culture.
            bandTwoLimitValue = (settings.Band1 +val).ToString() + " - " + settings.Band2.ToString();
            bandThreeLimitValue = (settings.Band2 + val).ToString() + " - " + settings.Band3.ToString();

            // Only engine speed gets this suffix, appended with no space, e.g. "71 - 90(green
            // band)".
            if (settings.BandNumber == BandedField.EngineSpeed)
            {
                bandThreeLimitValue += "(green band)";
            }
            bandFourLimitValue = (settings.Band3 + val).ToString() + " - " + settings.Band4.ToString();

            // Only speed marks band four, again with no space before the suffix.
            if (settings.BandNumber == BandedField.Speed)
            {
                bandFourLimitValue += "(speeding)";
            }
            // Band five is open-ended: with Band4 = 120 and a step of 1 it reads "121+".
            bandFiveLimitValue = (settings.Band4 + val).ToString() + "+";
        }

    }
}
