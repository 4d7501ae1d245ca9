using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    /// <summary>
    /// The outcome of one test definition run on a unit: one line per test step, in the definition's order.
    /// </summary>
    public class UnitTestResult : DataObject
    {
        /// <summary>
        /// testLines starts as an empty collection, so TestLines is not null on a new result.
        /// Assigning TestLines replaces the collection instance rather than copying items into it.
        /// </summary>
        private string testName;
        private UnitTestResultLineCollection testLines = new UnitTestResultLineCollection();

        public string TestName
        {
            get
            {
                return this.testName;
            }

            set
            {
                // Setters store the value and notify only when OnPropertyChanging returns true,
                // and they validate before raising PropertyChanged. The other properties here
                // follow the same order.
                if (this.OnPropertyChanging(this.testName, value))
                {
                    this.testName = value;
                    this.OnValidateProperty("TestName");
                    this.OnPropertyChanged("TestName");
                }
            }
        }

        public UnitTestResultLineCollection TestLines
        {
            get
            {
                return this.testLines;
            }

            set
            {
                if (this.OnPropertyChanging(this.testLines, value))
                {
                    this.testLines = value;
                    this.OnValidateProperty("TestLines");
                    this.OnPropertyChanged("TestLines");
                }
            }
        }
    }

    /// <summary>
    /// One test step of a result, with whether it passed and the tester's notes.
    /// </summary>
    public class UnitTestResultLine : DataObject
    {
        private string groupName;
        private string testDescription;
        /// <summary>
        /// passed defaults to false, so a line reads as not passed until Passed is set.
        /// </summary>
        private bool passed;
        private string notes;

        public string GroupName
        {
            get
            {
                return this.groupName;
            }

            set
            {
                if (this.OnPropertyChanging(this.groupName, value))
                {
                    this.groupName = value;
                    this.OnValidateProperty("GroupName");
                    this.OnPropertyChanged("GroupName");
                }
            }
        }

        public string TestDescription
        {
            get
            {
                return this.testDescription;
            }

            set
            {
                if (this.OnPropertyChanging(this.testDescription, value))
                {
                    this.testDescription = value;
                    this.OnValidateProperty("TestDescription");
                    this.OnPropertyChanged("TestDescription");
                }
            }
        }

        public bool Passed
        {
            get
            {
                return this.passed;
            }

            set
            {
                if (this.OnPropertyChanging(this.passed, value))
                {
                    this.passed = value;
                    this.OnValidateProperty("Passed");
                    this.OnPropertyChanged("Passed");
                }
            }
        }

        public string Notes
        {
            get
            {
                return this.notes;
            }

            set
            {
                if (this.OnPropertyChanging(this.notes, value))
                {
                    this.notes = value;
                    this.OnValidateProperty("Notes");
                    this.OnPropertyChanged("Notes");
                }
            }
        }
    }

    /// <summary>
    /// Collection types for the results of several tests and for the lines of one result.
    /// </summary>
    public class UnitTestResultCollection : BaseObjectCollection<UnitTestResult>
    {
    }

    public class UnitTestResultLineCollection : BaseObjectCollection<UnitTestResultLine>
    {
    }
}
