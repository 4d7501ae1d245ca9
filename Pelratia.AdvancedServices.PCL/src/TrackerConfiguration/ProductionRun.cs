/*
 * Records one production run as a change-tracked data object, with a typed collection. It holds a
 * reference, the customer it belongs to, start and due dates, special instructions and a finished
 * flag. Each setter stores its value only when OnPropertyChanging returns true, then validates and
 * raises the change under the property's name. There is no constructor, so the strings start null,
 * CustomerId starts at 0, both dates start at DateTime.MinValue and IsFinished starts false.
 */
using System;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public class ProductionRun : DataObject
    {
        private string productionReference;
        /// <summary>
        /// CustomerId and CustomerName are stored independently. Setting one neither looks up nor
        /// changes the other, so callers must keep them consistent.
        /// </summary>
        private int customerId;
        private string customerName;
        /// <summary>
        /// These setters impose no order between StartDate and DueDate. A due date earlier than the
        /// start date is stored as given unless OnValidateProperty objects.
        /// </summary>
        private DateTime startDate;
        private DateTime dueDate;
        private string specialInstructions;
        private bool isFinished;
        public string ProductionReference
        {
            get
            {
                return this.productionReference;
            }

            set
            {

                if (this.OnPropertyChanging(this.productionReference, value))
                {
                    this.productionReference = value;
                    this.OnValidateProperty("ProductionReference");
                    this.OnPropertyChanged("ProductionReference");
                }
            }
        }

        /// <summary>
        /// Compared with OnPropertyChanging as an int, so the untouched default 0 is what a new run
        /// reports.
        /// </summary>
        public int CustomerId
        {
            get
            {
                return this.customerId;
            }

            set
            {

                if (this.OnPropertyChanging(this.customerId, value))
                {
                    this.customerId = value;
                    this.OnValidateProperty("CustomerId");
                    this.OnPropertyChanged("CustomerId");
                }
            }
        }

        public string CustomerName
        {
            get
            {
                return this.customerName;
            }

            set
            {

                if (this.OnPropertyChanging(this.customerName, value))
                {
                    this.customerName = value;
                    this.OnValidateProperty("CustomerName");
                    this.OnPropertyChanged("CustomerName");
                }
            }
        }

        public DateTime StartDate
        {
            get
            {
                return this.startDate;
            }

            set
            {

                if (this.OnPropertyChanging(this.startDate, value))
                {
                    this.startDate = value;
                    this.OnValidateProperty("StartDate");
                    this.OnPropertyChanged("StartDate");
                }
            }
        }

        public DateTime DueDate
        {
            get
            {
                return this.dueDate;
            }

            set
            {

                if (this.OnPropertyChanging(this.dueDate, value))
                {
                    this.dueDate = value;
                    this.OnValidateProperty("DueDate");
                    this.OnPropertyChanged("DueDate");
                }
            }
        }

        public string SpecialInstructions
        {
            get
            {
                return this.specialInstructions;
            }

            set
            {

                if (this.OnPropertyChanging(this.specialInstructions, value))
                {
                    this.specialInstructions = value;
                    this.OnValidateProperty("SpecialInstructions");
                    this.OnPropertyChanged("SpecialInstructions");
                }
            }
        }

        /// <summary>
        /// Changing IsFinished does not touch the dates or any other field.
        /// </summary>
        public bool IsFinished
        {
            get
            {
                return this.isFinished;
            }

            set
            {

                if (this.OnPropertyChanging(this.isFinished, value))
                {
                    this.isFinished = value;
                    this.OnValidateProperty("IsFinished");
                    this.OnPropertyChanged("IsFinished");
                }
            }
        }
    }
    /// <summary>
    /// Typed collection of production runs with no members of its own.
    /// </summary>
    public class ProductionRunCollection : BaseObjectCollection<ProductionRun>
    {

    }
}
