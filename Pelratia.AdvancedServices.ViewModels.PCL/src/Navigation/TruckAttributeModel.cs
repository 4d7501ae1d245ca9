/*
 * Backs a truck-attributes editing screen: Initialize fills a TruckOptions object from the client
 * data cache, company default settings and optional vehicle navigation parameters, and SaveOptions
 * writes it back to the cache. Height, length and width are shown both in metres and as whole feet
 * plus inches, and the two weights in metric and imperial tons. The metric values live only on the
 * TruckOptions object, while the imperial ones are kept in separate backing fields. Editing either
 * side converts into the other, so the two stay in step after each set. NavigationParameters must
 * be assigned before Initialize runs for its values to apply.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    public class TruckAttributeModel : BaseView
    {
        private ObservableCollection<NavigationAddress> searchRequestCollection = new ObservableCollection<NavigationAddress>();
        private TruckOptions currentTruckAttributes = new TruckOptions();
        private string title;
        NavigationAddress fromAddress;
        private VehicleNavigationParameters navigationParameters;
        private string navigationParametersWarning;

        public TruckAttributeModel()
        {

        }

        /// <summary>
        /// Builds the working options in a fixed order: cached options, then company defaults when
        /// the cache is new or a reset is forced, then three company-wide route preferences, then
        /// navigation parameter overrides, and finally the imperial fields. Each stage overwrites
        /// the one before, so reordering changes which source wins.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            // Starts from the options held in the client data cache; SaveOptions later marks them
            // as no longer new.
            currentTruckAttributes = ClientDataCache.TruckOptions;

            // Company defaults replace the cached values wholesale when nothing has been saved yet
            // (IsNew) or when the company forces a reset, so a driver's earlier edits are
            // discarded in the reset case.
            if (currentTruckAttributes.IsNew || ClientDataCache.GetCompanySettingToType<bool>("ResetToCompanyDefaultTruckAttributesNavigation"))
            {
                // Tunnel category comes only from these defaults or the cache; the navigation
                // parameters below never override it.
                currentTruckAttributes = new TruckOptions()
                {
                    TruckType = ClientDataCache.GetCompanySettingToType<int>("TruckTypeDefaultTruckAttributesNavigation"),
                    TruckHeight = ClientDataCache.GetCompanySettingToType<double>("TruckHeightDefaultTruckAttributesNavigation"),
                    TruckWidth = ClientDataCache.GetCompanySettingToType<double>("TruckWidthDefaultTruckAttributesNavigation"),
                    TruckLength = ClientDataCache.GetCompanySettingToType<double>("TruckLengthDefaultTruckAttributesNavigation"),
                    TruckLimitedWeight = ClientDataCache.GetCompanySettingToType<double>("TruckLimitedWeightDefaultTruckAttributesNavigation"),
                    TruckWeightPerAxle = ClientDataCache.GetCompanySettingToType<double>("TruckWeightPerAxleDefaultTruckAttributesNavigation"),
                    TunnelCategory = ClientDataCache.GetCompanySettingToType<int>("TunnelCategoryDefaultTruckAttributesNavigation"),
                    NumberOfTrailers = ClientDataCache.GetCompanySettingToType<int>("NumberOfTrailersDefaultTruckAttributesNavigation")
                };
            }

            // These three route preferences are read from company settings on every Initialize,
            // whichever branch ran above, so any value saved earlier for them is replaced each
            // time the screen opens.
            currentTruckAttributes.SpeedProfile = ClientDataCache.GetCompanySettingToType<int>("SpeedProfileDefaultTruckAttributesNavigation", 1);
            currentTruckAttributes.AvoidDifficultTurns = ClientDataCache.GetCompanySettingToType<bool>("AvoidTightTurnsDefaultTruckAttributesNavigation", true);
            currentTruckAttributes.AvoidTollRoads = ClientDataCache.GetCompanySettingToType<bool>("AvoidTollRoadsDefaultTruckAttributesNavigation", false);

            // Overrides apply only when parameters were supplied before Initialize and are flagged
            // Active; a null or inactive set leaves the company or cached values and sets no
            // warning text.
            if (navigationParameters != null && navigationParameters.Active)
            {
                // Truck type is copied unconditionally, even when zero, unlike the dimensions and
                // weights below.
                currentTruckAttributes.TruckType = navigationParameters.TruckType;

                // Each dimension, weight and trailer count is taken only when greater than zero,
                // so zero or a negative value keeps the earlier value; for example Height 0 with a
                // cached 4.0 keeps 4.0.
                if (navigationParameters.Height > 0)
                    currentTruckAttributes.TruckHeight = navigationParameters.Height;

                if (navigationParameters.Width > 0)
                    currentTruckAttributes.TruckWidth = navigationParameters.Width;

                if (navigationParameters.Length > 0)
                    currentTruckAttributes.TruckLength = navigationParameters.Length;

                if (navigationParameters.LimitedWeight > 0)
                    currentTruckAttributes.TruckLimitedWeight = navigationParameters.LimitedWeight;

                if (navigationParameters.WeightPerAxle > 0)
                    currentTruckAttributes.TruckWeightPerAxle = navigationParameters.WeightPerAxle;

                if (navigationParameters.NumberOfTrailers > 0)
                    currentTruckAttributes.NumberOfTrailers = navigationParameters.NumberOfTrailers;

                // This can only switch turn avoidance off: AllowDifficultTurns false leaves the
                // company setting from above in place.
                if (navigationParameters.AllowDifficultTurns)
                    currentTruckAttributes.AvoidDifficultTurns = false;

                // The warning is set only on this path, and nothing in this class clears it.
                NavigationParametersWarning = "Important: Vehicle parameters below have been supplied by the Manifest App: Please review carefully before commencing the journey";
            }

            // Imperial fields are derived last so they reflect the final metric values after every
            // override; until this point they still hold zero or earlier values.
            CalculateTruckHeightImperial();
            CalculateTruckLengthImperial();
            CalculateTruckWidthImperial();
            CalculateTruckWeightImperial();
            CalculateTruckWeightPerAxleImperial();
        }

        public ObservableCollection<NavigationAddress> SearchRequestCollection
        {
            get { return searchRequestCollection; }
            set
            {
                if (this.OnPropertyChanging(searchRequestCollection, value))
                {
                    searchRequestCollection = value;
                    this.OnPropertyChanged("SearchRequestCollection");
                }
            }
        }
        public NavigationAddress FromAddress
        {
            get { return fromAddress; }
            set
            {
                if (this.OnPropertyChanging(fromAddress, value))
                {
                    fromAddress = value;
                    this.OnPropertyChanged("FromAddress");
                }
            }
        }
        public string Title
        {
            get { return title; }
            set
            {
                if (this.OnPropertyChanging(title, value))
                {
                    title = value;
                    this.OnPropertyChanged("Title");
                }
            }
        }
        public VehicleNavigationParameters NavigationParameters
        {
            get { return navigationParameters; }
            set
            {
                if (this.OnPropertyChanging(navigationParameters, value))
                {
                    navigationParameters = value;
                    this.OnPropertyChanged("NavigationParameters");
                }
            }
        }
        public string NavigationParametersWarning
        {
            get { return navigationParametersWarning; }
            set
            {
                if (this.OnPropertyChanging(navigationParametersWarning, value))
                {
                    navigationParametersWarning = value;
                    this.OnPropertyChanged("NavigationParametersWarning");
                }
            }
        }
        /// <summary>
        /// Replacing the whole object does not recompute the imperial fields or raise change
        /// notices for TruckType, the metre properties or the display strings, although they all
        /// read through to the new object.
        /// </summary>
        public TruckOptions CurrentTruckAttributes
        {
            get { return currentTruckAttributes; }
            set
            {
                if (this.OnPropertyChanging(currentTruckAttributes, value))
                {
                    currentTruckAttributes = value;
                    this.OnPropertyChanged("CurrentTruckAttributes");
                }
            }
        }

        /// <summary>
        /// Reads and writes straight through to the options object and raises a change notice on
        /// every set, also for ShowTruckOptions because that visibility depends on the type.
        /// </summary>
        public int TruckType
        {
            get { return currentTruckAttributes.TruckType; }
            set
            {
                currentTruckAttributes.TruckType = value;
                this.OnPropertyChanged("TruckType");
                this.OnPropertyChanged("ShowTruckOptions");
            }
        }

        /// <summary>
        /// Only in cars and caravans we have to show the options from customer providind by the API
        /// </summary>
        public bool ShowTruckOptions
        {
            // Any truck type other than Car or Caravan yields false.
            get { return currentTruckAttributes.TruckType == (int)AdvancedServices.Navigation.TruckType.Car || currentTruckAttributes.TruckType == (int)AdvancedServices.Navigation.TruckType.Caravan; }
        }
        public bool ShowImperialMeasureOptions
        {
            get
            {
                // True for any distance unit other than Metric. The setting is read from the
                // current navigation settings on each get, and no change notice is raised here
                // when it changes.
                return !(ClientDataCache.CurrentNavigationSettings.DistanceUnitType == (int)DistanceUnitType.Metric);
            }
        }

        #region MetricMeasure

        /// <summary>
        /// Metre values have no backing field of their own: they live on the options object, and
        /// each setter recomputes the matching imperial fields so both views agree.
        /// </summary>
        public double TruckHeightMetre
        {
            get { return currentTruckAttributes.TruckHeight; }
            set
            {
                currentTruckAttributes.TruckHeight = value;
                this.OnPropertyChanged("TruckHeightMetre");

                // Update Imperial Measuse
                CalculateTruckHeightImperial();
            }
        }

        public double TruckLengthMetre
        {
            get { return currentTruckAttributes.TruckLength; }
            set
            {
                currentTruckAttributes.TruckLength = value;
                this.OnPropertyChanged("TruckLengthMetre");

                // Update Imperial Measuse
                CalculateTruckLengthImperial();
            }
        }

        public double TruckWidthMetre
        {
            get { return currentTruckAttributes.TruckWidth; }
            set
            {
                currentTruckAttributes.TruckWidth = value;
                this.OnPropertyChanged("TruckWidthMetre");

                // Update Imperial Measuse
                CalculateTruckWidthImperial();
            }
        }

        /// <summary>
        /// Maps to TruckLimitedWeight; its setter refreshes TruckWeightImperial through
        /// MetricTonToImperial.
        /// </summary>
        public double TruckWeightMetric
        {
            get { return currentTruckAttributes.TruckLimitedWeight; }
            set
            {
                currentTruckAttributes.TruckLimitedWeight = value;
                this.OnPropertyChanged("TruckWeightMetric");

                // Update Imperial Measuse
                CalculateTruckWeightImperial();
            }
        }

        public double TruckWeightPerAxleMetric
        {
            get { return currentTruckAttributes.TruckWeightPerAxle; }
            set
            {
                currentTruckAttributes.TruckWeightPerAxle = value;
                this.OnPropertyChanged("TruckWeightPerAxleMetric");

                // Update Imperial Measuse
                CalculateTruckWeightPerAxleImperial();
            }
        }

        #endregion

        #region ImperialMeasure

        //Sets values in UI
        private int truckHeightFoot;
        /// <summary>
        /// Feet and inches are edited separately. Either setter rebuilds the metric height from
        /// both, so changing feet alone keeps the current inches.
        /// </summary>
        public int TruckHeightFoot
        {
            get { return truckHeightFoot; }
            set
            {
                if (this.OnPropertyChanging(truckHeightFoot, value))
                {
                    truckHeightFoot = value;
                    this.OnPropertyChanged("TruckHeightFoot");
                    UpdateTruckHeight();
                }
            }
        }

        private double truckHeightInch;
        public double TruckHeightInch
        {
            get { return truckHeightInch; }
            set
            {
                if (this.OnPropertyChanging(truckHeightInch, value))
                {
                    truckHeightInch = value;
                    this.OnPropertyChanged("TruckHeightInch");
                    UpdateTruckHeight();
                }
            }
        }

        //Updates metric measuse based on Imperial Height
        private void UpdateTruckHeight()
        {
            // Total inches are feet times twelve plus inches: 13 ft 5.42 in gives 13 * 12 + 5.42 =
            // 161.42 in, which InchToMeter turns into the stored metric height.
            var d = ConversionFunctions.InchToMeter((TruckHeightFoot * 12 + TruckHeightInch));
            // The imperial fields are not recomputed here, so the feet and inches stay as typed
            // rather than being re-rounded.
            currentTruckAttributes.TruckHeight = d;

            this.OnPropertyChanged("TruckHeightMetreDisplay");
        }

        public string TruckHeightMetreDisplay
        {
            get
            {
                return $"{currentTruckAttributes.TruckHeight}m";
            }
        }

        //Sets Imperial measure based on Metric
        private void CalculateTruckHeightImperial()
        {
            // Splits the converted total into whole feet and remaining inches: if MetersToInch
            // returns 161.42, feet = floor(161.42 / 12) = 13 and inches = 161.42 % 12 = 5.42,
            // rounded to two places.
            var inch = ConversionFunctions.MetersToInch(currentTruckAttributes.TruckHeight);   
            // Backing fields are assigned directly rather than through the properties, because the
            // property setters would call UpdateTruckHeight and write the rounded imperial value
            // back over the metric height.
            truckHeightFoot = (int)Math.Floor(inch / 12);
            truckHeightInch = Math.Round(inch % 12, 2);

            // Notices are raised by hand because the property setters were bypassed.
            this.OnPropertyChanged("TruckHeightFoot");
            this.OnPropertyChanged("TruckHeightInch");
            this.OnPropertyChanged("TruckHeightImperialDisplay");
        }

        public string TruckHeightImperialDisplay
        {
            get
            {
                return $"{truckHeightFoot}ft {truckHeightInch}in";
            }
        }

        private int truckLengthFoot;
        /// <summary>
        /// Length uses the same feet-plus-inches split and round trip as height, against
        /// TruckLength.
        /// </summary>
        public int TruckLengthFoot
        {
            get { return truckLengthFoot; }
            set
            {
                if (this.OnPropertyChanging(truckLengthFoot, value))
                {
                    truckLengthFoot = value;
                    this.OnPropertyChanged("TruckLengthFoot");
                    UpdateTruckLength();
                }
            }
        }

        private double truckLengthInch;
        public double TruckLengthInch
        {
            get { return truckLengthInch; }
            set
            {
                if (this.OnPropertyChanging(truckLengthInch, value))
                {
                    truckLengthInch = value;
                    this.OnPropertyChanged("TruckLengthInch");
                    UpdateTruckLength();
                }
            }
        }

        //Updates metric measuse based on Imperial Length
        private void UpdateTruckLength()
        {
            // For example, 40 ft 0 in gives 480 inches before conversion to metres.
            var d = ConversionFunctions.InchToMeter((TruckLengthFoot * 12 + TruckLengthInch));
            currentTruckAttributes.TruckLength = d;

            this.OnPropertyChanged("TruckLengthMetreDisplay");
        }

        public string TruckLengthMetreDisplay
        {
            get
            {
                return $"{currentTruckAttributes.TruckLength}m";
            }
        }

        //Sets Imperial measure based on Metric
        private void CalculateTruckLengthImperial()
        {
            var inch = ConversionFunctions.MetersToInch(currentTruckAttributes.TruckLength);
            // Same split as height: a 480.5 in total gives 40 ft and 0.5 in.
            truckLengthFoot = (int)Math.Floor(inch / 12);
            truckLengthInch = Math.Round(inch % 12, 2);

            this.OnPropertyChanged("TruckLengthFoot");
            this.OnPropertyChanged("TruckLengthInch");
            this.OnPropertyChanged("TruckLengthImperialDisplay");
        }

        public string TruckLengthImperialDisplay
        {
            get
            {
                return $"{truckLengthFoot}ft {truckLengthInch}in";
            }
        }

        private int truckWidthFoot;
        /// <summary>
        /// Width follows the same pattern against TruckWidth.
        /// </summary>
        public int TruckWidthFoot
        {
            get { return truckWidthFoot; }
            set
            {
                if (this.OnPropertyChanging(truckWidthFoot, value))
                {
                    truckWidthFoot = value;
                    this.OnPropertyChanged("TruckWidthFoot");
                    UpdateTruckWidth();
                }
            }
        }

        private double truckWidthInch;
        public double TruckWidthInch
        {
            get { return truckWidthInch; }
            set
            {
                if (this.OnPropertyChanging(truckWidthInch, value))
                {
                    truckWidthInch = value;
                    this.OnPropertyChanged("TruckWidthInch");
                    UpdateTruckWidth();
                }
            }
        }

        //Updates metric measuse based on Imperial Width
        private void UpdateTruckWidth()
        {
            var d = ConversionFunctions.InchToMeter((TruckWidthFoot * 12 + TruckWidthInch));
            currentTruckAttributes.TruckWidth = d;

            this.OnPropertyChanged("TruckWidthMetreDisplay");
        }

        public string TruckWidthMetreDisplay
        {
            get
            {
                return $"{currentTruckAttributes.TruckWidth}m";
            }
        }

        //Sets Imperial measure based on Metric
        private void CalculateTruckWidthImperial()
        {
            var inch = ConversionFunctions.MetersToInch(currentTruckAttributes.TruckWidth);
            // Floor keeps feet whole, so a total of 98.4 in gives floor(8.2) = 8 ft, and 98.4 - 96
            // leaves 2.4 in.
            truckWidthFoot = (int)Math.Floor(inch / 12);
            truckWidthInch = Math.Round(inch % 12, 2);

            this.OnPropertyChanged("TruckWidthFoot");
            this.OnPropertyChanged("TruckWidthInch");
            this.OnPropertyChanged("TruckWidthImperialDisplay");
        }

        public string TruckWidthImperialDisplay
        {
            get
            {
                return $"{truckWidthFoot}ft {truckWidthInch}in";
            }
        }

        double truckWeightImperial;
        /// <summary>
        /// Weight is a single imperial ton value with no split into units. It is converted to and
        /// from TruckLimitedWeight.
        /// </summary>
        public double TruckWeightImperial
        {
            get { return truckWeightImperial; }
            set
            {
                if (this.OnPropertyChanging(truckWeightImperial, value))
                {
                    truckWeightImperial = value;
                    this.OnPropertyChanged("TruckWeightImperial");
                    UpdateTruckWeight();
                }
            }
        }

        //Updates metric measuse based on Imperial 
        private void UpdateTruckWeight()
        {
            // Converts the typed imperial tons into the metric limit on the options object; the
            // imperial field itself is left as typed.
            var t = ConversionFunctions.ImperialTonToMetric(truckWeightImperial);
            currentTruckAttributes.TruckLimitedWeight = t;

            this.OnPropertyChanged("TruckWidthMetreDisplay");
        }

        //Sets Imperial measure based on Metric
        private void CalculateTruckWeightImperial()
        {
            // Assigns the backing field directly so the setter's UpdateTruckWeight does not
            // convert the value back and overwrite the metric limit.
            truckWeightImperial = ConversionFunctions.MetricTonToImperial(currentTruckAttributes.TruckLimitedWeight);

            this.OnPropertyChanged("TruckWeightImperial");
            this.OnPropertyChanged("TruckWidthImperialDisplay");
        }

        double truckWeightPerAxleImperial;
        /// <summary>
        /// Axle weight follows the same pattern as weight, against TruckWeightPerAxle.
        /// </summary>
        public double TruckWeightPerAxleImperial
        {
            get { return truckWeightPerAxleImperial; }
            set
            {
                if (this.OnPropertyChanging(truckWeightPerAxleImperial, value))
                {
                    truckWeightPerAxleImperial = value;
                    this.OnPropertyChanged("TruckWeightPerAxleImperial");
                    UpdateTruckWeightPerAxle();
                }
            }
        }


        //Updates metric measuse based on Imperial 
        private void UpdateTruckWeightPerAxle()
        {
            // Writes only to the options object; TruckWeightPerAxleMetric reads it from there on
            // its next get.
            var t = ConversionFunctions.ImperialTonToMetric(truckWeightPerAxleImperial);
            currentTruckAttributes.TruckWeightPerAxle = t;
        }


        //Sets Imperial measure based on Metric
        private void CalculateTruckWeightPerAxleImperial()
        {
            // The backing field is set directly, as in the other Calculate methods, to avoid a
            // conversion round trip through the setter.
            truckWeightPerAxleImperial = ConversionFunctions.MetricTonToImperial(currentTruckAttributes.TruckWeightPerAxle);

            this.OnPropertyChanged("TruckWeightPerAxleImperial");
            this.OnPropertyChanged("TruckWidthPerAxleImperialDisplay");
        }

        #endregion

        /// <summary>
        /// Stores the working options in the cache, then clears IsNew so the next Initialize keeps
        /// them instead of loading company defaults, unless the reset setting is on. The flag is
        /// cleared after SetTruckOptions, on whatever the cache then returns.
        /// </summary>
        public void SaveOptions()
        {
            ClientDataCache.SetTruckOptions(currentTruckAttributes);
            ClientDataCache.TruckOptions.IsNew = false;
        }

        DelegateCommand<object> close;
        public System.Windows.Input.ICommand Close
        {
            // The command is created on first read and reused after that.
            get { return close ?? (close = new DelegateCommand<object>(executeClose)); }
        }
        private void executeClose(object arg)
        {
            // Close and NavigateForward both raise a Close action; only the second argument tells
            // listeners which one was chosen.
            OnActionCompleted(ViewActionType.Close, "Close");
        }

        DelegateCommand<object> navigateForward;
        public System.Windows.Input.ICommand NavigateForward
        {
            get { return navigateForward ?? (navigateForward = new DelegateCommand<object>(executeNavigateForward)); }
        }
        private void executeNavigateForward(object arg)
        {

            OnActionCompleted(ViewActionType.Close, "NavigateForward");
        }     
    }
}
