using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A performance target of a reporting group for one period: the level it applies at, the metric and the target value.
    /// </summary>
    public class PerformancePeriodTarget : CompanyDataObject
    {
        private PerformancePeriodTargetLevel level = PerformancePeriodTargetLevel.NotSet;
        private PerformancePeriodTargetMetrics metric = PerformancePeriodTargetMetrics.NotSet;
        private double target;

        public PerformancePeriodTargetLevel Level
        {
            get
            {
                return this.level;
            }

            set
            {
                // Each setter stores the value only when OnPropertyChanging returns true.
                // Validation then runs before PropertyChanged is raised, so it has finished by the
                // time listeners are notified. Metric and Target follow the same order.
                if (this.OnPropertyChanging(this.level, value))
                {
                    this.level = value;
                    this.OnValidateProperty("Level");
                    this.OnPropertyChanged("Level");
                }
            }
        }

        public PerformancePeriodTargetMetrics Metric
        {
            get
            {
                return this.metric;
            }

            set
            {
                if (this.OnPropertyChanging(this.metric, value))
                {
                    this.metric = value;
                    this.OnValidateProperty("Metric");
                    this.OnPropertyChanged("Metric");
                }
            }
        }

        public double Target
        {
            get
            {
                return this.target;
            }

            set
            {
                if (this.OnPropertyChanging(this.target, value))
                {
                    this.target = value;
                    this.OnValidateProperty("Target");
                    this.OnPropertyChanged("Target");
                }
            }
        }
    }

    public class PerformancePeriodTargetCollection : BaseObjectCollection<PerformancePeriodTarget>
    {
    }
}
