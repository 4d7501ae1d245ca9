/*
 * Carries a group of values that name an application, a parent, a company, a response, a user and
 * a subject, plus an optional pair of start and end date-times. Each setter follows the same
 * BaseObject sequence. OnPropertyChanging first decides whether the change goes ahead. Then the
 * field is stored, OnValidateProperty runs for that property's name, and OnPropertyChanged
 * announces it. Each property is set on its own, and nothing in this class relates one value to
 * another.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
	public class QuestionnairesResponseParameter : BaseObject
	{
        #region Fields
        /// <summary>
        /// Typed as ResponseReturnType, so a new instance starts at that enum's zero value until
        /// SearchType is assigned.
        /// </summary>
        private ResponseReturnType searchType;
        private string applicationIdentifier;
        private string parentIdentifier;
        /// <summary>
        /// A new instance holds 0 here, and 0 for UserId and SubjectId, because the constructor
        /// assigns nothing.
        /// </summary>
        private int companyId;
        private string responseIdentifier;
        private long userId;
        private string subjectType;
        private long subjectId;
        /// <summary>
        /// Nullable, so a new instance holds null here and in endDateTime until a value is set. The
        /// two are stored independently, with no check that the start comes before the end.
        /// </summary>
        private DateTime? startDateTime;
        private DateTime? endDateTime;
        private string subjectOne;
        private string subjectTwo;
        #endregion
        #region Properties
        public ResponseReturnType SearchType
        {
            get { return searchType; }
            set
            {
                // When OnPropertyChanging returns false, the old value stays and neither
                // validation nor notification runs. The same gate guards every setter in this
                // class.
                if (this.OnPropertyChanging(searchType, value))
                {
                    searchType = value;
                    // The string passed to validation and notification has to match the property
                    // name exactly. Anything listening by name depends on it, so renaming a
                    // property means changing both literals too.
                    this.OnValidateProperty("SearchType");
                    OnPropertyChanged("SearchType");
                }
            }
        }
        public string ApplicationIdentifier
        {
            get { return applicationIdentifier; }
            set
            {
                if (this.OnPropertyChanging(applicationIdentifier, value))
                {
                    applicationIdentifier = value;
                    this.OnValidateProperty("ApplicationIdentifier");
                    OnPropertyChanged("ApplicationIdentifier");
                }
            }
        }
        public string ParentIdentifier
        {
            get { return parentIdentifier; }
            set
            {
                if (this.OnPropertyChanging(parentIdentifier, value))
                {
                    parentIdentifier = value;
                    this.OnValidateProperty("ParentIdentifier");
                    OnPropertyChanged("ParentIdentifier");
                }
            }
        }
        public int CompanyId
        {
            get { return companyId; }
            set
            {
                if (this.OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    this.OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }
        public string ResponseIdentifier
        {
            get { return responseIdentifier; }
            set
            {
                if (this.OnPropertyChanging(responseIdentifier, value))
                {
                    responseIdentifier = value;
                    this.OnValidateProperty("ResponseIdentifier");
                    OnPropertyChanged("ResponseIdentifier");
                }
            }
        }
        public long UserId
        {
            get { return userId; }
            set
            {
                if (this.OnPropertyChanging(userId, value))
                {
                    userId = value;
                    this.OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }
        public string SubjectType
        {
            get { return subjectType; }
            set
            {
                if (this.OnPropertyChanging(subjectType, value))
                {
                    subjectType = value;
                    this.OnValidateProperty("SubjectType");
                    OnPropertyChanged("SubjectType");
                }
            }
        }
        public long SubjectId
        {
            get { return subjectId; }
            set
            {
                if (this.OnPropertyChanging(subjectId, value))
                {
                    subjectId = value;
                    this.OnValidateProperty("SubjectId");
                    OnPropertyChanged("SubjectId");
                }
            }
        }
        public DateTime? StartDateTime
        {
            get { return startDateTime; }
            set
            {
                if (this.OnPropertyChanging(startDateTime, value))
                {
                    startDateTime = value;
                    this.OnValidateProperty("StartDateTime");
                    OnPropertyChanged("StartDateTime");
                }
            }
        }
        public DateTime? EndDateTime
        {
            get { return endDateTime; }
            set
            {
                if (this.OnPropertyChanging(endDateTime, value))
                {
                    endDateTime = value;
                    this.OnValidateProperty("EndDateTime");
                    OnPropertyChanged("EndDateTime");
                }
            }
        }
        public string SubjectOne
        {
            get { return subjectOne; }
            set
            {
                if (this.OnPropertyChanging(subjectOne, value))
                {
                    subjectOne = value;
                    this.OnValidateProperty("SubjectOne");
                    OnPropertyChanged("SubjectOne");
                }
            }
        }
        public string SubjectTwo
        {
            get { return subjectTwo; }
            set
            {
                if (this.OnPropertyChanging(subjectTwo, value))
                {
                    subjectTwo = value;
                    this.OnValidateProperty("SubjectTwo");
                    OnPropertyChanged("SubjectTwo");
                }
            }
        }
        #endregion
		#region "Constructors.."

		/// <summary>
		/// Leaves every field at its language default: null for each string and date, 0 for the
		/// numbers, and the zero value for SearchType.
		/// </summary>
		public QuestionnairesResponseParameter()
		{
		}
		#endregion
    }
}
