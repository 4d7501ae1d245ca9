/*
 * Stores a postcode bound pair and a flag for each day of the week, as a company-scoped data
 * object. Each property setter asks OnPropertyChanging first, then stores, validates and announces
 * the value. Nothing in this class compares a postcode against the two bounds or reads the day
 * flags together.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Unlike PodDetail and PodStorageItem, its constructor does not call BeginInitialize, set
    /// IsNew or call MarkClean.
    /// </summary>
    public class PostcodeDeliverySlot : CompanyDataObject
    {
        #region Private Declarations

        /// <summary>
        /// The lower bound is held as text, so any comparison made with it would be a string
        /// comparison, not a numeric one.
        /// </summary>
        private string minPostcode;
        private string maxPostcode;
        /// <summary>
        /// The seven day fields have no initialisers, so every day starts as false until set.
        /// </summary>
        private bool monday;
        private bool tuesday;
        private bool wednesday;
        private bool thursday;
        private bool friday;
        private bool saturday;
        private bool sunday;        
       
        #endregion

        #region Public Declarations

        public string MinPostcode
        {
            get { return minPostcode; }
            set
            {
                // The field changes only when OnPropertyChanging returns true. A refused value
                // leaves the old bound, and no validation or notice follows. All the properties
                // below use the same sequence.
                if (this.OnPropertyChanging(this.minPostcode, value))
                {
                    this.minPostcode = value;

                    this.OnValidateProperty("MinPostcode");
                    this.OnPropertyChanged("MinPostcode");
                }
            }
        }

        public string MaxPostcode
        {
            get { return maxPostcode; }
            set
            {
                if (this.OnPropertyChanging(this.maxPostcode, value))
                {
                    this.maxPostcode = value;

                    this.OnValidateProperty("MaxPostcode");
                    this.OnPropertyChanged("MaxPostcode");
                }
            }
        }

        /// <summary>
        /// Each day flag is independent; setting one never changes another.
        /// </summary>
        public bool Monday
        {
            get { return this.monday; }
            set
            {
                if (this.OnPropertyChanging(this.monday, value))
                {
                    this.monday = value;

                    this.OnValidateProperty("Monday");
                    this.OnPropertyChanged("Monday");
                }
            }
        }

        public bool Tuesday
        {
            get { return this.tuesday; }
            set
            {
                if (this.OnPropertyChanging(this.tuesday, value))
                {
                    this.tuesday = value;

                    this.OnValidateProperty("Tuesday");
                    this.OnPropertyChanged("Tuesday");
                }
            }
        }

        public bool Wednesday
        {
            get { return this.wednesday; }
            set
            {
                if (this.OnPropertyChanging(this.wednesday, value))
                {
                    this.wednesday = value;

                    this.OnValidateProperty("Wednesday");
                    this.OnPropertyChanged("Wednesday");
                }
            }
        }

        public bool Thursday
        {
            get { return this.thursday; }
            set
            {
                if (this.OnPropertyChanging(this.thursday, value))
                {
                    this.thursday = value;

                    this.OnValidateProperty("Thursday");
                    this.OnPropertyChanged("Thursday");
                }
            }
        }

        public bool Friday
        {
            get { return this.friday; }
            set
            {
                if (this.OnPropertyChanging(this.friday, value))
                {
                    this.friday = value;

                    this.OnValidateProperty("Friday");
                    this.OnPropertyChanged("Friday");
                }
            }
        }

        public bool Saturday
        {
            get { return this.saturday; }
            set
            {
                if (this.OnPropertyChanging(this.saturday, value))
                {
                    this.saturday = value;

                    this.OnValidateProperty("Saturday");
                    this.OnPropertyChanged("Saturday");
                }
            }
        }
         
        public bool Sunday
        {
            get { return this.sunday; }
            set
            {
                if (this.OnPropertyChanging(this.sunday, value))
                {
                    this.sunday = value;

                    this.OnValidateProperty("Sunday");
                    this.OnPropertyChanged("Sunday");
                }
            }
        }
          
        #endregion

        #region Constructor

        /// <summary>
        /// Only the two bounds get defaults (""); the day flags keep their default false. No
        /// initialisation bracket or clean marking happens here.
        /// </summary>
        public PostcodeDeliverySlot()
        {
            this.minPostcode = "";
            this.maxPostcode = "";
        }

        #endregion
    }
}
