/*
 * Represents one answer option for an inspection question, tied by id to a login inspection
 * definition and to a question, with a position, text, failure level and default flag. Most
 * setters gate on OnPropertyChanging, then validate and notify. FailureLevel also announces
 * several dependent names, and FailureMessage turns the level into Pass or Fail text. Clone
 * returns a shallow copy.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    public class InspectionAnswer : CompanyDataObject, ICloneable
    {
        #region Private Fields ---------------------
        private long loginInspectionDefinitionId;
        private long questionId;
        private int index;
        private string text;
        private AnswerFailureLevel failureLevel;
        private bool isDefault;
        #endregion

        #region Public Properties ------------------
        public long LoginInspectionDefinitionId
        {
            get { return this.loginInspectionDefinitionId; }
            set
            {
                if (base.OnPropertyChanging(this.loginInspectionDefinitionId, value))
                {
                    this.loginInspectionDefinitionId = value;
                    base.OnValidateProperty("LoginInspectionDefinitionId");
                    base.OnPropertyChanged("LoginInspectionDefinitionId");
                }
            }
        }

        public long QuestionId
        {
            get { return this.questionId; }
            set
            {
                if (base.OnPropertyChanging(this.questionId, value))
                {
                    this.questionId = value;
                    base.OnValidateProperty("QuestionId");
                    base.OnPropertyChanged("QuestionId");
                }
            }
        }

        /// <summary>
        /// Nothing here keeps Index values unique or within any range.
        /// </summary>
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

        public AnswerFailureLevel FailureLevel
        {
            get { return this.failureLevel; }
            set
            {
                // Besides FailureLevel itself, it raises Image, ValidImageSource and
                // FailureMessage, so bindings to values derived from the level re-read them.
                // FailureMessage is computed below; the other two names are announced here only.
                if (base.OnPropertyChanging(this.failureLevel, value))
                {
                    this.failureLevel = value;
                    base.OnValidateProperty("FailureLevel");
                    base.OnPropertyChanged("FailureLevel");
                    base.OnPropertyChanged("Image");
                    base.OnPropertyChanged("ValidImageSource");
                    base.OnPropertyChanged("FailureMessage");
                }
            }
        }

        public bool IsDefault
        {
            get { return this.isDefault; }
            set
            {
                // There is no OnPropertyChanging gate and no validation. The flag is always
                // stored, and both IsDefault and DefaultImageState are raised, even when the value
                // is unchanged.
                this.isDefault = value;
                base.OnPropertyChanged("IsDefault");
                base.OnPropertyChanged("DefaultImageState");
            }
        }

        public string FailureMessage
        {
            get
            {
                // Example: a level of None gives Pass. Any other level gives Fail followed by the
                // level's enum name in parentheses.
                string message = "Pass";

                // If failure message not None then failure is true
                if (this.FailureLevel != AnswerFailureLevel.None)
                {
                    message = string.Format("Fail ({0})", failureLevel);
                }

                return message;
            }
        }
        #endregion

        #region Constructors -----------------------
        public InspectionAnswer()
            : base()
        {
            // Text starts as an empty string rather than null, and the level starts at None, so a
            // new answer reads as Pass.
            this.text = "";
            this.failureLevel = AnswerFailureLevel.None;
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// MemberwiseClone is shallow. Value fields are copied, while reference fields, including
        /// any inherited from CompanyDataObject, point to the same objects as the source.
        /// </summary>
        public object Clone()
        {
            // Return a memory object clone
            return this.MemberwiseClone();
        }
        #endregion
    }
}
