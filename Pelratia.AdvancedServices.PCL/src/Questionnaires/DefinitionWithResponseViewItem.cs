/*
 * Pairs a questionnaire Definition with a Response as one bindable item. It holds a nullable check
 * state and a selection flag, and each raises its own change event only when its value actually
 * changes. Initialize links each question of the definition to the matching item in the response.
 */
using System;
using System.Linq;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Questionnaires
{
    public class DefinitionWithResponseViewItem : BaseObject
    {
        #region Properties

        Definition definition;
        public Definition Definition
        {
            get
            {
                return definition;
            }
            set
            {
                if (OnPropertyChanging(definition, value))
                {
                    definition = value;

                    OnValidateProperty("Definition");
                    OnPropertyChanged("Definition");
                }
            }
        }

        public event EventHandler CheckStateChanged;
        public event EventHandler IsSelectedChanged;

        /// <summary>
        /// Starts as false. For the change check, null counts as a third state distinct from both
        /// true and false.
        /// </summary>
        bool? checkState = false;
        public bool? CheckState
        {
            get
            {
                return checkState;
            }
            // CheckStateChanged fires only when the new value differs, but the CheckState property
            // notification is raised on every assignment, including repeats.
            set
            {
                bool? oldValue = checkState;

                checkState = value;

                if (checkState != oldValue)
                {
                    if (CheckStateChanged != null)
                    {
                        CheckStateChanged(this, new EventArgs());
                    }
                }

                OnPropertyChanged("CheckState");
            }
        }

        /// <summary>
        /// Is The Entire Definition Marked As Present Or Not
        /// </summary>
        /// <param name="newState">New State</param>
        public void SetCheckState(bool newState)
        {
            // Writes the field directly, so neither CheckStateChanged nor a property notification
            // is raised, and null cannot be set this way.
            checkState = newState;
        }

        bool isSelected = false;
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            // Follows the same pattern as CheckState, but every assignment also raises a change
            // notification named Image.
            set
            {
                bool oldValue = isSelected;

                isSelected = value;

                if (isSelected != oldValue)
                {
                    if (IsSelectedChanged != null)
                    {
                        IsSelectedChanged(this, new EventArgs());
                    }
                }

                OnPropertyChanged("IsSelected");
                OnPropertyChanged("Image");
            }
        }

        Response response;
        public Response Response
        {
            get
            {
                return response;
            }
            set
            {
                if (OnPropertyChanging(response, value))
                {
                    response = value;

                    OnValidateProperty("Response");
                    OnPropertyChanged("Response");
                }
            }
        }

        #endregion

        /// <summary>
        /// Requires Definition and Response to be set. Questions are scanned group by group, and
        /// each gets the first response item whose QuestionId equals its Id, or the default when
        /// none matches, replacing any earlier link.
        /// </summary>
        public void Initialize()
        {
            foreach (QuestionGroup group in Definition.GroupCollection)
            {
                foreach (Question question in group.QuestionCollection)
                {
                    question.ResponseItem = Response.ItemCollection.FirstOrDefault(i => i.QuestionId == question.Id);            
                }
            }
        }
    }
}
