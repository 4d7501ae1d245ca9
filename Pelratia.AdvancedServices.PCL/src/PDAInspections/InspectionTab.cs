/*
 * Holds one tab of an inspection definition as a bindable record: the definition id it carries,
 * its caption, its place among the tabs, whether it must be viewed, and its questions. Each scalar
 * setter asks OnPropertyChanging first, then stores, validates and announces the value. The
 * question list comes from a field initializer, which runs before the constructor body, so every
 * new tab starts with an empty list that is not null.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// A tab within an inspection definition, holding its questions in QuestionCollection. Index
    /// orders the tabs, and MustView marks a tab to be viewed.
    /// </summary>
    public class InspectionTab : CompanyDataObject
    {
        #region Private Fields ---------------------
        /// <summary>
        /// Starts at 0, since the constructor leaves it unset.
        /// </summary>
        private long loginInspectionDefinitionId;
        private string text;
        /// <summary>
        /// Every new tab starts with Index 0, so tabs added without setting it share the same
        /// position.
        /// </summary>
        private int index;
        private bool mustView;
        #endregion 

        #region Public Properties ------------------
        public long LoginInspectionDefinitionId
        {
            get { return this.loginInspectionDefinitionId; }
            set
            {
                // A value that OnPropertyChanging refuses leaves the field, validation and notice
                // all untouched.
                if (base.OnPropertyChanging(this.loginInspectionDefinitionId, value))
                {
                    this.loginInspectionDefinitionId = value;
                    base.OnValidateProperty("LoginInspectionDefinitionId");
                    base.OnPropertyChanged("LoginInspectionDefinitionId");
                }
            }
        }

        public string Text
        {
            get { return this.text; }
            set
            {
                if (base.OnPropertyChanging(this.text, value))
                {
                    this.text = value;
                    base.OnValidateProperty("Text");
                    base.OnPropertyChanged("Text");
                }
            }
        }

        public int Index
        {
            get { return this.index; }
            set
            {
                if (base.OnPropertyChanging(this.index, value))
                {
                    this.index = value;
                    base.OnValidateProperty("Index");
                    base.OnPropertyChanged("Index");
                }
            }
        }

        public bool MustView
        {
            get { return this.mustView; }
            set
            {
                if (base.OnPropertyChanging(this.mustView, value))
                {
                    // MustView is stored only as a flag, and nothing in this class acts on it.
                    this.mustView = value;
                    base.OnValidateProperty("MustView");
                    base.OnPropertyChanged("MustView");
                }
            }
        }
        /// <summary>
        /// QuestionCollection is created with the tab, but its setter raises no change notice.
        /// </summary>
        private ObservableCollection<InspectionQuestion> questionCollection = new ObservableCollection<InspectionQuestion>();
        public ObservableCollection<InspectionQuestion> QuestionCollection
        {
            get { return this.questionCollection; }
            // The setter accepts null, after which QuestionCollection returns null until another
            // list is assigned.
            set { this.questionCollection = value; }
        }
        #endregion

        #region Constructors -----------------------
        public InspectionTab()
            : base()
        {
            // The text starts empty rather than null.
            this.text = "";
        }
        #endregion


    }
}
