/*
 * Holds one contact's alert preferences: the ids of the alerts to use, the SMS number and email
 * address to send to, a daily time window and weekday flags, fence-event flags, leave, expense and
 * document-signed alert ids, and which documents to attach. Every property except
 * ContactLeaveGroupCollection stores its value only after OnPropertyChanging approves it, then
 * calls OnValidateProperty and OnPropertyChanged with the property's name, so the base class sees
 * each edit. The constructor sets empty strings, a whole-day window, the Both
 * collection-or-delivery choice and an empty leave group list. Clone makes a shallow copy, so a
 * clone shares that list with its source.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Alerts
{
    /// <summary>
    /// Describes a contact alerts choice for one of the contacts in the system.
    /// </summary>
    public class AlertContact : CompanyDataObject, ICloneable
    {
        #region Members
        /// <summary>
        /// Each field backs exactly one public property; apart from the setters, only the
        /// constructor writes to them, and it sets just the strings, the two times, the list and
        /// alertOnCollectionOrDelivery.
        /// </summary>
        private AlertContactRecordType recordType;
        private AlertETASource eTASource;
        /// <summary>
        /// The setter enforces no unit or range; it stores whatever value OnPropertyChanging
        /// accepts.
        /// </summary>
        private Int32 usualTurnaroundTime;
        /// <summary>
        /// Starts as an empty string and is what ToString returns, so converting a contact to a
        /// string shows this name.
        /// </summary>
        private String contactName;
        /// <summary>
        /// These ids start at zero because the constructor leaves them unassigned, and the class
        /// stores them without checking that they match any existing record.
        /// </summary>
        private Int64 customerContactId;
        private Int64 locationId;
        private Int64 applyToCustomerId;
        private AlertOnStageTypes alertOnStageTypes;
        private AlertOnCollectionOrDelivery alertOnCollectionOrDelivery;
        /// <summary>
        /// Like every Int64 field here, these four alert ids start at zero and change only through
        /// their setters.
        /// </summary>
        private Int64 firstETAAlertId;
        private Int64 eTAUpdatedAlertId;
        private Int64 vehicleApproachingAlertId;
        private Int64 jobCompletedAlertId;
        /// <summary>
        /// Minute counts are stored as given; the setters themselves don't reject zero or negative
        /// values.
        /// </summary>
        private Int32 eTAUpdatedMinutes;
        private Int32 vehicleApproachingMinutes;
        /// <summary>
        /// Both strings are set to empty in the constructor, so a new contact returns a string, not
        /// null, until a caller assigns null.
        /// </summary>
        private String sMSPhoneNumber;
        private String emailAddress;
        /// <summary>
        /// The constructor puts both times on the same fixed date, from midnight to 23:59:59, so a
        /// new contact's window covers the whole day.
        /// </summary>
        private DateTime alertFromTime;
        private DateTime alertToTime;
        /// <summary>
        /// The seven weekday flags keep the default false, since the constructor doesn't set them,
        /// so a new contact has every day switched off until a caller turns days on.
        /// </summary>
        private bool alertOnMonday;
        private bool alertOnTuesday;
        private bool alertOnWednesday;
        private bool alertOnThursday;
        private bool alertOnFriday;
        private bool alertOnSaturday;
        private bool alertOnSunday;
        /// <summary>
        /// The four fence flags are also false for a new contact; entry and exit each have a
        /// separate late flag that is stored independently.
        /// </summary>
        private bool alertOnFenceEntry;
        private bool alertOnFenceEntryLate;
        private bool alertOnFenceExit;
        private bool alertOnFenceExitLate;
        /// <summary>
        /// The leave group type and the leave, expense and document-signed alert ids are all left
        /// at their defaults by the constructor.
        /// </summary>
        private AlertLeaveRequestGroupType leaveRequestAlertGroupType;
        private Int64 leaveRequestAlertId;
        private Int64 leaveRequestCancelledAlertId;
        private Int64 expenseClaimAlertId;
        private Int64 expenseClaimCancelledAlertId;
        private Int64 documentSignedAlertId;
        /// <summary>
        /// These option flags all start false for a new contact.
        /// </summary>
        private Boolean defaultContact;
        private Boolean sendProgressMessages;
        private Boolean attachDeliveryNotes;
        private Boolean attachPODs;
        private Boolean attachCollectionNotes;
        private Boolean attachPOCs;
        private Boolean attachWasteNotes;
        /// <summary>
        /// The constructor creates an empty list here, and Clone copies only the reference, so the
        /// original and the clone hold the same list.
        /// </summary>
        private List<ContactLeaveGroup> contactLeaveGroupCollection;
        #endregion

        #region Properties
        public AlertContactRecordType RecordType
        {
            get { return recordType; }
            set
            {
                // OnPropertyChanging receives the old and new values; when it returns false the
                // field keeps its old value and neither validation nor notification runs.
                if (OnPropertyChanging(recordType, value) == true)
                {
                    recordType = value;
                    // Validation runs after the field is stored and before listeners are told, so
                    // OnValidateProperty sees the new value and change handlers run after it.
                    OnValidateProperty("RecordType");
                    // This literal must match the property name exactly; if the property is
                    // renamed without updating both strings, listeners matching on the name miss
                    // the change.
                    OnPropertyChanged("RecordType");
                }
            }
        }

        public AlertETASource ETASource
        {
            get { return eTASource; }
            set
            {
                if (OnPropertyChanging(eTASource, value) == true)
                {
                    eTASource = value;
                    OnValidateProperty("ETASource");
                    OnPropertyChanged("ETASource");
                }
            }
        }

        public Int32 UsualTurnaroundTime
        {
            get { return usualTurnaroundTime; }
            set
            {
                if (OnPropertyChanging(usualTurnaroundTime, value) == true)
                {
                    usualTurnaroundTime = value;
                    OnValidateProperty("UsualTurnaroundTime");
                    OnPropertyChanged("UsualTurnaroundTime");
                }
            }
        }

        /// <summary>
        /// Accepts null as well as text; after a null assignment ToString also returns null instead
        /// of the constructor's empty default.
        /// </summary>
        public String ContactName
        {
            get { return contactName; }
            set
            {
                if (OnPropertyChanging(contactName, value) == true)
                {
                    contactName = value;
                    OnValidateProperty("ContactName");
                    OnPropertyChanged("ContactName");
                }
            }
        }

        public Int64 CustomerContactId
        {
            get { return customerContactId; }
            set
            {
                if (OnPropertyChanging(customerContactId, value) == true)
                {
                    customerContactId = value;
                    OnValidateProperty("CustomerContactId");
                    OnPropertyChanged("CustomerContactId");
                }
            }
        }

        public Int64 LocationId
        {
            get { return locationId; }
            set
            {
                if (OnPropertyChanging(locationId, value) == true)
                {
                    locationId = value;
                    OnValidateProperty("LocationId");
                    OnPropertyChanged("LocationId");
                }
            }
        }

        public Int64 ApplyToCustomerId
        {
            get { return applyToCustomerId; }
            set
            {
                if (OnPropertyChanging(applyToCustomerId, value) == true)
                {
                    applyToCustomerId = value;
                    OnValidateProperty("ApplyToCustomerId");
                    OnPropertyChanged("ApplyToCustomerId");
                }
            }
        }

        /// <summary>
        /// The property has the same name as its enum type, as AlertOnCollectionOrDelivery does, so
        /// inside this class the bare name can mean either the property or the type.
        /// </summary>
        public AlertOnStageTypes AlertOnStageTypes
        {
            get { return alertOnStageTypes; }
            set
            {
                if (OnPropertyChanging(alertOnStageTypes, value) == true)
                {
                    alertOnStageTypes = value;
                    OnValidateProperty("AlertOnStageTypes");
                    OnPropertyChanged("AlertOnStageTypes");
                }
            }
        }

        /// <summary>
        /// Because the property and its type share a name, AlertOnCollectionOrDelivery.Both inside
        /// this class still resolves to the enum member, which the constructor relies on.
        /// </summary>
        public AlertOnCollectionOrDelivery AlertOnCollectionOrDelivery
        {
            get { return alertOnCollectionOrDelivery; }
            set
            {
                if (OnPropertyChanging(alertOnCollectionOrDelivery, value) == true)
                {
                    alertOnCollectionOrDelivery = value;
                    OnValidateProperty("AlertOnCollectionOrDelivery");
                    OnPropertyChanged("AlertOnCollectionOrDelivery");
                }
            }
        }

        public Int64 FirstETAAlertId
        {
            get { return firstETAAlertId; }
            set
            {
                if (OnPropertyChanging(firstETAAlertId, value) == true)
                {
                    firstETAAlertId = value;
                    OnValidateProperty("FirstETAAlertId");
                    OnPropertyChanged("FirstETAAlertId");
                }
            }
        }

        public Int64 ETAUpdatedAlertId
        {
            get { return eTAUpdatedAlertId; }
            set
            {
                if (OnPropertyChanging(eTAUpdatedAlertId, value) == true)
                {
                    eTAUpdatedAlertId = value;
                    OnValidateProperty("ETAUpdatedAlertId");
                    OnPropertyChanged("ETAUpdatedAlertId");
                }
            }
        }

        public Int64 VehicleApproachingAlertId
        {
            get { return vehicleApproachingAlertId; }
            set
            {
                if (OnPropertyChanging(vehicleApproachingAlertId, value) == true)
                {
                    vehicleApproachingAlertId = value;
                    OnValidateProperty("VehicleApproachingAlertId");
                    OnPropertyChanged("VehicleApproachingAlertId");
                }
            }
        }

        public Int64 JobCompletedAlertId
        {
            get { return jobCompletedAlertId; }
            set
            {
                if (OnPropertyChanging(jobCompletedAlertId, value) == true)
                {
                    jobCompletedAlertId = value;
                    OnValidateProperty("JobCompletedAlertId");
                    OnPropertyChanged("JobCompletedAlertId");
                }
            }
        }

        /// <summary>
        /// Stored independently of ETAUpdatedAlertId; the class doesn't tie a minutes value to any
        /// alert id.
        /// </summary>
        public Int32 ETAUpdatedMinutes
        {
            get { return eTAUpdatedMinutes; }
            set
            {
                if (OnPropertyChanging(eTAUpdatedMinutes, value) == true)
                {
                    eTAUpdatedMinutes = value;
                    OnValidateProperty("ETAUpdatedMinutes");
                    OnPropertyChanged("ETAUpdatedMinutes");
                }
            }
        }

        public Int32 VehicleApproachingMinutes
        {
            get { return vehicleApproachingMinutes; }
            set
            {
                if (OnPropertyChanging(vehicleApproachingMinutes, value) == true)
                {
                    vehicleApproachingMinutes = value;
                    OnValidateProperty("VehicleApproachingMinutes");
                    OnPropertyChanged("VehicleApproachingMinutes");
                }
            }
        }

        /// <summary>
        /// The setter makes no format check and keeps the string exactly as assigned, spaces
        /// included.
        /// </summary>
        public String SMSPhoneNumber
        {
            get { return sMSPhoneNumber; }
            set
            {
                if (OnPropertyChanging(sMSPhoneNumber, value) == true)
                {
                    sMSPhoneNumber = value;
                    OnValidateProperty("SMSPhoneNumber");
                    OnPropertyChanged("SMSPhoneNumber");
                }
            }
        }

        /// <summary>
        /// As with the phone number, the address is stored as given, and only OnValidateProperty
        /// gets a chance to inspect it.
        /// </summary>
        public String EmailAddress
        {
            get { return emailAddress; }
            set
            {
                if (OnPropertyChanging(emailAddress, value) == true)
                {
                    emailAddress = value;
                    OnValidateProperty("EmailAddress");
                    OnPropertyChanged("EmailAddress");
                }
            }
        }

        /// <summary>
        /// The full DateTime is stored, date part included; this setter doesn't compare the value
        /// with AlertToTime, so a from time later than the to time is stored as well.
        /// </summary>
        public DateTime AlertFromTime
        {
            get { return alertFromTime; }
            set
            {
                if (OnPropertyChanging(alertFromTime, value) == true)
                {
                    alertFromTime = value;
                    OnValidateProperty("AlertFromTime");
                    OnPropertyChanged("AlertFromTime");
                }
            }
        }

        /// <summary>
        /// The default ends at 23:59:59 instead of the next midnight, which keeps both ends of the
        /// default window on the same date.
        /// </summary>
        public DateTime AlertToTime
        {
            get { return alertToTime; }
            set
            {
                if (OnPropertyChanging(alertToTime, value) == true)
                {
                    alertToTime = value;
                    OnValidateProperty("AlertToTime");
                    OnPropertyChanged("AlertToTime");
                }
            }
        }

        /// <summary>
        /// Each weekday has its own flag, not a shared set, so code checking a day has to pick the
        /// matching property; for example, DayOfWeek.Monday corresponds to AlertOnMonday.
        /// </summary>
        public bool AlertOnMonday
        {
            get { return alertOnMonday; }
            set
            {
                if (OnPropertyChanging(alertOnMonday, value) == true)
                {
                    alertOnMonday = value;
                    OnValidateProperty("AlertOnMonday");
                    OnPropertyChanged("AlertOnMonday");
                }
            }
        }

        public bool AlertOnTuesday
        {
            get { return alertOnTuesday; }
            set
            {
                if (OnPropertyChanging(alertOnTuesday, value) == true)
                {
                    alertOnTuesday = value;
                    OnValidateProperty("AlertOnTuesday");
                    OnPropertyChanged("AlertOnTuesday");
                }
            }
        }

        public bool AlertOnWednesday
        {
            get { return alertOnWednesday; }
            set
            {
                if (OnPropertyChanging(alertOnWednesday, value) == true)
                {
                    alertOnWednesday = value;
                    OnValidateProperty("AlertOnWednesday");
                    OnPropertyChanged("AlertOnWednesday");
                }
            }
        }

        public bool AlertOnThursday
        {
            get { return alertOnThursday; }
            set
            {
                if (OnPropertyChanging(alertOnThursday, value) == true)
                {
                    alertOnThursday = value;
                    OnValidateProperty("AlertOnThursday");
                    OnPropertyChanged("AlertOnThursday");
                }
            }
        }

        public bool AlertOnFriday
        {
            get { return alertOnFriday; }
            set
            {
                if (OnPropertyChanging(alertOnFriday, value) == true)
                {
                    alertOnFriday = value;
                    OnValidateProperty("AlertOnFriday");
                    OnPropertyChanged("AlertOnFriday");
                }
            }
        }

        public bool AlertOnSaturday
        {
            get { return alertOnSaturday; }
            set
            {
                if (OnPropertyChanging(alertOnSaturday, value) == true)
                {
                    alertOnSaturday = value;
                    OnValidateProperty("AlertOnSaturday");
                    OnPropertyChanged("AlertOnSaturday");
                }
            }
        }

        /// <summary>
        /// Sunday comes last here, whereas DayOfWeek numbers it 0, so any mapping from DayOfWeek
        /// has to go by name and not by property order.
        /// </summary>
        public bool AlertOnSunday
        {
            get { return alertOnSunday; }
            set
            {
                if (OnPropertyChanging(alertOnSunday, value) == true)
                {
                    alertOnSunday = value;
                    OnValidateProperty("AlertOnSunday");
                    OnPropertyChanged("AlertOnSunday");
                }
            }
        }

        public bool AlertOnFenceEntry
        {
            get { return alertOnFenceEntry; }
            set
            {
                if (OnPropertyChanging(alertOnFenceEntry, value) == true)
                {
                    alertOnFenceEntry = value;
                    OnValidateProperty("AlertOnFenceEntry");
                    OnPropertyChanged("AlertOnFenceEntry");
                }
            }
        }

        /// <summary>
        /// Stored separately from AlertOnFenceEntry; setting one leaves the other unchanged, and
        /// the same holds for the exit pair.
        /// </summary>
        public bool AlertOnFenceEntryLate
        {
            get { return alertOnFenceEntryLate; }
            set
            {
                if (OnPropertyChanging(alertOnFenceEntryLate, value) == true)
                {
                    alertOnFenceEntryLate = value;
                    OnValidateProperty("AlertOnFenceEntryLate");
                    OnPropertyChanged("AlertOnFenceEntryLate");
                }
            }
        }
        public bool AlertOnFenceExit
        {
            get { return alertOnFenceExit; }
            set
            {
                if (OnPropertyChanging(alertOnFenceExit, value) == true)
                {
                    alertOnFenceExit = value;
                    OnValidateProperty("AlertOnFenceExit");
                    OnPropertyChanged("AlertOnFenceExit");
                }
            }
        }

        public bool AlertOnFenceExitLate
        {
            get { return alertOnFenceExitLate; }
            set
            {
                if (OnPropertyChanging(alertOnFenceExitLate, value) == true)
                {
                    alertOnFenceExitLate = value;
                    OnValidateProperty("AlertOnFenceExitLate");
                    OnPropertyChanged("AlertOnFenceExitLate");
                }
            }
        }

        /// <summary>
        /// Changing this value leaves the entries in ContactLeaveGroupCollection untouched; the two
        /// are stored separately.
        /// </summary>
        public AlertLeaveRequestGroupType LeaveRequestAlertGroupType
        {
            get { return leaveRequestAlertGroupType; }
            set
            {
                if (OnPropertyChanging(leaveRequestAlertGroupType, value) == true)
                {
                    leaveRequestAlertGroupType = value;
                    OnValidateProperty("LeaveRequestAlertGroupType");
                    OnPropertyChanged("LeaveRequestAlertGroupType");
                }
            }
        }

        public Int64 LeaveRequestAlertId
        {
            get { return leaveRequestAlertId; }
            set
            {
                if (OnPropertyChanging(leaveRequestAlertId, value) == true)
                {
                    leaveRequestAlertId = value;
                    OnValidateProperty("LeaveRequestAlertId");
                    OnPropertyChanged("LeaveRequestAlertId");
                }
            }
        }

        public Int64 LeaveRequestCancelledAlertId
        {
            get { return leaveRequestCancelledAlertId; }
            set
            {
                if (OnPropertyChanging(leaveRequestCancelledAlertId, value) == true)
                {
                    leaveRequestCancelledAlertId = value;
                    OnValidateProperty("LeaveRequestCancelledAlertId");
                    OnPropertyChanged("LeaveRequestCancelledAlertId");
                }
            }
        }

        public Int64 ExpenseClaimAlertId
        {
            get { return expenseClaimAlertId; }
            set
            {
                if (OnPropertyChanging(expenseClaimAlertId, value) == true)
                {
                    expenseClaimAlertId = value;
                    OnValidateProperty("ExpenseClaimAlertId");
                    OnPropertyChanged("ExpenseClaimAlertId");
                }
            }
        }

        public Int64 ExpenseClaimCancelledAlertId
        {
            get { return expenseClaimCancelledAlertId; }
            set
            {
                if (OnPropertyChanging(expenseClaimCancelledAlertId, value) == true)
                {
                    expenseClaimCancelledAlertId = value;
                    OnValidateProperty("ExpenseClaimCancelledAlertId");
                    OnPropertyChanged("ExpenseClaimCancelledAlertId");
                }
            }
        }
        public Int64 DocumentSignedAlertId
        {
            get { return documentSignedAlertId; }
            set
            {
                if (OnPropertyChanging(documentSignedAlertId, value) == true)
                {
                    documentSignedAlertId = value;
                    OnValidateProperty("DocumentSignedAlertId");
                    OnPropertyChanged("DocumentSignedAlertId");
                }
            }
        }

        /// <summary>
        /// A plain flag on each contact; setting it on one contact doesn't clear it on another,
        /// because the class holds no reference to its collection.
        /// </summary>
        public Boolean DefaultContact
        {
            get { return defaultContact; }
            set
            {
                if (OnPropertyChanging(defaultContact, value) == true)
                {
                    defaultContact = value;
                    OnValidateProperty("DefaultContact");
                    OnPropertyChanged("DefaultContact");
                }
            }
        }

        public Boolean SendProgressMessages
        {
            get { return sendProgressMessages; }
            set
            {
                if (OnPropertyChanging(sendProgressMessages, value) == true)
                {
                    sendProgressMessages = value;
                    OnValidateProperty("SendProgressMessages");
                    OnPropertyChanged("SendProgressMessages");
                }
            }
        }
        /// <summary>
        /// The five attach flags are independent booleans, all false for a new contact.
        /// </summary>
        public Boolean AttachDeliveryNotes
        {
            get { return attachDeliveryNotes; }
            set
            {
                if (OnPropertyChanging(attachDeliveryNotes, value) == true)
                {
                    attachDeliveryNotes = value;
                    OnValidateProperty("AttachDeliveryNotes");
                    OnPropertyChanged("AttachDeliveryNotes");
                }
            }
        }

        public Boolean AttachPODs
        {
            get { return attachPODs; }
            set
            {
                if (OnPropertyChanging(attachPODs, value) == true)
                {
                    attachPODs = value;
                    OnValidateProperty("AttachPODs");
                    OnPropertyChanged("AttachPODs");
                }
            }
        }

        public Boolean AttachCollectionNotes
        {
            get { return attachCollectionNotes; }
            set
            {
                if (OnPropertyChanging(attachCollectionNotes, value) == true)
                {
                    attachCollectionNotes = value;
                    OnValidateProperty("AttachCollectionNotes");
                    OnPropertyChanged("AttachCollectionNotes");
                }
            }
        }

        public Boolean AttachPOCs
        {
            get { return attachPOCs; }
            set
            {
                if (OnPropertyChanging(attachPOCs, value) == true)
                {
                    attachPOCs = value;
                    OnValidateProperty("AttachPOCs");
                    OnPropertyChanged("AttachPOCs");
                }
            }
        }

        public Boolean AttachWasteNotes
        {
            get { return attachWasteNotes; }
            set
            {
                if (OnPropertyChanging(attachWasteNotes, value) == true)
                {
                    attachWasteNotes = value;
                    OnValidateProperty("AttachWasteNotes");
                    OnPropertyChanged("AttachWasteNotes");
                }
            }
        }
        
        /// <summary>
        /// Typed as List&lt;ContactLeaveGroup&gt;, not the ContactLeaveGroupCollection class, so it
        /// carries none of BaseObjectCollection's behaviour.
        /// </summary>
        public List<ContactLeaveGroup> ContactLeaveGroupCollection
        {
            get { return contactLeaveGroupCollection; }
            set 
            { 
                // Assigns directly, skipping OnPropertyChanging, validation and change
                // notification; adding or removing items doesn't notify either, and assigning null
                // stores null, so later readers have to allow for it.
                contactLeaveGroupCollection = value; 
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets only defaults that differ from the type's zero values; every id, minute count and
        /// flag not named here stays at 0 or false.
        /// </summary>
        public AlertContact ()
        {
            // Empty strings, not null, so ToString and the string properties of a new contact
            // return text without a null check.
            contactName = "";
            sMSPhoneNumber = "";
            emailAddress = "";
            // Both defaults share one fixed date, so the two values differ only in time of day:
            // 00:00:00 and 23:59:59.
            alertFromTime = new DateTime(1901,1,1,0,0,0);
            alertToTime = new DateTime(1901, 1, 1, 23, 59, 59);
            // A fresh list for each instance, so two new contacts never share leave groups; only
            // Clone creates sharing.
            contactLeaveGroupCollection = new List<ContactLeaveGroup>();
            // The only default set through a property and not a field, so OnPropertyChanging,
            // OnValidateProperty and OnPropertyChanged all run from the constructor for this
            // value.
            AlertOnCollectionOrDelivery = AlertOnCollectionOrDelivery.Both;
        }        

        public override String ToString()
        {
            // Returns the field directly: an empty string for a new contact, or null if
            // ContactName was set to null.
            return contactName;
        }

        public object Clone()
        {
            // MemberwiseClone copies value fields and references; strings behave as independent
            // because they can't be changed in place, but the leave group list is shared, so
            // adding a group to the clone's list also shows in the original.
            return MemberwiseClone();
        }
        #endregion
    }
}
