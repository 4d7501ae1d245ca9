/*
 * Describes a product line: goods text, unit count, weight, volume, pallet type, temperature
 * settings, codes, customer id, stock balance and three extra descriptions. It also carries three
 * collections of job configuration values. Each property setter asks OnPropertyChanging first,
 * then stores, validates and announces the value. The constructor creates the three configuration
 * collections empty. InitializeConfigs then fills them with fixed counts of blank entries.
 * ProductCollection is a plain typed list of these products.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    #region Product

    /// <summary>
    /// Its constructor calls the base constructor only. It does not use the BeginInitialize, IsNew
    /// or MarkClean steps found in the Pod classes.
    /// </summary>
    public class Product : CompanyDataObject
    {
        #region Private Declarations

        private string goods;
        /// <summary>
        /// A double rather than an integer, so fractional unit counts are accepted. It starts at 0.
        /// </summary>
        private double units;
        private double weight;
        private double volume;
        private string palletType;
        private string useTemp;
        private double temperature;
        private string description;
        private string productCode;
        /// <summary>
        /// Starts at 0 because the constructor does not assign it.
        /// </summary>
        private int customerId;
        /// <summary>
        /// A double that starts at 0. Nothing here stops it from going negative.
        /// </summary>
        private double stockBalance;

        /// <summary>
        /// Created empty in the constructor. The public setter can replace it, including with null.
        /// </summary>
        private JobConfigurationStringCollection configurationStrings;
        private JobConfigurationIntegerCollection configurationIntegers;
        private JobConfigurationDoubleCollection configurationDoubles;

        private string description2;
        private string description3;

        #endregion

        #region Public Declarations

        // Properties to aid binding
        public string Goods
        {
            get { return goods; }
            set
            {
                // The field is written only when OnPropertyChanging returns true. A refused value
                // leaves the old one, and no validation or notice follows. Every property in this
                // class uses this same pattern.
                if (OnPropertyChanging(goods, value))
                {
                    goods = value;

                    OnValidateProperty("Goods");
                    OnPropertyChanged("Goods");
                }
            }
        }

        public double Units
        {
            get { return units; }
            set 
            {
                if (OnPropertyChanging(units, value))
                {
                    units = value;

                    OnValidateProperty("Units");
                    OnPropertyChanged("Units");
                }
            }
        }

        public double Weight
        {
            get { return weight; }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;

                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }

        public double Volume
        {
            get { return volume; }
            set
            {
                if (OnPropertyChanging(volume, value))
                {
                    volume = value;

                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }

        public string PalletType
        {
            get { return palletType; }
            set
            {
                if (OnPropertyChanging(palletType, value))
                {
                    palletType = value;

                    OnValidateProperty("PalletType");
                    OnPropertyChanged("PalletType");
                }
            }
        }

        public string UseTemp
        {
            get { return useTemp; }
            set
            {
                if (OnPropertyChanging(useTemp, value))
                {
                    useTemp = value;

                    OnValidateProperty("UseTemp");
                    OnPropertyChanged("UseTemp");
                }
            }
        }

        public double Temperature
        {
            get { return temperature; }
            set
            {
                if (OnPropertyChanging(temperature, value))
                {
                    temperature = value;

                    OnValidateProperty("Temperature");
                    OnPropertyChanged("Temperature");
                }
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;

                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        public string ProductCode
        {
            get { return productCode; }
            set
            {
                if (OnPropertyChanging(productCode, value))
                {
                    productCode = value;

                    OnValidateProperty("ProductCode");
                    OnPropertyChanged("ProductCode");
                }
            }
        }

        /// <summary>
        /// An integer id with no check here that it refers to an existing customer; 0 is the
        /// starting value.
        /// </summary>
        public int CustomerId
        {
            get { return customerId; }
            set
            {
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value;

                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        public double StockBalance
        {
            get { return stockBalance; }
            set
            {
                if (OnPropertyChanging(stockBalance, value))
                {
                    stockBalance = value;

                    OnValidateProperty("StockBalance");
                    OnPropertyChanged("StockBalance");
                }
            }
        }

        // Expansions
        public JobConfigurationStringCollection ConfigurationStrings
        {
            get { return this.configurationStrings; }
            set
            {
            	// Replacing the whole collection goes through the same hooks as a scalar property.
            	// Adding to or removing from the existing collection does not pass through this
            	// setter.
            	if (OnPropertyChanging(this.configurationStrings, value))
                {
                    this.configurationStrings = value;

                    OnValidateProperty("ConfigurationStrings");
                    OnPropertyChanged("ConfigurationStrings");
                }
            }
        }

        public JobConfigurationIntegerCollection ConfigurationIntegers
        {
            get { return this.configurationIntegers; }
            set
            {
                if (OnPropertyChanging(this.configurationIntegers, value))
                {
                    this.configurationIntegers = value;

                    OnValidateProperty("ConfigurationIntegers");
                    OnPropertyChanged("ConfigurationIntegers");
                }
            }
        }

        public JobConfigurationDoubleCollection ConfigurationDoubles
        {
            get { return this.configurationDoubles; }
            set
            {
            	if (OnPropertyChanging(this.configurationDoubles, value))
                {
                    this.configurationDoubles = value;

                    OnValidateProperty("ConfigurationDoubles");
                    OnPropertyChanged("ConfigurationDoubles");
                }
            }
        }

        public string Description2
        {
            get { return this.description2; }
            set
            {
                if (OnPropertyChanging(this.description2, value))
                {
                    this.description2 = value;

                    OnValidateProperty("Description2");
                    OnPropertyChanged("Description2");
                }
            }
        }

        public string Description3
        {
            get { return this.description3; }
            set
            {
                if (OnPropertyChanging(this.description3, value))
                {
                    this.description3 = value;

                    OnValidateProperty("Description3");
                    OnPropertyChanged("Description3");
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Numeric fields are left at 0 and the text fields are set to "". The defaults go straight
        /// to the fields, so no change hooks run.
        /// </summary>
        public Product():base()
        {
            goods = "";
            palletType = "";
            useTemp = "";
            description = "";
            productCode = "";

            // The collections start empty. Their entries appear only after InitializeConfigs is
            // called.
            this.configurationStrings = new JobConfigurationStringCollection();
            this.configurationIntegers = new JobConfigurationIntegerCollection();
            this.configurationDoubles = new JobConfigurationDoubleCollection();

            // The extra descriptions also start as "", matching the main description.
            this.description2 = "";
            this.description3 = "";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Appends blank entries and does not clear first. One call gives 10 strings, 5 integers
        /// and 5 doubles; a second call brings the counts to 20, 10 and 10. If a collection has
        /// been set to null through its property, the Add call throws.
        /// </summary>
        public void InitializeConfigs()
        {
            // The loop runs for i from 1 to 10 inclusive, which is ten passes. The index is not
            // used inside the loop.
            for (int i = 1; i <= 10; i++) this.configurationStrings.Add(new JobConfigurationString());
            // Both of these loops run five times each, for i = 1 to 5.
            for (int i = 1; i <= 5; i++) this.configurationIntegers.Add(new JobConfigurationInteger());
            for (int i = 1; i <= 5; i++) this.configurationDoubles.Add(new JobConfigurationDouble());
        }

        #endregion
    }
    #endregion

    #region ProductCollection

    /// <summary>
    /// Adds nothing to its base collection apart from a constructor that calls the base one.
    /// </summary>
    public class ProductCollection : BaseObjectCollection<Product>
    {
        #region Constructor

        public ProductCollection()
            : base()
        { }

        #endregion
    }
    #endregion
}
