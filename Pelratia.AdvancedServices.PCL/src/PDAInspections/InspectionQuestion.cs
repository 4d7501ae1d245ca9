/*
 * Describes one inspection question as a bindable record: where it sits, how it is entered, its
 * input limits and the answers it accepts. Every scalar setter asks OnPropertyChanging first and,
 * only when that accepts, stores the field, validates it and raises its notice, in that order.
 * InputTypeString is worked out from InputType on each read. Clone gives the copy a list of its
 * own, and the two default-answer methods fill AnswerCollection with a failing and a passing
 * answer stamped with the question's current ids, so those ids should be set before either is
 * called.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.PDAInspections;

namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// One question on an inspection tab. TabPageIndex and DisplayIndex place it, InputType picks
    /// the input control, and AnswerCollection holds the answers it can take.
    /// </summary>
    public class InspectionQuestion : CompanyDataObject, ICloneable
    {
        #region Private Fields --------------------------
        /// <summary>
        /// Besides being a property of its own, this value is copied into each answer made by the
        /// default-answer methods, so changing it later does not update answers already added.
        /// </summary>
        private long loginInspectionDefinitionId;
        private long tabPageIndex;
        private int displayIndex;
        private string label;
        /// <summary>
        /// Unlike the label, the long label is not set by the constructor and starts as null.
        /// </summary>
        private string longLabel;
        private InputType inputType;
        private int uDItems;
        private int maxLength;
        private int decimals;
        /// <summary>
        /// Starts at 0, and nothing in this class keeps it within the range of AnswerCollection.
        /// </summary>
        private int selectedIndex;
        private bool isRequired;
        private bool showCommentInput;
        /// <summary>
        /// The three defect texts are independent strings with the same change check and notice
        /// pattern. Nothing here links them to an answer's FailureLevel.
        /// </summary>
        private string defectYellow;
        private string defectOrange;
        private string defectRed;
        #endregion

        #region Constructors ----------------------------
        /// <summary>
        /// No base constructor is named, so the parameterless constructor of CompanyDataObject runs
        /// implicitly before this body.
        /// </summary>
        public InspectionQuestion()	
				{
						// The label and the three defect texts start empty rather than null.
						this.label = "";
            this.defectYellow = "";
            this.defectOrange = "";
            this.defectRed = "";

            // New questions start as a drop down, with 2 up/down items and a maximum input length
            // of 20.
            this.uDItems = 2;
            this.maxLength = 20;

            // Written to the field directly, so the new question raises no InputType notice while
            // it is built.
            this.inputType = InputType.DropDown;
				}
		    #endregion

        #region Public Properties -----------------------
        public long LoginInspectionDefinitionId
        {
            get { return this.loginInspectionDefinitionId; }
            set
            {
                // The LoginInspectionDefinitionId notice is raised only after OnPropertyChanging
                // accepts the change and validation has run.
                if (base.OnPropertyChanging(this.loginInspectionDefinitionId, value))
                {
                    this.loginInspectionDefinitionId = value;
                    base.OnValidateProperty("LoginInspectionDefinitionId");
                    base.OnPropertyChanged("LoginInspectionDefinitionId");
                }
            }
        }

        public long TabPageIndex
        {
            get { return this.tabPageIndex; }
            set
            {
                if (base.OnPropertyChanging(this.tabPageIndex, value))
                {
                    this.tabPageIndex = value;
                    base.OnValidateProperty("TabPageIndex");
                    base.OnPropertyChanged("TabPageIndex");
                }
            }
        }

        /// <summary>
        /// DisplayIndex is an int while TabPageIndex is a long, so code that compares or combines
        /// them must allow for the wider type.
        /// </summary>
        public int DisplayIndex
        {
            get { return this.displayIndex; }
            set
            {
                if (base.OnPropertyChanging(this.displayIndex, value))
                {
                    this.displayIndex = value;
                    base.OnValidateProperty("DisplayIndex");
                    base.OnPropertyChanged("DisplayIndex");
                }
            }
        }

        public string Label
        {
            get { return this.label; }
            set
            {
                if (base.OnPropertyChanging(this.label, value))
                {
                    this.label = value;
                    base.OnValidateProperty("Label");
                    base.OnPropertyChanged("Label");
                }
            }
        }

        public string LongLabel
        {
            get { return this.longLabel; }
            set
            {
                if (base.OnPropertyChanging(this.longLabel, value))
                {
                    this.longLabel = value;
                    base.OnValidateProperty("LongLabel");
                    base.OnPropertyChanged("LongLabel");
                }
            }
        }

        public InputType InputType
        {
            get { return this.inputType; }
            set
            {
                // Only the InputType notice is raised. A view bound to InputTypeString is not told
                // it changed, and the answers already in AnswerCollection stay as they were.
                if (base.OnPropertyChanging(this.inputType, value))
                {
                    this.inputType = value;
                    base.OnValidateProperty("InputType");
                    base.OnPropertyChanged("InputType");
                }
            }

        }

        public string InputTypeString
        {
            get
            {
                // Any input type without a case here, including a plain text box, is shown as
                // "Textbox".
                switch (this.inputType)
                {
                    // Each read maps the current input type to a display label. For example,
                    // UpDown gives "Numeric Up/Down" and nTextBox gives "Numeric Textbox".
                    case InputType.CheckBox:
                        return "Checkbox";
                    case InputType.DropDown:
                        return "Drop down";
                    case InputType.nTextBox:
                        return "Numeric Textbox";
                    case InputType.UpDown:
                        return "Numeric Up/Down";
                    case InputType.RadioButtonYesNo:
                        return "Radio Yes/No";
                    case InputType.Images:
                        return "Image";
                    default:
                        // Any value not named above falls through to this label.
                        return "Textbox";
                }
            }

        }



        public int UDItems
        {
            get { return this.uDItems; }
            set
            {
                // UDItems takes any int, since no range check happens here before it is stored.
                if (base.OnPropertyChanging(this.uDItems, value))
                {
                    this.uDItems = value;
                    base.OnValidateProperty("UDItems");
                    base.OnPropertyChanged("UDItems");
                }
            }
        }

        public int MaxLength
        {
            get { return this.maxLength; }
            set
            {
                if (base.OnPropertyChanging(this.maxLength, value))
                {
                    this.maxLength = value;
                    base.OnValidateProperty("MaxLength");
                    base.OnPropertyChanged("MaxLength");
                }
            }
        }

        public int Decimals
        {
            get { return this.decimals; }
            set
            {
                if (base.OnPropertyChanging(this.decimals, value))
                {
                    this.decimals = value;
                    base.OnValidateProperty("Decimals");
                    base.OnPropertyChanged("Decimals");
                }
            }
        }

        public int SelectedIndex
        {
            get { return this.selectedIndex; }
            set
            {
                // The index is stored as given, so a value past the end of AnswerCollection is
                // accepted.
                if (base.OnPropertyChanging(this.selectedIndex, value))
                {
                    this.selectedIndex = value;
                    base.OnValidateProperty("SelectedIndex");
                    base.OnPropertyChanged("SelectedIndex");
                }
            }
        }

        public bool IsRequired
        {
            get { return this.isRequired; }
            set
            {
                // IsRequired is stored only as a flag, and nothing in this class acts on it.
                if (base.OnPropertyChanging(this.isRequired, value))
                {
                    this.isRequired = value;
                    base.OnValidateProperty("IsRequired");
                    base.OnPropertyChanged("IsRequired");
                }
            }
        }

        public bool ShowCommentInput
        {
            get { return this.showCommentInput; }
            set
            {
                if (base.OnPropertyChanging(this.showCommentInput, value))
                {
                    this.showCommentInput = value;
                    base.OnValidateProperty("ShowCommentInput");
                    base.OnPropertyChanged("ShowCommentInput");
                }
            }
        }

        public string DefectYellow
        {
            get { return this.defectYellow; }
            set
            {
                if (base.OnPropertyChanging(this.defectYellow, value))
                {
                    this.defectYellow = value;
                    base.OnValidateProperty("DefectYellow");
                    base.OnPropertyChanged("DefectYellow");
                }
            }
        }

        public string DefectOrange
        {
            get { return this.defectOrange; }
            set
            {
                if (base.OnPropertyChanging(this.defectOrange, value))
                {
                    this.defectOrange = value;
                    base.OnValidateProperty("DefectOrange");
                    base.OnPropertyChanged("DefectOrange");
                }
            }
        }

        public string DefectRed
        {
            get { return this.defectRed; }
            set
            {
                if (base.OnPropertyChanging(this.defectRed, value))
                {
                    this.defectRed = value;
                    base.OnValidateProperty("DefectRed");
                    base.OnPropertyChanged("DefectRed");
                }
            }
        }
        /// <summary>
        /// AnswerCollection has a plain setter with no notice, and no change check. Replacing it
        /// does not update views bound to the old instance.
        /// </summary>
        private ObservableCollection<InspectionAnswer> answerCollection = new ObservableCollection<InspectionAnswer>();
        public ObservableCollection<InspectionAnswer> AnswerCollection
        {
            get { return this.answerCollection; }
            // The setter accepts null. After that the default-answer methods would fail on Add,
            // while Clone checks for null and leaves the copy's field null too.
            set { this.answerCollection = value; }
        }

        #endregion

        #region Public Methods ---------------------------
        /// <summary>
        /// MemberwiseClone copies every field, so the clone starts with the same strings, ids and
        /// settings as this question.
        /// </summary>
        public object Clone()
        {
            // Return a memory object clone with its own answer collection
            InspectionQuestion clone = (InspectionQuestion)this.MemberwiseClone();
            if (this.answerCollection != null)
            {
                // The new list holds the same InspectionAnswer instances, so adding or removing
                // answers on the clone leaves the original's list alone, but editing an answer
                // changes it in both.
                clone.answerCollection = new ObservableCollection<InspectionAnswer>(this.answerCollection);
            }
            // The result is typed as object, as ICloneable requires, so callers must cast it back
            // to InspectionQuestion.
            return clone;
        }

        /// <summary>
        /// Add default yes/no answers
        /// </summary>
        public void AddRadioButtonYesNoDefaultAnswers()
        {
            // Adds to the existing answers without checking them, so calling this twice gives
            // duplicate answers. The answers copy Id and the definition id as they are at call
            // time, so set those first. "No" counts as a Medium failure, and "Yes" passes.
            this.AnswerCollection.Add
            (
                new InspectionAnswer { CompanyId = this.CompanyId, FailureLevel = AnswerFailureLevel.Medium, IsNew = true, QuestionId = this.Id, LoginInspectionDefinitionId = this.loginInspectionDefinitionId, Text = "No" }
            );
            // "Yes" is added after "No", so the list order is No then Yes. Neither answer sets
            // Index or IsDefault, so both keep 0 and false.
            this.AnswerCollection.Add
            (
                new InspectionAnswer { CompanyId = this.CompanyId, FailureLevel = AnswerFailureLevel.None, IsNew = true, QuestionId = this.Id, LoginInspectionDefinitionId = this.loginInspectionDefinitionId, Text = "Yes" }
            );
        }

        /// <summary>
        /// Add default checkbox answers
        /// </summary>
        public void AddCheckboxDefaultAnswers()
        {
            // As with yes/no, nothing is cleared first, and the ids are copied at call time.
            // "Unchecked" counts as a Medium failure, and "Checked" passes.
            this.AnswerCollection.Add
            (
                new InspectionAnswer { CompanyId = this.CompanyId, FailureLevel = AnswerFailureLevel.Medium, IsNew = true, QuestionId = this.Id, LoginInspectionDefinitionId = this.loginInspectionDefinitionId, Text = "Unchecked" }
            );
            // "Checked" follows "Unchecked" in the list, and both keep Index 0 and IsDefault
            // false, so list order is the only order they have.
            this.AnswerCollection.Add
            (
                new InspectionAnswer { CompanyId = this.CompanyId, FailureLevel = AnswerFailureLevel.None, IsNew = true, QuestionId = this.Id, LoginInspectionDefinitionId = this.loginInspectionDefinitionId, Text = "Checked" }
            );
        }
        #endregion
    }
}
