/*
 * Defines a test for a unit type as a header with a description and an ordered collection of test
 * lines, and turns it into a blank result sheet. TestDefinition and TestDefinitionLine both use
 * the guarded change-and-notify setters. Both override Validate to throw once the base validation
 * has recorded any error. ToTestResults copies each line's group name and description into a new
 * UnitTestResult, with every line marked as not passed. Both constructors set their defaults first
 * and call MarkClean last.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public class TestDefinition : DataObject
    {
        private UnitType unitType;
        private string description;
        private TestDefinitionLineCollection testActions;

        public UnitType UnitType
        {
            get
            {
                return this.unitType;
            }

            set
            {

                if (this.OnPropertyChanging(this.unitType, value))
                {
                    this.unitType = value;
                    this.OnValidateProperty("UnitType");
                    this.OnPropertyChanged("UnitType");
                }
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {

                if (this.OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    this.OnValidateProperty("Description");
                    this.OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Stored without OnPropertyChanging, validation or notification, so replacing the whole
        /// collection is not reported the way the other properties are.
        /// </summary>
        public TestDefinitionLineCollection TestActions
        {
            get
            {
                return this.testActions;
            }

            set
            {
                testActions = value;
            }
        }



        /// <summary>
        /// base.Validate runs first. If Errors then holds any entry, an Exception carrying
        /// ErrorMessage() is thrown, so a failed validation reaches the caller as an exception
        /// instead of returning normally.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            if (this.Errors.Count > 0)
            {
                throw new Exception(this.ErrorMessage());
            }
        }
        /// <summary>
        /// Fields are assigned directly, so no notifications fire. MarkClean is called last so that
        /// it runs after every default, including the new UnitType and the empty line collection,
        /// is in place.
        /// </summary>
        public TestDefinition()
        {
            this.unitType = new UnitType();
            this.description = "";
            this.testActions = new TestDefinitionLineCollection();
            MarkClean();
        }

        /// <summary>
        /// Builds a fresh result with TestName taken from Description and one line per test action,
        /// in the same order. For a definition with three actions, the result has three lines, each
        /// with Passed false and empty Notes. The definition itself is not changed.
        /// </summary>
        public UnitTestResult ToTestResults()
        {
            UnitTestResult ret = new UnitTestResult();

            ret.TestName = this.Description;
            // Clears any lines the new UnitTestResult starts with, so the result holds exactly one
            // line per action.
            ret.TestLines.Clear();
            foreach (TestDefinitionLine line in this.TestActions)
            {
                ret.TestLines.Add(new UnitTestResultLine()
                {
                    GroupName = line.GroupName,
                    TestDescription = line.TestDescription,
                    Passed = false,
                    Notes = ""
                }
                );
            }

            return ret;
        }
    }
    /// <summary>
    /// Typed collection of test definitions with no members of its own.
    /// </summary>
    public class TestDefinitionCollection : BaseObjectCollection<TestDefinition>
    {

    }

    /// <summary>
    /// One line of a test definition: a group name and a test description, plus a long
    /// UnitTestDefinitionHeaderId that starts at 0. ToTestResults copies the group name and
    /// description from each line.
    /// </summary>
    public class TestDefinitionLine : DataObject
    {
        private long unitTestDefinitionHeaderId;
        private string groupName;
        private string testDescription;

        public long UnitTestDefinitionHeaderId
        {
            get
            {
                return this.unitTestDefinitionHeaderId;
            }

            set
            {

                if (this.OnPropertyChanging(this.unitTestDefinitionHeaderId, value))
                {
                    this.unitTestDefinitionHeaderId = value;
                    this.OnValidateProperty("UnitTestDefinitionHeaderId");
                    this.OnPropertyChanged("UnitTestDefinitionHeaderId");
                }
            }
        }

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

        /// <summary>
        /// Same rule as TestDefinition.Validate: any error left after base.Validate is raised as an
        /// Exception built from ErrorMessage().
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            if (this.Errors.Count > 0)
            {
                throw new Exception(this.ErrorMessage());
            }
        }

        /// <summary>
        /// Starts with id 0 and empty strings rather than null, then calls MarkClean after those
        /// defaults are set.
        /// </summary>
        public TestDefinitionLine()
        {
            this.unitTestDefinitionHeaderId = 0;
            this.groupName = "";
            this.testDescription = "";
            MarkClean();
        }
    }
    /// <summary>
    /// Typed collection of test lines, used as TestDefinition.TestActions.
    /// </summary>
    public class TestDefinitionLineCollection : BaseObjectCollection<TestDefinitionLine>
    {

    }
}
