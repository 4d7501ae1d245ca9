/*
 * Holds a named set of route parameters for a company: dimensions, trailer and truck figures,
 * weights and three cargo flags. Every property uses the same gated setter that checks, assigns,
 * validates and notifies. ToString shows the name. The constructor sets Name inside a
 * BeginInitialize/EndInitialize bracket, then marks the object new and calls MarkClean before
 * closing the bracket.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Settings
{
    public class RouteSetting : CompanyDataObject
    {
        #region Constructor
        public RouteSetting()
            : base()
        {
            BeginInitialize();
            // Only Name goes through a setter here; the numeric fields keep their default of 0 and
            // the flags their default of false.
            Name = "";
            IsNew = true;
            // MarkClean comes after the Name assignment and IsNew, so it is the last change of
            // state before EndInitialize.
            MarkClean();
            EndInitialize();
        }
        #endregion

        #region Fields and Properties

        /// <summary>
        /// Dimensions and weights are plain doubles with no range check in the setters, so zero or
        /// negative values are accepted.
        /// </summary>
        private double length;

        public double Length
        {
            get { return length; }
            set
            {
                // OnPropertyChanging gates the write; only when it allows the change is the field
                // set, then validated, then announced.
                if (OnPropertyChanging(length, value))
                {
                    length = value;

                    OnValidateProperty("Length");
                    OnPropertyChanged("Length");
                }
            }
        }

        private double width;

        public double Width
        {
            get { return width; }
            set
            {
                if (OnPropertyChanging(width, value))
                {
                    width = value;

                    OnValidateProperty("Width");
                    OnPropertyChanged("Width");
                }
            }
        }

        private double height;

        public double Height
        {
            get { return height; }
            set
            {
                if (OnPropertyChanging(height, value))
                {
                    height = value;

                    OnValidateProperty("Height");
                    OnPropertyChanged("Height");
                }
            }
        }

        private double trailer;

        public double Trailer
        {
            get { return trailer; }
            set
            {
                if (OnPropertyChanging(trailer, value))
                {
                    trailer = value;

                    OnValidateProperty("Trailer");
                    OnPropertyChanged("Trailer");
                }
            }
        }

        private double trucks;

        /// <summary>
        /// Trucks is a double like the other figures, so fractional values are accepted.
        /// </summary>
        public double Trucks
        {
            get { return trucks; }
            set
            {
                if (OnPropertyChanging(trucks, value))
                {
                    trucks = value;

                    OnValidateProperty("Trucks");
                    OnPropertyChanged("Trucks");
                }
            }
        }

        private double totalWeight;

        public double TotalWeight
        {
            get { return totalWeight; }
            set
            {
                if (OnPropertyChanging(totalWeight, value))
                {
                    totalWeight = value;

                    OnValidateProperty("TotalWeight");
                    OnPropertyChanged("TotalWeight");
                }
            }
        }

        private double weightPerAxle;

        public double WeightPerAxle
        {
            get { return weightPerAxle; }
            set
            {
                if (OnPropertyChanging(weightPerAxle, value))
                {
                    weightPerAxle = value;

                    OnValidateProperty("WeightPerAxle");
                    OnPropertyChanged("WeightPerAxle");
                }
            }
        }

        /// <summary>
        /// All three cargo flags start false on a new setting.
        /// </summary>
        private bool hazardous;

        public bool Hazardous
        {
            get { return hazardous; }
            set
            {
                if (OnPropertyChanging(hazardous, value))
                {
                    hazardous = value;

                    OnValidateProperty("Hazardous");
                    OnPropertyChanged("Hazardous");
                }
            }
        }

        private bool water;

        public bool Water
        {
            get { return water; }
            set
            {
                if (OnPropertyChanging(water, value))
                {
                    water = value;

                    OnValidateProperty("Water");
                    OnPropertyChanged("Water");
                }
            }
        }

        private bool explosive;

        public bool Explosive
        {
            get { return explosive; }
            set
            {
                if (OnPropertyChanging(explosive, value))
                {
                    explosive = value;

                    OnValidateProperty("Explosive");
                    OnPropertyChanged("Explosive");
                }
            }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                if (OnPropertyChanging(name, value))
                {
                    name = value;

                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }

        #endregion

        #region Business Rules

        /// <summary>
        /// An empty override that does not call the base method, so this class adds no business
        /// rules for OnValidateProperty to check.
        /// </summary>
        public override void InitializeBusinessRules()
        {
        }

        #endregion

        /// <summary>
        /// Returns the empty string for a newly built setting.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    public class RouteSettingCollection : BaseObjectCollection<RouteSetting>
    {
    }
}
