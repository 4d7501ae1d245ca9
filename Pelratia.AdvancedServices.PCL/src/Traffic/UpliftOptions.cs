/*
 * Holds a set of options: a from/to pair (A and B) of customer ids, rate schedules and rate
 * tables, an increase value with its type and category, a rounding setting and two update flags.
 * Each setter stores the value, asks the base class to revalidate that property, then raises a
 * change notification. The checks that revalidation runs are registered in
 * InitializeBusinessRules. The B setters for rate schedule and rate table also revalidate the
 * matching A property, because the A ordering rules compare A against B.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class UpliftOptions : CompanyDataObject
    {
        private long selectedCustomerA;
        public long SelectedCustomerA
        {
            get { return selectedCustomerA; }
            set
            {
                selectedCustomerA = value;
                OnValidateProperty("SelectedCustomerA");
                OnPropertyChanged("SelectedCustomerA");
            }
        }

        private long selectedCustomerB;
        public long SelectedCustomerB
        {
            get { return selectedCustomerB; }
            set
            {
                selectedCustomerB = value;
                OnValidateProperty("SelectedCustomerB");
                OnPropertyChanged("SelectedCustomerB");
            }
        }

        private string selectedRateScheduleA;
        public string SelectedRateScheduleA
        {
            get { return selectedRateScheduleA; }
            set
            {
                selectedRateScheduleA = value;

                OnValidateProperty("SelectedRateScheduleA");
                OnPropertyChanged("SelectedRateScheduleA");
            }
        }

        private string selectedRateScheduleB;
        public string SelectedRateScheduleB
        {
            get { return selectedRateScheduleB; }
            set
            {
                selectedRateScheduleB = value;

                OnValidateProperty("SelectedRateScheduleB");
                // SelectedRateScheduleA is rechecked here because its ordering rule reads this
                // value. Without it, the from value's error state would stay as it was after the
                // to value changes.
                OnValidateProperty("SelectedRateScheduleA");
                OnPropertyChanged("SelectedRateScheduleB");
            }
        }

        private string selectedRateTableA;
        public string SelectedRateTableA
        {
            get { return selectedRateTableA; }
            set
            {
                selectedRateTableA = value;

                OnValidateProperty("SelectedRateTableA");
                OnPropertyChanged("SelectedRateTableA");
            }
        }

        private string selectedRateTableB;
        public string SelectedRateTableB
        {
            get { return selectedRateTableB; }
            set
            {
                selectedRateTableB = value;

                OnValidateProperty("SelectedRateTableB");
                // SelectedRateTableA is rechecked for the same reason: its ordering rule compares
                // it against this to value.
                OnValidateProperty("SelectedRateTableA");
                OnPropertyChanged("SelectedRateTableB");
            }
        }

        private int increseType;
        public int IncreaseType
        {
            get { return increseType; }
            set
            {
                increseType = value;

                OnValidateProperty("IncreaseType");
                OnPropertyChanged("IncreaseType");
            }
        }

        private int increaseTypeCat;
        public int IncreaseTypeCat
        {
            get { return increaseTypeCat; }
            set
            {
                increaseTypeCat = value;

                OnValidateProperty("IncreaseTypeCat");
                OnPropertyChanged("IncreaseTypeCat");
            }
        }

        private double _value;
        public double Value
        {
            get { return _value; }
            set
            {
                _value = value;

                OnValidateProperty("Value");
                OnPropertyChanged("Value");
            }
        }

        private int rountTo;
        public int RoundTo
        {
            get { return rountTo; }
            set
            {
                rountTo = value;

                OnValidateProperty("RoundTo");
                OnPropertyChanged("RoundTo");
            }
        }

        private bool updateRateTables;
        public bool UpdateRateTables
        {
            get { return updateRateTables; }
            set
            {
                updateRateTables = value;

                OnValidateProperty("UpdateRateTables");
                OnPropertyChanged("UpdateRateTables");
            }
        }

        private bool updateExtraCharges;
        public bool UpdateExtraCharges
        {
            get { return updateExtraCharges; }
            set
            {
                updateExtraCharges = value;

                OnValidateProperty("UpdateExtraCharges");
                OnPropertyChanged("UpdateExtraCharges");
            }
        }

        /// <summary>
        /// The four strings start empty rather than null, so the ordering rules can call CompareTo
        /// on them. A new instance fails the four not-empty rules until all are filled. RoundTo
        /// starts at 2, inside the 0–3 range rule, and UpdateRateTables starts switched on.
        /// </summary>
        public UpliftOptions()
        {
            selectedRateScheduleA = "";
            selectedRateScheduleB = "";
            selectedRateTableA = "";
            selectedRateTableB = "";

            rountTo = 2;

            updateRateTables = true;
            updateExtraCharges = false;
        }

        /// <summary>
        /// Each rule ties a property name to a message and a predicate that passes when it returns
        /// true. Several rules can share one property, as SelectedRateScheduleA, SelectedRateTableA
        /// and RoundTo each do. The base class rules are added first.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            AddBusinessRule(new BusinessRule("SelectedRateScheduleA", "From value cannot be empty.",
                new DelegateBusinessRule(delegate { return !string.IsNullOrEmpty(SelectedRateScheduleA); })));

            AddBusinessRule(new BusinessRule("SelectedRateScheduleB", "To value cannot be empty.",
                new DelegateBusinessRule(delegate { return !string.IsNullOrEmpty(SelectedRateScheduleB); })));

            AddBusinessRule(new BusinessRule("SelectedRateTableA", "From value cannot be empty.",
                new DelegateBusinessRule(delegate { return !string.IsNullOrEmpty(SelectedRateTableA); })));

            AddBusinessRule(new BusinessRule("SelectedRateTableB", "To value cannot be empty.",
                new DelegateBusinessRule(delegate { return !string.IsNullOrEmpty(SelectedRateTableB); })));

            // Negative values pass this rule; only exactly zero fails.
            AddBusinessRule(new BusinessRule("Value", "Value cannot be zero.",
                new DelegateBusinessRule(delegate { return Value != 0; })));

            AddBusinessRule(new BusinessRule("RoundTo", "Round to cannot be zero.",
                new DelegateBusinessRule(delegate { return RoundTo >= 0; })));

            // string.CompareTo compares as text with culture rules, not as numbers. For example,
            // "10" sorts before "9", so from "10" to "9" passes. Equal values pass.
            AddBusinessRule(new BusinessRule("SelectedRateScheduleA",
                "The from value must be less than or equal to the to value", new DelegateBusinessRule(delegate { return selectedRateScheduleA.CompareTo(selectedRateScheduleB) <= 0; })));

            AddBusinessRule(new BusinessRule("SelectedRateTableA",
                "The from value must be less than or equal to the to value", new DelegateBusinessRule(delegate { return selectedRateTableA.CompareTo(selectedRateTableB) <= 0; })));

            // Worked cases: 0, 2 and 3 pass, while 4 or -1 fail.
            AddBusinessRule(new BusinessRule("RoundTo", "Round to value must be between 0-3",
                new DelegateBusinessRule(delegate { return rountTo >= 0 && rountTo <= 3; })));
        }
    }
}
