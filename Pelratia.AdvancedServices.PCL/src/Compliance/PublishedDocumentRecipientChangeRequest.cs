/*
 * Holds one bulk change to the recipients of a published document: the document id, the recipient
 * ids it applies to, and three optional dates, each paired with a flag saying whether that date is
 * to be changed. Each setter stores its value only when OnPropertyChanging returns true, then runs
 * validation for that property before raising the change notification. Business rules tie each
 * date to its flag, so a flagged date left null fails with "Invalid date." IsDelete and the id
 * list are plain auto-properties and skip that pipeline.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Compliance
{
    public class PublishedDocumentRecipientChangeRequest : CompanyDataObject
    {
        private long documentId;

        /// <summary>
        /// Every property here follows this order: assign only when OnPropertyChanging approves,
        /// validate, then notify, so validation of the new value runs before listeners hear of it.
        /// </summary>
        public long DocumentId
        {
            get { return documentId; }
            set
            {
                if (OnPropertyChanging(documentId, value))
                {
                    documentId = value;
                    OnValidateProperty("DocumentId");
                    OnPropertyChanged("DocumentId");
                }
            }
        }

        private bool changeAvailableFrom;

        /// <summary>
        /// When true, AvailableFrom must hold a value or its business rule fails; when false,
        /// AvailableFrom is not checked.
        /// </summary>
        public bool ChangeAvailableFrom
        {
            get { return changeAvailableFrom; }
            set
            {
                if (OnPropertyChanging(changeAvailableFrom, value))
                {
                    changeAvailableFrom = value;
                    OnValidateProperty("ChangeAvailableFrom");
                    OnPropertyChanged("ChangeAvailableFrom");
                }
            }
        }

        private DateTime? availableFrom;

        /// <summary>
        /// Null is accepted only while ChangeAvailableFrom is false.
        /// </summary>
        public DateTime? AvailableFrom
        {
            get { return availableFrom; }
            set
            {
                if (OnPropertyChanging(availableFrom, value))
                {
                    availableFrom = value;
                    OnValidateProperty("AvailableFrom");
                    OnPropertyChanged("AvailableFrom");
                }
            }
        }

        private bool changeWarningsOn;

        /// <summary>
        /// Flag for WarningsOn, checked by the WarningsOn rule the same way ChangeAvailableFrom is.
        /// </summary>
        public bool ChangeWarningsOn
        {
            get { return changeWarningsOn; }
            set
            {
                if (OnPropertyChanging(changeWarningsOn, value))
                {
                    changeWarningsOn = value;
                    OnValidateProperty("ChangeWarningsOn");
                    OnPropertyChanged("ChangeWarningsOn");
                }
            }
        }

        private DateTime? warningsOn;

        /// <summary>
        /// Null is accepted only while ChangeWarningsOn is false.
        /// </summary>
        public DateTime? WarningsOn
        {
            get { return warningsOn; }
            set
            {
                if (OnPropertyChanging(warningsOn, value))
                {
                    warningsOn = value;
                    OnValidateProperty("WarningsOn");
                    OnPropertyChanged("WarningsOn");
                }
            }
        }

        private bool changeDeadline;

        /// <summary>
        /// Flag for Deadline, checked by the Deadline rule.
        /// </summary>
        public bool ChangeDeadline
        {
            get { return changeDeadline; }
            set
            {
                if (OnPropertyChanging(changeDeadline, value))
                {
                    changeDeadline = value;
                    OnValidateProperty("ChangeDeadline");
                    OnPropertyChanged("ChangeDeadline");
                }
            }
        }

        private DateTime? deadline;

        /// <summary>
        /// Null is accepted only while ChangeDeadline is false.
        /// </summary>
        public DateTime? Deadline
        {
            get { return deadline; }
            set
            {
                if (OnPropertyChanging(deadline, value))
                {
                    deadline = value;
                    OnValidateProperty("Deadline");
                    OnPropertyChanged("Deadline");
                }
            }
        }

        /// <summary>
        /// Auto-property, so setting it raises no change or validation calls.
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        /// Ids of the recipients the change applies to.
        /// </summary>
        public List<long> PublishedDocumentRecipientIdCollection { get; set; }

        public PublishedDocumentRecipientChangeRequest()
        {
            // Starts empty so callers can add ids without a null check, though the public setter
            // can still replace it with null.
            PublishedDocumentRecipientIdCollection = new List<long>();
        }

        public override void InitializeBusinessRules()
        {
            // Base rules are registered first, and the three date rules are added after them.
            base.InitializeBusinessRules();

            // Example: changeAvailableFrom true with availableFrom null returns false and reports
            // "Invalid date."; with the flag false the rule passes whatever the date is.
            AddBusinessRule(new BusinessRule("AvailableFrom", "Invalid date.",
                new DelegateBusinessRule(() =>
            {
                if (changeAvailableFrom && availableFrom.HasValue == false)
                    return false;

                return true;
            })));

            AddBusinessRule(new BusinessRule("WarningsOn", "Invalid date.",
                new DelegateBusinessRule(() =>
            {
                if (changeWarningsOn && warningsOn.HasValue == false)
                    return false;

                return true;
            })));

            AddBusinessRule(new BusinessRule("Deadline", "Invalid date.",
                new DelegateBusinessRule(() =>
            {
                if (changeDeadline && deadline.HasValue == false)
                    return false;

                return true;
            })));
        }
    }
}
