/*
 * Holds the seven values of one goods line, four text and three numeric, as properties whose
 * setters all follow one pattern: a change check, then validation, then change notification. A
 * lazily built command resets every value through those same setters, so a bound view sees each
 * reset as an ordinary edit.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Runtime.Serialization.Json;
using System.Linq.Expressions;
using System.Windows.Input;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.Traffic
{
    #region CMR
    public class CMRGoodLines : BaseObject
    {

        #region Fields

       


        private string marksAndNumbers;
        private double numberOfPackages;
        private string methodOfPacking;
        private string goodsDescription;
        private string statisticalNumber;
        private double grossWeight;
        private double volume;



        /// <summary>
        /// Stays null until ClearText is first read; after that every read returns this same
        /// instance.
        /// </summary>
        private DelegateCommand<Object> clearText;
        

        #endregion

        #region Properties

        public string MarksAndNumbers
        {
            get { return this.marksAndNumbers; }
            set
            {
                // The new value is stored and announced only when OnPropertyChanging returns true.
                // The property name is passed as a plain string that the compiler does not check,
                // so renaming the property means changing both strings; this holds for every
                // setter here.
                if (OnPropertyChanging(this.marksAndNumbers, value))
                {
                    this.marksAndNumbers = value;
                    OnValidateProperty("MarksAndNumbers");
                    OnPropertyChanged("MarksAndNumbers");
                }
            }
        }
        /// <summary>
        /// Held as a double, so this setter accepts fractional package counts.
        /// </summary>
        public double NumberOfPackages
        {
            get { return this.numberOfPackages; }
            set
            {
                if (OnPropertyChanging(this.numberOfPackages, value))
                {
                    this.numberOfPackages = value;
                    OnValidateProperty("NumberOfPackages");
                    OnPropertyChanged("NumberOfPackages");
                }
            }
        }
        public string MethodOfPacking
        {
            get { return this.methodOfPacking; }
            set
            {
                if (OnPropertyChanging(this.methodOfPacking, value))
                {
                    this.methodOfPacking = value;
                    OnValidateProperty("MethodOfPacking");
                    OnPropertyChanged("MethodOfPacking");
                }
            }
        }
        public string GoodsDescription
        {
            get { return this.goodsDescription; }
            set
            {
                if (OnPropertyChanging(this.goodsDescription, value))
                {
                    this.goodsDescription = value;
                    OnValidateProperty("GoodsDescription");
                    OnPropertyChanged("GoodsDescription");
                }
            }
        }
        public string StatisticalNumber
        {
            get { return this.statisticalNumber; }
            set
            {
                if (OnPropertyChanging(this.statisticalNumber, value))
                {
                    this.statisticalNumber = value;
                    OnValidateProperty("StatisticalNumber");
                    OnPropertyChanged("StatisticalNumber");
                }
            }
        }
        /// <summary>
        /// The setter itself accepts any double, including negative or NaN values.
        /// </summary>
        public double GrossWeight
        {
            get { return this.grossWeight; }
            set
            {
                if (OnPropertyChanging(this.grossWeight, value))
                {
                    this.grossWeight = value;
                    OnValidateProperty("GrossWeight");
                    OnPropertyChanged("GrossWeight");
                }
            }
        }
        public double Volume
        {
            get { return this.volume; }
            set
            {
                if (OnPropertyChanging(this.volume, value))
                {
                    this.volume = value;
                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }



        /// <summary>
        /// Returns a Command that can be used to clear all values of this goods line.
        /// </summary>
        public ICommand ClearText
        {
            get
            {
                if (this.clearText == null) this.clearText = new DelegateCommand<Object>(executeClearText);
                return this.clearText;
            }
        }




       

        #endregion

        #region Command Execution 

        /// <summary>
        /// The argument is ignored. Text values become empty strings rather than null, and numbers
        /// become 0, so after a clear the text properties differ from those of a fresh instance,
        /// whose strings start as null. Each assignment runs its own validation and notification,
        /// seven in a row, except where OnPropertyChanging returns false.
        /// </summary>
        private void executeClearText(Object arg)
        {
            MarksAndNumbers= "";
            NumberOfPackages = 0d;
            MethodOfPacking = "";
            GoodsDescription = "";
            StatisticalNumber = "";
            GrossWeight = 0d;
            Volume = 0d;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Sets nothing, so text values start as null and numeric values start at 0 until they are
        /// assigned.
        /// </summary>
        public CMRGoodLines()
        {
        }
        #endregion
    }

    #endregion
}
