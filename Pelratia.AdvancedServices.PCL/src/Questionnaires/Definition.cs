/*
 * Models a questionnaire definition: its groups of questions, a response being filled in against
 * them, and the definition's own row in the local QST_Definitions table. The usual path is
 * InitializeItems to load groups, questions and answers for this Id, then InitializeResponse to
 * give every question a fresh ResponseItem under one new Response; SearchForPreviousQuestionnaire
 * runs both steps and then copies earlier answers across. AutoComplete, ValidateResponse and
 * FinaliseResponse then work through each question's ResponseItem, and FinaliseResponse gathers
 * those items and their attachments into Response for saving. The Summary and defect members read
 * the same tree to build display text and colours, and Save writes the definition and every group,
 * question and answer through the shared Transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Settings;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Collections.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.Base.Drawing;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.IO;
using System.IO;

using Xamarin.Forms;
using Pelratia.AdvancedServices.CompanyLogic;

using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.Questionnaires
{
    /// <summary>
    /// Holds one questionnaire's structure and its in-progress response. Clone copies the whole
    /// tree, and the data-access members read and write the definition row keyed by ExternalID.
    /// </summary>
    public class Definition : CompanyDataObject, ICloneable
    {
        #region Events
        /// <summary>
        /// Raised by the CheckState setter only when the value really changes, after the new state
        /// has already been written to the database.
        /// </summary>
        public event EventHandler CheckStateChanged;
        public event EventHandler IsSelectedChanged;
        #endregion

        #region Events Firing Properties
        /// <summary>
        /// Assigning a different value first stores it, then writes it to the table through
        /// SaveSelectedState, then raises CheckStateChanged. Assigning the same value skips both
        /// the write and the event.
        /// </summary>
        public bool? CheckState
        {
            get { return checkState; }
            set
            {
                bool? currentState = checkState;
                checkState = value;

                if (checkState != currentState)
                {
                    // The field already holds the new value here, so SaveSelectedState writes the
                    // new state and not the old one.
                    this.SaveSelectedState();

                    if (this.CheckStateChanged != null)
                        this.CheckStateChanged(this, new EventArgs());
                }

                // Raised even when the value is unchanged, so bound views refresh on every
                // assignment.
                OnPropertyChanged("CheckState");
            }
        }

        /// <summary>
        /// Sets the check state based on the value passed.
        /// </summary>
        public void SetCheckState(bool newState)
        {
            // Sets the field directly, with no database write, no CheckStateChanged and no
            // property notification. Use the CheckState property when the change must be persisted
            // or observed.
            this.checkState = newState;
        }

        /// <summary>
        /// Selection flag for the UI. It is not saved to the database by anything in this class.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                bool currentState = isSelected;
                isSelected = value;

                // The event fires only on a real change, but the two notifications below are
                // raised on every assignment.
                if (isSelected != currentState && this.IsSelectedChanged != null)
                    this.IsSelectedChanged(this, new EventArgs());

                OnPropertyChanged("IsSelected");
                // Notifies Image as well, since that member depends on the selection state.
                OnPropertyChanged("Image");
            }
        }
        #endregion

        #region Internal Variables
        /// <summary>
        /// Starts as false rather than null, so a new definition reports unchecked until told
        /// otherwise.
        /// </summary>
        private bool? checkState = false;
        private bool isSelected;

        private string summaryColour = "#000000";
        /// <summary>
        /// Starts as the negative colour, so a definition shows as incomplete until the Summary
        /// getter has run and set a colour.
        /// </summary>
        private string summaryStateColour = Common.UI.ResourceHelper.NegativeColor.ToHex();
        private string summaryTextColour = "#000000";
        private FontAttributes summaryfontAttributes;
        #endregion

        #region Static Properties
        /// <summary>
        /// These two strings are stored in an image question's TextResponse as markers.
        /// FinaliseResponse uses them to tell a real file path apart from a question it has already
        /// processed, so changing them alters that test.
        /// </summary>
        public static string PHOTO_TEXT = "Photo attached";
        public static string NO_PHOTO_TEXT = "No photos attached";
        #endregion

        #region Construction
        /// <summary>
        /// Both group collections are created here, so Clone and the loading methods can add to
        /// them without a null check.
        /// </summary>
        public Definition()
        {
            description = "";
            targetType = TargetType.Generic;
            isDeleted = false;
            groupCollection = new ObservableCollection<QuestionGroup>();
            additionalGroupCollection = new ObservableCollection<QuestionGroup>();
            childDefinition = null;
            // Minus one marks a definition that is not linked to a logon definition.
            // LoadFromReader overwrites this value with the stored column.
            pDA_Definitionid = -1;
        }
        #endregion

        #region Object Copying

        /// <summary>
        /// Returns a deep copy: the child definition, the response and every group in both
        /// collections are cloned, not shared. The copy keeps the same Id but is marked IsNew with
        /// both timestamps set to now.
        /// </summary>
        public object Clone()
        {
            // These values are assigned through the property setters, so the copy's own change
            // handling runs. For example, a checkState of true differs from the new object's
            // initial false, so the copy's CheckState setter calls SaveSelectedState for the row
            // that matches Id.
            Definition definition = new Definition()
            {
                ActionPerformedByUserId = this.ActionPerformedByUserId,
                Active = this.Active,
                Availability = this.availability,
                BundleId = this.bundleId,
                CannotBeDeletedKey = this.CannotBeDeletedKey,
                CheckState = this.checkState,
                Code = this.code,
                CompanyBundleIdentifier = this.companyBundleIdentifier,
                CompanyId = this.CompanyId,
                ChildDefinition = (Definition)this.childDefinition?.Clone(),
                DateTimeCreated = DateTime.Now,
                DateTimeUpdated = DateTime.Now,
                DeletedDateTime = this.deletedDateTime,
                Description = this.description,
                Id = this.Id,
                IsDeleted = this.IsDeleted,
                IsNew = true,
                IsSelected = this.IsSelected,
                IsSignatureRequired = this.isSignatureRequired,
                LocaleId = this.LocaleId,
                OpLock = this.OpLock,
                PDA_Definitionid = this.pDA_Definitionid,
                ReloadFromPreviousInspection = this.reloadFromPreviousInspection,
                Response = (Response)this.response?.Clone(),
                SummaryColour = this.summaryColour,
                SummaryFontAttributes = this.summaryfontAttributes,
                SummaryStateColour = this.summaryStateColour,
                SummaryTextColour = this.summaryTextColour,
                TargetType = this.targetType
            };
            // The constructor has already created the target collections, so each cloned group is
            // appended in the original order.
            for (int i = 0; i < groupCollection.Count; i++)
            {
                QuestionGroup o = groupCollection[i];
                definition.groupCollection.Add((QuestionGroup)o.Clone());
            }

            for (int k = 0; k < additionalGroupCollection.Count; k++)
            {
                QuestionGroup o = additionalGroupCollection[k];
                definition.additionalGroupCollection.Add((QuestionGroup)o.Clone());
            }
            return definition;
        }
        #endregion

        /// <summary>
        /// Returns the description as the display text, for example in lists bound to definitions.
        /// </summary>
        public override string ToString()
        {
            return description;
        }

        #region Properties
        /// <summary>
        /// Nullable. Save writes it to the PDA_LogonDefinitionID column, and the constructor sets
        /// it to minus one.
        /// </summary>
        private System.Int64? pDA_Definitionid;
        /// <summary>
        /// Get or Set PDA_Definitionid
        /// </summary>		
        public System.Int64? PDA_Definitionid
        {
            get { return pDA_Definitionid; }
            set { pDA_Definitionid = value; }
        }

        private string description;
        /// <summary>
        /// Get or set description
        /// </summary>		
        public string Description
        {
            get { return description; }
            set
            {
                // The value changes only when OnPropertyChanging accepts it. Validation and
                // notification follow only in that case, and every guarded setter below uses the
                // same pattern.
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty(nameof(Description));
                    OnPropertyChanged(nameof(Description));
                }
            }
        }

        private TargetType targetType = TargetType.Generic;
        /// <summary>
        /// Get or set target type
        /// </summary>		
        public TargetType TargetType
        {
            get { return targetType; }
            set
            {
                if (OnPropertyChanging(targetType, value))
                {
                    targetType = value;
                    OnValidateProperty(nameof(TargetType));
                    OnPropertyChanged(nameof(TargetType));
                    // InspectionTypeString is derived from the target type, so it is notified here
                    // to keep bound labels in step.
                    OnPropertyChanged(nameof(InspectionTypeString));
                }
            }
        }

        /// <summary>
        /// Maps the target type to a display label. For example, Vehicle shows as "Unit". Unknown
        /// and any value not listed give "All".
        /// </summary>
        public string InspectionTypeString
        {
            get
            {
                switch (this.targetType)
                {
                    case TargetType.Driver:
                        return "Driver";
                    case TargetType.Vehicle:
                        return "Unit";
                    case TargetType.Trailer:
                        return "Trailer";
                    case TargetType.Manifest:
                        // The Manifest label depends on the definition's CompanyId: one specific
                        // company id gets the questionnaire wording, and every other company sees
                        // "Vehicle Damage".
                        if (CompanyId == Evralor.COMPANY_ID)
                            return "Manifest Questionnaire";
                        return "Vehicle Damage";
                    case TargetType.Generic:
                        return "Other";
                    case TargetType.Unknown:
                    default:
                        return "All";
                }
            }
        }

        private bool isSignatureRequired;
        /// <summary>
        /// Get or set IsSignatureRequired
        /// </summary>		
        public bool IsSignatureRequired
        {
            get { return isSignatureRequired; }
            set
            {
                if (OnPropertyChanging(isSignatureRequired, value))
                {
                    isSignatureRequired = value;
                    OnValidateProperty(nameof(IsSignatureRequired));
                    OnPropertyChanged(nameof(IsSignatureRequired));
                }
            }
        }

        /// <summary>
        /// Optional nested definition. Clone copies it deeply, while LoadFromReader always resets
        /// it to null, so it is never read from the table.
        /// </summary>
        private Definition childDefinition;
        /// <summary>
        /// Get or set a child definition
        /// </summary>
        public Definition ChildDefinition
        {
            get { return childDefinition; }
            set
            {
                if (OnPropertyChanging(childDefinition, value))
                {
                    childDefinition = value;
                    OnValidateProperty(nameof(ChildDefinition));
                    OnPropertyChanged(nameof(ChildDefinition));
                }
            }
        }

        private bool isDeleted;
        /// <summary>
        /// Get or set IsDeleted
        /// </summary>		
        public bool IsDeleted
        {
            get { return isDeleted; }
            set
            {
                if (OnPropertyChanging(isDeleted, value))
                {
                    isDeleted = value;
                    OnValidateProperty(nameof(IsDeleted));
                    OnPropertyChanged(nameof(IsDeleted));
                }
            }
        }

        /// <summary>
        /// Excluded from XML serialisation, like the font and text colour, because the Summary
        /// getter recomputes these values. SummaryStateColour has no such attribute and is
        /// serialised.
        /// </summary>
        [XmlIgnore]
        public string SummaryColour
        {
            get { return summaryColour; }
            set
            {
                if (OnPropertyChanging(summaryColour, value))
                {
                    summaryColour = value;
                    OnValidateProperty(nameof(SummaryColour));
                    OnPropertyChanged(nameof(SummaryColour));
                }
            }
        }

        public string SummaryStateColour
        {
            get { return summaryStateColour; }
            set
            {
                if (OnPropertyChanging(summaryStateColour, value))
                {
                    summaryStateColour = value;
                    OnValidateProperty(nameof(SummaryStateColour));
                    OnPropertyChanged(nameof(SummaryStateColour));
                }
            }
        }

        [XmlIgnore]
        public FontAttributes SummaryFontAttributes
        {
            get { return summaryfontAttributes; }
            set
            {
                if (OnPropertyChanging(summaryfontAttributes, value))
                {
                    summaryfontAttributes = value;
                    OnValidateProperty(nameof(SummaryFontAttributes));
                    OnPropertyChanged(nameof(SummaryFontAttributes));
                }
            }
        }

        [XmlIgnore]
        public string SummaryTextColour
        {
            get { return summaryTextColour; }
            set
            {
                if (OnPropertyChanging(summaryTextColour, value))
                {
                    summaryTextColour = value;
                    OnValidateProperty(nameof(SummaryTextColour));
                    OnPropertyChanged(nameof(SummaryTextColour));
                }
            }
        }

        private System.Nullable<System.DateTime> deletedDateTime;
        /// <summary>
        /// Get or set DeletedDateTime
        /// </summary>		
        public System.Nullable<System.DateTime> DeletedDateTime
        {
            get { return deletedDateTime; }
            set
            {
                if (OnPropertyChanging(deletedDateTime, value))
                {
                    deletedDateTime = value;
                    OnValidateProperty(nameof(DeletedDateTime));
                    OnPropertyChanged(nameof(DeletedDateTime));
                }
            }
        }

        /// <summary>
        /// Main question groups. The getter never returns null unless a caller assigns null, and
        /// every loop in this class iterates it without checking.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<QuestionGroup> groupCollection;
        /// <summary>
        /// Get or set the collection of questions in this definition      
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<QuestionGroup> GroupCollection
        {
            get { return groupCollection; }
            set { groupCollection = value; }
        }

        /// <summary>
        /// Extra groups whose answers go into Response.AdditionalCollection as name and value pairs
        /// instead of response items. Validation and finalising both check this collection for null
        /// before use.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<QuestionGroup> additionalGroupCollection;
        /// <summary>
        /// Get or set the collection of questions in this definition      
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<QuestionGroup> AdditionalGroupCollection
        {
            get { return additionalGroupCollection; }
            set { additionalGroupCollection = value; }
        }

        /// <summary>
        /// The response being filled in. It stays null until InitializeResponse,
        /// RefreshResponseSubject or an assignment sets it, and AutoComplete, ValidateResponse and
        /// FinaliseResponse need it set.
        /// </summary>
        private Response response;
        /// <summary>
        /// An empty response set which corresponds with this definition
        /// </summary>
        public Response Response
        {
            get
            {
                return response;
            }
            set
            {
                // Stored without the OnPropertyChanging check, so the change is raised even when
                // the same instance is assigned again.
                response = value;
                OnPropertyChanged(nameof(Response));
            }
        }

        /// <summary>
        /// Zero for a normal check-in. It is not written by Save or read by LoadFromReader, so it
        /// lives only on the object and its clones.
        /// </summary>
        private long bundleId;
        /// <summary>
        /// If this questionnaire comes from a bundle definition this property will be populated.
        /// If it is from a normal check-in, it will be 0
        /// </summary>
        public long BundleId
        {
            get
            {
                return bundleId;
            }
            set
            {
                if (OnPropertyChanging(bundleId, value))
                {
                    bundleId = value;
                    OnValidateProperty("BundleId");
                    OnPropertyChanged(nameof(BundleId));
                }
            }
        }

        private CompanyBundleIdentifier companyBundleIdentifier;
        /// <summary>
        /// If this questionnaire comes from a bundle definition this property will be populated.
        /// If it is from a normal check-in, it will be Undefined
        /// </summary>
        public CompanyBundleIdentifier CompanyBundleIdentifier
        {
            get
            {
                return companyBundleIdentifier;
            }
            set
            {
                // Stored without the changing check. The notification uses the name
                // "BundleIdentifier", not the property's own name.
                companyBundleIdentifier = value;
                OnPropertyChanged("BundleIdentifier");
            }
        }

        private string code;
        public string Code
        {
            get { return code; }
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty(nameof(Code));
                    OnPropertyChanged(nameof(Code));
                }
            }
        }

        private Availability availability;
        public Availability Availability
        {
            get { return availability; }
            set
            {
                // The field is written before OnPropertyChanging is called, so that call compares
                // the new value with itself. Validation and notification below depend on what it
                // returns for equal values.
                availability = value;
                if (OnPropertyChanging(availability, value))
                {
                    OnValidateProperty(nameof(Availability));
                    OnPropertyChanged(nameof(Availability));
                }
            }
        }

        private bool reloadFromPreviousInspection;
        public bool ReloadFromPreviousInspection
        {
            get { return reloadFromPreviousInspection; }
            set
            {
                if (OnPropertyChanging(reloadFromPreviousInspection, value))
                {
                    reloadFromPreviousInspection = value;
                    OnValidateProperty(nameof(ReloadFromPreviousInspection));
                    OnPropertyChanged(nameof(ReloadFromPreviousInspection));
                }
            }
        }
        #endregion

        /// <summary>
        /// Determine If this definition is a Defective Questionnaire
        /// </summary>
        public bool ResponseHasDefects
        {
            // True as soon as one question's ResponseItem has a defect level above zero. Questions
            // with no ResponseItem are skipped, and the flag is used to break out of both loops
            // early.
            get
            {
                bool isDefective = false;
                //  For each group
                foreach (QuestionGroup group in this.GroupCollection)
                {
                    //  For each question
                    foreach (Question question in group.QuestionCollection)
                    {
                        //  If the response has a defect level of greater than zero
                        if (question.ResponseItem != null && question.ResponseItem.DefectLevel > 0)
                        {
                            isDefective = true;
                            break;
                        }
                    }

                    if (isDefective) break;
                }

                return isDefective;
            }
        }

        #region Search

        /// <summary>
        /// Prepares the definition for a new inspection of the subject identified by the two GUIDs.
        /// If an earlier response exists, answers from questions flagged
        /// ReloadFromPreviousInspection are copied into a freshly built response. Returns true when
        /// at least one answer was copied, or when there was no earlier response but disable flags
        /// had to be applied. Returns false otherwise, and on any exception, which is logged.
        /// </summary>
        public static bool SearchForPreviousQuestionnaire(string subjectGuidOne, string subjectGuidTwo, Definition definition, ProofType proofType)
        {
            bool response = false;

            // Any exception from fetching, file access or image scaling ends the whole search. It
            // is logged and reported as false, and the definition may already have been
            // reinitialised by then.
            try
            {
                //  Pull any responses for the current subject
                Response currentResponse = Response.FetchBySubjectGuids(definition.Id, subjectGuidOne, subjectGuidTwo);
                // Both are filled in on the first attachment that needs them, so the file service
                // and its directory are looked up at most once per search.
                string fileDirectoryFinish = "";
                IFileHelper fileHelper = null;
                //  If we got a response, insert the reponses
                if (currentResponse != null)
                {
                    // Rebuilds groups, questions and a new empty response before copying. This
                    // happens even if no item ends up matching, in which case the method still
                    // returns false.
                    Definition.InitializeDefinition(definition);

                    //  For each response question
                    foreach (ResponseItem responseItem in currentResponse.ItemCollection)
                    {
                        //  If the response item has a response
                        if (responseItem.HasResponse)
                        {
                            //  For each group in the definition attempt to find a matching question
                            foreach (QuestionGroup group in definition.GroupCollection)
                            {
                                // Set when this response item has been placed, so the group loop
                                // stops and moves on to the next response item.
                                bool exit = false;

                                //  For each question in the group
                                foreach (Question definitionQuestion in group.QuestionCollection)
                                {
                                    //  If the question is enabled for reloading, process it.  Otherwise ignore
                                    if (definitionQuestion.ReloadFromPreviousInspection)
                                    {
                                        // Runs for every reload-enabled question scanned, not only
                                        // the matching one. The call only ever disables, so
                                        // repeating it on later passes changes nothing further.
                                        DisableQuestionIfRequired(definitionQuestion, proofType);

                                        // Questions are matched by QuestionId. The ResponseItem
                                        // exists here because InitializeDefinition has just
                                        // created one for every question.
                                        if (definitionQuestion.ResponseItem.QuestionId == responseItem.QuestionId)
                                        {
                                            //  Process the responses as required
                                            if (definitionQuestion.InputType == InputType.Images)
                                            {
                                                // Image questions keep only the first earlier
                                                // attachment, stored as a full path in TextResponse.
                                                // FinaliseResponse later turns that path back into
                                                // an attachment.
                                                ResponseItemAttachment attachment = responseItem.ResponseItemAttachments.FirstOrDefault();

                                                if (attachment != null)
                                                    definitionQuestion.ResponseItem.TextResponse = DependencyService.Get<IFileHelper>().GetExternalStoragePublicDirectory() + attachment.FileName;

                                                definitionQuestion.ResponseItem.Comment = responseItem.Comment;
                                            }
                                            else
                                            {
                                                if (definitionQuestion.InputType == InputType.MultiInputDynamic)
                                                {
                                                    // Dynamic multi-input answers are read again from
                                                    // the store by the earlier item's identifier, not
                                                    // copied from the in-memory item.
                                                    definitionQuestion.ResponseItem.ResponseItemAdditionals = ResponseItemAdditionalCollection.Fill(responseItem.ItemIdentifier, null);
                                                }
                                                else if (responseItem.SelectedAnswer != null)
                                                    definitionQuestion.ResponseItem.SelectedAnswer = responseItem.SelectedAnswer;
                                                else if (responseItem.AnswerId > 0)
                                                {
                                                    // When only an answer id was kept, the Answer with
                                                    // that Id is looked up among this question's
                                                    // answers. If none matches, the selection stays as
                                                    // InitializeResponse left it.
                                                    foreach (Answer answer in definitionQuestion.AnswerCollection)
                                                    {
                                                        if (answer.Id == responseItem.AnswerId)
                                                        {
                                                            definitionQuestion.ResponseItem.SelectedAnswer = answer;
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    //  Load up the values for responses without answers
                                                    definitionQuestion.ResponseItem.NumericResponse = responseItem.NumericResponse;
                                                    // Fallback for free-form answers: the numeric and
                                                    // text values are copied together, so numeric
                                                    // questions keep their text form as well.
                                                    definitionQuestion.ResponseItem.TextResponse = responseItem.TextResponse;
                                                }

                                                definitionQuestion.ResponseItem.Comment = responseItem.Comment;

                                                foreach (ResponseItemAttachment attachment in responseItem.ResponseItemAttachments)
                                                {
                                                    // Earlier attachments are moved onto the new
                                                    // response and item identifiers and tagged with this
                                                    // group's tab position and text, so they are saved
                                                    // under the new response.
                                                    attachment.ResponseIdentifier = definitionQuestion.ResponseItem.ResponseIdentifier;
                                                    attachment.ResponseItemIdentifier = definitionQuestion.ResponseItem.ItemIdentifier;
                                                    attachment.TabPageIndex = group.DisplayIndex;
                                                    attachment.TabPageText = group.Text;

                                                    if (fileHelper == null)
                                                        fileHelper = DependencyService.Get<IFileHelper>();

                                                    // File locations are built as the public storage
                                                    // directory followed by the file name. For example,
                                                    // a directory ending in a slash plus "a.jpg" gives
                                                    // that directory's "a.jpg".
                                                    if (string.IsNullOrEmpty(fileDirectoryFinish))
                                                        fileDirectoryFinish = fileHelper.GetExternalStoragePublicDirectory();

                                                    attachment.FileInfo = new FileInfoDetails
                                                    {
                                                        FileName = attachment.FileName,
                                                        Description = attachment.Description,
                                                        FileLocation = fileDirectoryFinish + attachment.FileName
                                                    };

                                                    // Scaling and thumbnails are produced straight away,
                                                    // so reloaded photos already have both, as ones
                                                    // taken through FinaliseResponse do.
                                                    attachment.FileInfo.GenerateScaledImageStream();
                                                    attachment.FileInfo.GenerateThumbnail();

                                                    definitionQuestion.ResponseItem.ResponseItemAttachments.Add(attachment);
                                                }

                                                // Every matched non-image question takes the earlier
                                                // response's signature, so a reloaded questionnaire
                                                // keeps the earlier signature data.
                                                definitionQuestion.ResponseItem.SignatureData = currentResponse.Signature;
                                            }

                                            // Stops looking through this group's questions.
                                            // Setting response here makes the method report that
                                            // something was reloaded.
                                            exit = true;
                                            response = true;
                                            break;
                                        }
                                    }
                                }
                                if (exit) break;
                            }
                        }
                    }
                }
                else
                {
                    // With no earlier response there is nothing to copy, but disable flags still
                    // need applying. This scan checks whether any question has one of the three
                    // flags before doing any reload work.
                    bool runMigration = false;

                    //  Check whether any question has a DisableOn... flag set
                    foreach (QuestionGroup group in definition.GroupCollection)
                    {
                        foreach (Question definitionQuestion in group.QuestionCollection)
                        {
                            if (definitionQuestion.DisableOnCollection || definitionQuestion.DisableOnDelivery || definitionQuestion.DisableOnNoProofDocument)
                            {
                                runMigration = true;
                                break;
                            }
                        }

                        if (runMigration) break;
                    }

                    //  Run through the updates
                    if (runMigration)
                    {
                        //  force init any disabled attributes
                        Definition.InitializeDefinition(definition);

                        // After reinitialising, only reload-enabled questions have the disable
                        // rules applied. A flagged question without that setting stays enabled,
                        // yet the method still returns true.
                        foreach (QuestionGroup group in definition.GroupCollection)
                        {
                            foreach (Question definitionQuestion in group.QuestionCollection)
                            {
                                if (definitionQuestion.ReloadFromPreviousInspection)
                                {
                                    DisableQuestionIfRequired(definitionQuestion, proofType);
                                }
                            }
                        }

                        response = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is recorded and the caller gets false. Any partial changes already
                // made to the definition are left in place.
                ErrorLogger.WriteLog(ex);
                response = false;
            }

            return response;
        }

        /// <summary>
        /// Order matters: InitializeResponse walks the question tree, so InitializeItems must
        /// rebuild that tree first.
        /// </summary>
        private static void InitializeDefinition(Definition definition)
        {
            definition.InitializeItems();
            definition.InitializeResponse();
        }

        /// <summary>
        /// Disables a question, and its ResponseItem when there is one, if its flag matches the
        /// proof type. For example, ProofType.POD disables only questions with DisableOnDelivery
        /// set. Other proof types and unset flags leave the question unchanged, and nothing here
        /// ever enables a question again.
        /// </summary>
        private static void DisableQuestionIfRequired(Question question, ProofType proofType)
        {
            bool disableQuestion = false;

            switch (proofType)
            {
                case ProofType.None:
                    {
                        if (question.DisableOnNoProofDocument)
                        {
                            disableQuestion = true;
                        }
                    }
                    break;

                case ProofType.POD:
                    {
                        if (question.DisableOnDelivery)
                        {
                            disableQuestion = true;
                        }
                    }
                    break;

                case ProofType.POC:
                    {
                        if (question.DisableOnCollection)
                        {
                            disableQuestion = true;
                        }
                    }
                    break;
                default:
                    break;
            }

            if (disableQuestion)
            {
                question.IsEnabled = false;

                if (question.ResponseItem != null)
                {
                    question.ResponseItem.IsEnabled = false;
                }
            }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Rebuilds GroupCollection from the store in three queries: groups, questions and answers
        /// for this Id. Questions are attached to groups by GroupId, answers to questions by
        /// QuestionId, and both are sorted by DisplayIndex. Any existing ResponseItems are lost
        /// with the old groups.
        /// </summary>
        public void InitializeItems()
        {
            // Clears the current groups first, so repeated calls replace the tree instead of
            // duplicating it.
            GroupCollection.Clear();

            QuestionGroupCollection groups = QuestionGroupCollection.FillByDefinition(this.Id);
            QuestionCollection questions = QuestionCollection.FillByDefinition(this.Id);
            AnswerCollection answers = AnswerCollection.FillByDefinition(this.Id);

            //  Assemble the children
            foreach (QuestionGroup group in groups)
            {
                group.QuestionCollection.Clear();
                // Questions whose GroupId matches none of the loaded groups are left out of the
                // tree.
                List<Question> childQuestions = questions.Where(q => q.GroupId == group.Id).OrderBy(q => q.DisplayIndex).ToList();

                group.QuestionCollection.AddRange(childQuestions);

                foreach (Question question in group.QuestionCollection)
                {
                    question.AnswerCollection.Clear();
                    List<Answer> childAnswers = answers.Where(a => a.QuestionId == question.Id).OrderBy(a => a.DisplayIndex).ToList();
                    question.AnswerCollection.AddRange(childAnswers);
                    // SelectedOptionIndex indexes the answers sorted by DisplayIndex. It must be
                    // below the answer count or this line throws. Any negative value means no
                    // preselection.
                    if (question.SelectedOptionIndex >= 0)
                    {
                        question.AnswerCollection[question.SelectedOptionIndex].IsSelected = true;
                    }
                }
            }

            // Groups are added in the order the collection query returned them. Only the questions
            // and answers are sorted here.
            this.groupCollection.AddRange(groups);
        }

        /// <summary>
        /// Replaces Response with a new one carrying a fresh identifier, the current application
        /// company and user, and one ResponseItem per question, each copied from that question's
        /// settings. Objects are marked clean as they are built, so a newly initialised
        /// questionnaire does not count as edited.
        /// </summary>
        public void InitializeResponse()
        {
            // Any previous Response and its items are discarded. The only way back to earlier
            // answers is SearchForPreviousQuestionnaire.
            this.Response = new Response()
            {
                ResponseIdentifier = PelratiaGuid.Generate(),
                DefinitionId = this.Id,
                CompanyId = Application.CompanyId,

                LoggedInUserId = Application.UserId
            };

            // Business rules are set up before MarkClean, so setting them up does not leave the
            // response dirty.
            this.Response.InitializeBusinessRules();
            this.Response.MarkClean();

            //  For each group in the questionnaire
            foreach (QuestionGroup group in this.GroupCollection)
            {
                //  For each question
                foreach (Question question in group.QuestionCollection)
                {
                    //  Create the response item
                    ResponseItem item = new ResponseItem()
                    {
                        CompanyId = Application.CompanyId,
                        ResponseIdentifier = this.Response.ResponseIdentifier,
                        ItemIdentifier = PelratiaGuid.Generate(),
                        Label = question.Label,
                        InputType = question.InputType,
                        MaxDecimals = question.DecimalPlaces,
                        MinimumRange = question.RangeMin,
                        MaximumRange = question.RangeMax,
                        IsRequired = question.IsRequired,
                        IsEnabled = question.IsEnabled,
                        QuestionId = question.Id,
                        DefectLevel = -1
                    };

                    // Numeric spinners start at their minimum, in both numeric and text form, with
                    // defect level 0 instead of minus one. For example, RangeMin 5 gives
                    // NumericResponse 5.0 and TextResponse "5". Other inputs start at defect level
                    // minus one, meaning unset.
                    if (question.InputType == InputType.NumericUpDown)
                    {
                        item.NumericResponse = Convert.ToDouble(question.RangeMin);
                        item.TextResponse = question.RangeMin.ToString();
                        item.DefectLevel = 0;
                    }

                    //  Pick up any default answer for a particular response item type
                    foreach (Answer answer in question.AnswerCollection)
                    {
                        // The first default answer wins. A non-default answer before it only
                        // resets the selection to null, so the result is the earliest IsDefault
                        // answer, or null if there is none.
                        if (answer.IsDefault)
                        {
                            item.SelectedAnswer = answer;
                            break;
                        }
                        else
                            item.SelectedAnswer = null;
                    }

                    // Rules are attached before the item is marked clean and assigned, so the
                    // question starts with a rule-aware, unmodified item.
                    item.InitializeBusinessRules();
                    item.MarkClean();

                    //  Load the response item and clean it
                    question.ResponseItem = item;
                    // Assigning ResponseItem may mark the question dirty, so it is cleaned again
                    // straight afterwards, and likewise the group and the definition below.
                    question.MarkClean();
                }

                group.MarkClean();
            }

            this.MarkClean();
        }
        #endregion

        #region Autocomplete
        /// <summary>
        /// Determines if this questionnaire has suitable questions types for autocomplete
        /// </summary>
        public bool CanAutoComplete
        {
            // True when any question uses a choice input (drop-down, check box, button group or
            // extended drop-down), meaning AutoComplete has something it can fill. Errors while
            // scanning are logged and give false.
            get
            {
                bool response = false;

                try
                {
                    //  Look for a suitable autocomplete type
                    //  Drop down and multiple choice 
                    foreach (QuestionGroup group in this.GroupCollection)
                    {
                        //  If we have a suitable type, drop out early and report back.
                        foreach (Question question in group.QuestionCollection)
                        {
                            switch (question.InputType)
                            {
                                case InputType.DropDown:
                                case InputType.CheckBox:
                                case InputType.ButtonGroup:
                                case InputType.DropDownExtended:
                                    response = true;
                                    break;
                                default:
                                    break;
                            }

                            if (response) break;
                        }

                        if (response) break;
                    }
                }
                catch (Exception er)
                {
                    ErrorLogger.WriteLog(er);
                }

                return response;
            }
        }

        /// <summary>
        /// Fills every unanswered, enabled choice question with a default answer, and stamps the
        /// response with a start time if it has none and with an end time of now. Questions that
        /// already have a selected answer, answer id, text or number are left alone. Exceptions,
        /// including a null Response, are logged and not thrown.
        /// </summary>
        public void AutoComplete()
        {
            try
            {
                //  Set the start time to now
                if (!response.InspectionStartTime.HasValue)
                    response.InspectionStartTime = DateTime.Now;

                //  Work through the questions and skip where applicable
                foreach (QuestionGroup group in this.GroupCollection)
                {
                    // A question counts as unanswered only when all four response fields are
                    // empty. A numeric spinner set up by InitializeResponse therefore never
                    // qualifies, because its NumericResponse is already filled.
                    foreach (Question question in group.QuestionCollection)
                    {
                        //  If we have already entered a response, or it's one of these input types, ignore it
                        if (question.ResponseItem.SelectedAnswer == null && question.ResponseItem.AnswerId <= 0 && string.IsNullOrEmpty(question.ResponseItem.TextResponse)
                            && (question.ResponseItem.NumericResponse == null) && question.IsEnabled)
                        {
                            switch (question.InputType)
                            {
                                case InputType.DropDown:
                                case InputType.CheckBox:
                                case InputType.ButtonGroup:
                                case InputType.DropDownExtended:
                                    //  If the item has a default, use that answer, otherwise the first answer
                                    if (question.AnswerCollection != null && question.AnswerCollection.Count > 0)
                                    {
                                        // Every default answer is assigned in turn, so when
                                        // several are marked IsDefault the last one wins.
                                        // InitializeResponse keeps the first instead.
                                        foreach (Answer answer in question.AnswerCollection)
                                        {
                                            if (answer.IsDefault)
                                                question.ResponseItem.SelectedAnswer = answer;
                                        }
                                        // With no default, the first answer in DisplayIndex order
                                        // is used. The count check above guarantees there is one.
                                        if (question.ResponseItem.SelectedAnswer == null)
                                            question.ResponseItem.SelectedAnswer = question.AnswerCollection.FirstOrDefault();
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                // Runs only when the loop finished without throwing, so a failed autocomplete
                // leaves the previous end time unchanged.
                response.InspectionEndTime = DateTime.Now;
            }
            catch (Exception er)
            {
                ErrorLogger.WriteLog(er);
            }
        }
        #endregion

        /// <summary>
        /// Ensures the questionnaire is associated with the correct subject
        /// </summary>
        public void RefreshResponseSubject(DataObject o)
        {
            // A null subject changes nothing and does not create a response.
            if (o == null) return;

            // Creates the response on first use, so a subject can be set before the questionnaire
            // is opened. It does not reload the question tree.
            if (response == null) InitializeResponse();

            response.SubjectId = o.Id;
        }

        /// <summary>
        /// Validates every response item, the additional groups first, and copies their errors into
        /// Response.Errors, which is emptied first. Returns a fixed user message when any errors
        /// were gathered, otherwise an empty string. Every question must already have a
        /// ResponseItem.
        /// </summary>
        public string ValidateResponse()
        {
            string errorMsg = "";
            // Clearing first means the result reflects only this run. Without it, errors already
            // fixed would still be reported.
            this.Response.Errors.Clear();

            // validate the questions on the additional answer tabs
            if (AdditionalGroupCollection != null)
            {
                foreach (QuestionGroup additionalGroup in AdditionalGroupCollection)
                {
                    foreach (Question additionalQuestion in additionalGroup.QuestionCollection)
                    {
                        additionalQuestion.ResponseItem.Validate();

                        if (additionalQuestion.ResponseItem.HasErrors)
                        {
                            this.Response.Errors.AddRange(additionalQuestion.ResponseItem.Errors);
                        }
                    }
                }
            }

            foreach (QuestionGroup group in this.GroupCollection)
            {
                foreach (Question question in group.QuestionCollection)
                {
                    question.ResponseItem.Validate();

                    if (question.ResponseItem.HasErrors)
                    {
                        this.Response.Errors.AddRange(question.ResponseItem.Errors);
                    }
                }
            }

            // The message does not say which answers failed; callers read Response.Errors for the
            // details.
            if (this.Response.HasErrors)
                errorMsg = "One or more of your responses is not valid. Please review your answers before re-submitting.";

            return errorMsg;
        }

        /// <summary>
        /// Finalise the response responses prior to save
        /// </summary>
        public void FinaliseResponse()
        {
            // Convenience overload for finalising outside a database transaction.
            FinaliseResponse(null);
        }

        /// <summary>
        /// Rebuilds Response's item, additional and attachment lists from the current question
        /// tree, ready for saving. Image paths become attachments with scaled images and
        /// thumbnails, every item and attachment is added, additional answers become name and value
        /// pairs, and duplicate attachment file names are resolved by copying files to numbered
        /// names.
        /// </summary>
        public void FinaliseResponse(IDbTransaction transaction)
        {
            // The three lists are cleared and refilled, so finalising twice does not add entries
            // twice.
            this.Response.ItemCollection.Clear();
            this.Response.AdditionalCollection.Clear();
            this.Response.AttachmentsCollection.Clear();

            // Resolved once and used for every photo, attachment location and duplicate check
            // below.
            var fileHelper = DependencyService.Get<IFileHelper>();
            var fileDirectoryFinish = fileHelper.GetExternalStoragePublicDirectory();


            foreach (QuestionGroup group in this.GroupCollection)
            {
                //  For each question
                foreach (Question question in group.QuestionCollection)
                {
                    //  If it's a picture process it
                    if (question.InputType == InputType.Images && question.ResponseItem.TextResponse != NO_PHOTO_TEXT && question.ResponseItem.TextResponse != PHOTO_TEXT)
                    {
                        // An image question still holding a file path is turned into an
                        // attachment. The file name is the text after the last slash, so
                        // "/photos/img1.jpg" gives "img1.jpg", and a path with no slash keeps the
                        // whole text. An empty value becomes the no-photo marker instead.
                        if (string.IsNullOrEmpty(question.ResponseItem.TextResponse))
                        {
                            question.ResponseItem.TextResponse = NO_PHOTO_TEXT;
                        }
                        else
                        {
                            //  Create an attachment
                            FileInfoDetails details = new FileInfoDetails()
                            {
                                FileName = (question.ResponseItem.TextResponse.Substring(question.ResponseItem.TextResponse.LastIndexOf("/") + 1)),
                                FileLocation = question.ResponseItem.TextResponse
                            };

                            //  Load up the response item attachment
                            ResponseItemAttachment attachment = new ResponseItemAttachment()
                            {
                                ResponseIdentifier = question.ResponseItem.ResponseIdentifier,
                                ResponseItemIdentifier = question.ResponseItem.ItemIdentifier,
                                CompanyId = Application.CompanyId,
                                FileName = details.FileName,
                                OriginalFileDate = fileHelper.FileCreationDate(details),
                                TabPageIndex = group.DisplayIndex,
                                TabPageText = group.Text,
                                FileInfo = new FileInfoDetails
                                {
                                    FileName = details.FileName,
                                    Description = details.Description,
                                    FileLocation = fileDirectoryFinish + details.FileName,
                                    IsInternal = details.IsInternal,
                                    ScaledImageStream = fileHelper.AttemptToScaleImage(details, transaction),
                                    Thumbnail = fileHelper.CreateThumbnail(details, 60, 60, 80)
                                }
                            };

                            //  Set the response to reflect that a photo is attached
                            question.ResponseItem.TextResponse = PHOTO_TEXT;
                            // Replacing the path with the marker means a later call skips this
                            // question, and inserting at index 0 puts the new photo ahead of any
                            // earlier attachments.
                            question.ResponseItem.ResponseItemAttachments.Insert(0, attachment);
                        }
                    }

                    //  Add the response item
                    this.Response.ItemCollection.Add(question.ResponseItem);

                    //  Add any attachments
                    if (question.ResponseItem.ResponseItemAttachments.Count > 0)
                    {
                        // Set as soon as any question has attachments. It is never reset to false
                        // here, so it remains true from an earlier call.
                        this.Response.HasFiles = true;

                        foreach (ResponseItemAttachment attachment in question.ResponseItem.ResponseItemAttachments)
                        {
                            // Attachments that arrived without file details get a location in the
                            // public storage directory built from their name, so every attachment
                            // added below has a FileInfo.
                            if (attachment.FileInfo == null)
                            {
                                attachment.FileInfo = new FileInfoDetails
                                {
                                    FileName = attachment.FileName,
                                    FileLocation = fileDirectoryFinish + attachment.FileName
                                };
                            }

                            // This writes to the field, which is the same object as the Response
                            // property used above.
                            response.AttachmentsCollection.Add(attachment);
                        }
                    }
                }
            }

            // Add the additional questions from additional tabs to the repsonse collection
            if (AdditionalGroupCollection != null)
            {
                foreach (QuestionGroup additionalGroup in AdditionalGroupCollection)
                {
                    foreach (Question additionalQuestion in additionalGroup.QuestionCollection)
                    {
                        // Each additional question becomes a plain label and text pair on the
                        // response, so numeric or selected answers on these tabs are not carried
                        // across.
                        this.Response.AdditionalCollection.Add(new ResponseAdditional
                        {
                            CompanyId = this.CompanyId,
                            ResponseIdentifier = this.Response.ResponseIdentifier,
                            Name = additionalQuestion.Label,
                            Value = additionalQuestion.ResponseItem.TextResponse
                        });
                    }
                }
            }

            // Make sure none of the attachment files share the same name
            int iDuplicate = 2;
            // Compares every attachment with every other. For example, two attachments named
            // "a.jpg" make the second one a copy at "2_a.jpg". If that file already exists it
            // becomes "3_a.jpg", and so on. The first keeps its name, so when the outer loop
            // reaches the renamed one it no longer matches.
            foreach (ResponseItemAttachment responseAttachment in response.AttachmentsCollection)
            {
                // The counter restarts for each outer attachment and goes up after each rename. A
                // third "a.jpg" therefore tries "3_a.jpg" next.
                iDuplicate = 2;
                foreach (ResponseItemAttachment attachment in response.AttachmentsCollection)
                {
                    // Make sure not to rename the same attachment we are sitting on
                    // Look for duplicate file name
                    if (responseAttachment != attachment && responseAttachment.FileName == attachment.FileName)
                    {
                        // Rename file
                        string sNewFileName = String.Format("{0}_{1}", iDuplicate, responseAttachment.FileName);
                        // The candidate path is in the public storage directory, where every
                        // attachment file is expected to be.
                        string sNewFilePath = Path.Combine(fileDirectoryFinish, sNewFileName);

                        // keep adding to the count until we find a name that works
                        while (fileHelper.FileExists(sNewFilePath))
                        {
                            // Keeps counting until a free name is found, so an existing file is
                            // never overwritten.
                            iDuplicate++;
                            sNewFileName = String.Format("{0}_{1}", iDuplicate, responseAttachment.FileName);
                            sNewFilePath = Path.Combine(fileDirectoryFinish, sNewFileName);
                        }

                        // The file is copied before the rename, so both attachments point to real
                        // files. The original stays with the first attachment.
                        fileHelper.CopyFile(Path.Combine(fileDirectoryFinish, responseAttachment.FileName), sNewFilePath);
                        // Only the inner attachment is renamed, and it gets a new FileInfo
                        // pointing at the copy.
                        attachment.FileName = sNewFileName;
                        attachment.FileInfo = new FileInfoDetails
                        {
                            FileName = attachment.FileName,
                            FileLocation = sNewFilePath
                        };
                        // Increment for file name
                        iDuplicate++;
                    }
                }
            }
        }

        #region Summary
        [XmlIgnore]
        public string Summary
        {
            // Counts the required, enabled questions and how many of them are answered, and
            // returns text such as "2/3 questions completed". As a side effect it sets all four
            // summary styling properties, so reading it raises change notifications. Any exception
            // gives the fallback text.
            get
            {
                try
                {
                    //  Count up the questions and responded or not
                    int questionsRequired = 0;
                    int questionsSet = 0;
                    // Minus one means no answered required question has a defect level yet. That
                    // value selects the unset colour below.
                    int highestDefectLevel = -1;
                    
                    // Only the main groups are counted. Additional groups never count toward the
                    // summary.
                    foreach (QuestionGroup group in groupCollection)
                    {
                        foreach (Question question in group.QuestionCollection)
                        {
                            //  Increment the number of questions 
                            if (question.IsRequired && question.IsEnabled == true)
                            {
                                // Disabled questions are left out of both counts, so questions
                                // disabled by proof type do not stop completion.
                                questionsRequired++;

                                //  Increment to indicate a question has a response
                                if (question.ResponseItem != null && question.ResponseItem.HasResponse)
                                {
                                    // Only answered questions add to the highest defect level. An
                                    // unanswered question's starting level of minus one or zero
                                    // cannot raise it.
                                    questionsSet++;

                                    if (question.ResponseItem.DefectLevel > highestDefectLevel)
                                    {
                                        highestDefectLevel = question.ResponseItem.DefectLevel;
                                    }
                                }
                                else if (question.ResponseItem != null && question.ResponseItem.HasResponse == false && question.ResponseItem.ResponseItemAdditionals.Count() > 0)
                                {
                                    //  If there are no invalid additional fields and the count > 0
                                    if (question.ResponseItem.ResponseItemAdditionals.Where(o => string.IsNullOrEmpty(o.ValueItem)).Count() == 0)
                                    {
                                        //  Increment to indicate a question has a response
                                        questionsSet++;
                                    }
                                }
                            }
                        }
                    }
                  
                    // Levels 0 to 3 each map to a named colour resource. Minus one, and any other
                    // value, uses the unset colour.
                    switch (highestDefectLevel)
                    {
                        case 0:
                            this.SummaryColour = Common.UI.ResourceHelper.GetResource<Color>("defectNoneColor").ToHex();
                            break;
                        case 1:
                            this.SummaryColour = Common.UI.ResourceHelper.GetResource<Color>("defectLowColor").ToHex();
                            break;
                        case 2:
                            this.SummaryColour = Common.UI.ResourceHelper.GetResource<Color>("defectMediumColor").ToHex();
                            break;
                        case 3:
                            this.SummaryColour = Common.UI.ResourceHelper.GetResource<Color>("defectHighColor").ToHex();
                            break;
                        case -1:
                        default:
                            this.SummaryColour = Common.UI.ResourceHelper.GetResource<Color>("defectUnsetColor").ToHex();
                            break;
                    }

                    //  Summarise the output
                    if (questionsSet == questionsRequired)
                    {
                        // Complete when the two counts are equal, which includes zero of zero when
                        // no question is required. Both branches derive the text colour from the
                        // state colour.
                        this.SummaryStateColour = ResourceHelper.PositiveColor.ToHex();
                        this.SummaryTextColour = ColorManager.GenerateTextColor(this.SummaryStateColour).ToHex();
                        this.SummaryFontAttributes = FontAttributes.None;
                    }
                    else
                    {
                        this.SummaryStateColour = ResourceHelper.NegativeColor.ToHex();
                        this.SummaryTextColour = ColorManager.GenerateTextColor(this.SummaryStateColour).ToHex();
                        this.SummaryFontAttributes = FontAttributes.Bold;
                    }


                    // For example, three required questions with two answered give "2/3 questions
                    // completed", with the negative colour and bold text.
                    return string.Format("{0}/{1} questions completed", questionsSet, questionsRequired);
                }
                catch
                {
                    // Any failure, such as a missing colour resource, falls back to this text
                    // without logging.
                    return "Summary not available";
                }
            }
        }

        /// <summary>
        /// The highest defect level among answered, required questions, cast to AnswerFailureLevel.
        /// Unlike Summary it does not check IsEnabled and does not guard against a null
        /// ResponseItem.
        /// </summary>
        public AnswerFailureLevel HighestDefectLevel
        {
            get
            {
                AnswerFailureLevel failureLevel = AnswerFailureLevel.Unknown;

                foreach (QuestionGroup group in this.groupCollection)
                {
                    foreach (Question question in group.QuestionCollection)
                    {
                        // A level replaces the current one only if it is higher than the stored
                        // value. The starting value is Unknown's own integer value.
                        if (question.IsRequired && question.ResponseItem.HasResponse && question.ResponseItem.DefectLevel > (int)failureLevel)
                        {
                            failureLevel = (AnswerFailureLevel)question.ResponseItem.DefectLevel;
                        }
                    }
                }

                return failureLevel;
            }
        }

        [XmlIgnore]
        public bool DisplayDefectSummary
        {
            get
            {
                bool display = false;

                // For the company ids checked here, the decision is handed to that company's own
                // logic. Everyone else sees a summary only when the response has a defect.
                if (CyroRia.COMPANY_ID == Application.CompanyId || CyroRia.WEIGHTLIFTER_COMPANY_ID == Application.CompanyId)
                {
                    display = Pelratia.AdvancedServices.CompanyLogic.CyroRia.DisplayQuestionnaireSummary(this);
                }
                else if (this.ResponseHasDefects)
                {
                    try
                    {
                        // The company setting is read with a default of false, so the summary
                        // shows unless the setting turns it off.
                        display = !ClientDataCache.GetCompanySettingToType("DisableQuestionnaireSummaryManifests", false);
                    }
                    catch (Exception ex)
                    {
                        //  In the event of an error, show the summary anyway - it's preferable
                        ErrorLogger.WriteLog(ex);
                        display = true;
                    }
                }

                return display;
            }
        }

        /// <summary>
        /// Text listing each defective answer. The company ids checked in DisplayDefectSummary get
        /// their own generated text. Errors are logged and return whatever text was built by then,
        /// which is empty if nothing was.
        /// </summary>
        [XmlIgnore]
        public string DefectSummary
        {
            get
            {
                string defect = "";

                try
                {
                    //  Work out what company specific code we need and use it
                    if (Application.CompanyId == CyroRia.COMPANY_ID || Application.CompanyId == CyroRia.WEIGHTLIFTER_COMPANY_ID)
                    {
                        defect = Pelratia.AdvancedServices.CompanyLogic.CyroRia.GenerateQuestionnaireSummary(this);
                    }
                    else
                    {
                        bool first = true;

                        StringBuilder summary = new StringBuilder();

                        foreach (QuestionGroup group in this.GroupCollection)
                        {
                            foreach (Question question in group.QuestionCollection)
                            {
                                if (question.ResponseItem != null && question.ResponseItem.DefectLevel > 0)
                                {
                                    // Entries after the first start with an extra newline.
                                    // Together with the leading newline in the format, this leaves
                                    // a blank line between entries.
                                    if (!first)
                                        summary.Append(Environment.NewLine);

                                    string defectText = "";
                                    switch (question.ResponseItem.DefectLevel)
                                    {
                                        case 1:
                                            defectText = "Low";
                                            break;
                                        case 2:
                                            defectText = "Medium";
                                            break;
                                        case 3:
                                            defectText = "High";
                                            break;
                                        default:
                                            defectText = "Unknown";
                                            break;
                                    }

                                    // Format order is newline, label, newline, tab, text answer,
                                    // newline, tab, then the level. For example, a "Brakes" item
                                    // answered "Worn" at level 2 gives "Brakes", then a tabbed
                                    // "Worn", then a tabbed "Defect level - Medium", each on its
                                    // own line.
                                    summary.Append(string.Format("{1}{0}{1}{2}{3}{1}{2}Defect level - {4}", question.ResponseItem.Label, Environment.NewLine, "\t", question.ResponseItem.TextResponse, defectText));

                                    first = false;
                                }
                            }
                        }

                        defect = summary.ToString();
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                return defect;
            }
        }
        #endregion

        #region Data Access Methods

        /// <summary>
        /// Column list for a multi-row insert. It ends at VALUES so a caller appends its own value
        /// lists, and the columns must stay in step with the table and with Save.
        /// </summary>
        internal const string INSERT_SQL = "INSERT INTO [QST_Definitions] ( [ExternalID], [CompanyID], [Description], [TargetType], [IsDeleted], [PDA_LogonDefinitionID], [IsSignatureRequired],  [CheckState],  [Code], [Availability], [Active], [ReloadFromPreviousInspection] ) VALUES ";

        /// <summary>
        /// Checks for a row outside any transaction.
        /// </summary>
        public static bool Exists(long id)
        {
            return Exists(id, null);
        }

        /// <summary>
        /// Matches on ExternalID, which is the definition Id, not the table's own ID column. With a
        /// transaction the query runs inside it, so it sees rows written earlier in that
        /// transaction.
        /// </summary>
        public static bool Exists(long id, IDbTransaction transaction)
        {
            bool exists = false;

            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT ExternalID FROM QST_Definitions WHERE ExternalID=@Id";

                DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = id;

                if (transaction == null)
                {
                    using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
                    {
                        // Any returned row sets the flag, so duplicate rows with the same
                        // ExternalID still give true.
                        while (reader.Read())
                        {
                            exists = true;
                        }
                    }
                }
                else
                {
                    using (IDataReader reader = DatabaseCommand.ExecuteReaderWithInTransaction(cmd, transaction))
                    {
                        while (reader.Read())
                        {
                            exists = true;
                        }
                    }
                }
            }

            return exists;
        }

        /// <summary>
        /// Fetch an item from the PDA/SQL Lite data store based on the id
        /// </summary>
        public static Definition Fetch(Int64 id)
        {
            //  Create the command
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                //  Construct the statement
                cmd.CommandText = "SELECT * FROM QST_Definitions WHERE ExternalID=@Id";

                //  Add the parameters
                DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = id;

                //  Fetch the object from the data store
                return Fetch<Definition>(cmd);
            }
        }

        /// <summary>
        /// Fetch a non-deleted item based on its code and availability
        /// </summary>
        public static Definition Fetch(string code, IEnumerable<Availability> availability)
        {
            //  Create the command
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                //  Construct the statement
                cmd.CommandText = string.Format("SELECT * FROM QST_Definitions WHERE Code=@Code AND IsDeleted = @IsDeleted AND Availability IN ({0})", availability.Select(o => (int)o).ToCsv());

                //  Add the parameters
                DatabaseCommand.Add(cmd.Parameters, "@Code", SqlDbType.NVarChar, 10).Value = code;
                // Only non-deleted rows match. The availability values are written into the
                // statement as their enum integers in a comma-separated list, while code and the
                // deleted flag are passed as parameters. Code is limited to 10 characters, as in
                // the table.
                DatabaseCommand.Add(cmd.Parameters, "@IsDeleted", SqlDbType.Bit).Value = false;

                //  Fetch the object from the data store
                return Fetch<Definition>(cmd);
            }
        }

        #region Save Methods
        /// <summary>
        /// Inserts the definition row, then saves every group, question and answer, adding each to
        /// the same Transaction first so they commit or fail together. It always inserts and never
        /// updates, and exceptions reach the caller.
        /// </summary>
        public override void Save()
        {
            try
            {
                //  Add the parameters
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                        cmd.CommandText = "INSERT INTO [QST_Definitions] ( [ExternalID], [CompanyID], [Description], [TargetType], [IsDeleted], [PDA_LogonDefinitionID], [IsSignatureRequired],  [CheckState],  [Code], [Availability], [Active], [ReloadFromPreviousInspection] ) " +
                                          "VALUES (  @ExternalID,  @CompanyID,  @Description, @TargetType, @IsDeleted, @PDA_LogonDefinitionID, @IsSignatureRequired, @CheckState, @Code, @Availability, @Active, @ReloadFromPreviousInspection ); ";

                    
                    // The object's Id goes into ExternalID, the column every lookup and delete in
                    // this class matches on.
                    DatabaseCommand.Add(cmd.Parameters, "@ExternalID", SqlDbType.Int).Value = Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@Description", SqlDbType.NVarChar, 255).Value = description;
                    DatabaseCommand.Add(cmd.Parameters, "@TargetType", SqlDbType.Int).Value = targetType;
                    DatabaseCommand.Add(cmd.Parameters, "@IsDeleted", SqlDbType.Bit).Value = isDeleted;
                    DatabaseCommand.Add(cmd.Parameters, "@PDA_LogonDefinitionID", SqlDbType.BigInt).Value = pDA_Definitionid;
                    DatabaseCommand.Add(cmd.Parameters, "@IsSignatureRequired", SqlDbType.Bit).Value = isSignatureRequired;
                    // The nullable CheckState is written to a column declared NOT NULL, so a null
                    // state would not fit that column.
                    DatabaseCommand.Add(cmd.Parameters, "@CheckState", SqlDbType.Bit).Value = this.CheckState;
                    DatabaseCommand.Add(cmd.Parameters, "@Code", SqlDbType.NVarChar, 10).Value = code;
                    DatabaseCommand.Add(cmd.Parameters, "@Availability", SqlDbType.Int).Value = availability; 
                    DatabaseCommand.Add(cmd.Parameters, "@Active", SqlDbType.Bit).Value = this.Active;
                    DatabaseCommand.Add(cmd.Parameters, "@ReloadFromPreviousInspection", SqlDbType.Bit).Value = this.reloadFromPreviousInspection;


                    // The definition row is written before its children, in the same transaction.
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);

                    // Groups, questions and answers are saved parent before child, each added to
                    // the transaction just before its own Save.
                    foreach (QuestionGroup group in groupCollection)
                    {
                        group.AddToTransaction(Transaction);
                        group.Save();

                        foreach (Question question in group.QuestionCollection)
                        {
                            question.AddToTransaction(Transaction);
                            question.Save();

                            foreach (Answer answer in question.AnswerCollection)
                            {
                                answer.AddToTransaction(Transaction);
                                answer.Save();
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Called by the CheckState setter after a change. It writes only the CheckState column,
        /// for the row whose ExternalID equals Id, through the current Transaction.
        /// </summary>
        public void SaveSelectedState()
        {
            try
            {
                //  Add the parameters
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // This matches on ExternalID, like the fetch and exists queries.
                    cmd.CommandText = "UPDATE QST_Definitions SET CheckState = @CheckState WHERE ExternalID = @ID;";

                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CheckState", SqlDbType.Bit).Value = this.CheckState;

                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region Delete Methods
        /// <summary>
        /// Removes only the definition row that matches Id. Groups, questions and answers saved by
        /// Save are not removed by this method.
        /// </summary>
        public void Delete()
        {
            try
            {
                //  Add the parameters
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "DELETE FROM QST_Definitions WHERE ExternalID=@ID;";

                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region Method Implementation
        /// <summary>
        /// Fills the definition's fields from one row. CheckState and IsDeleted are not read, so a
        /// loaded definition keeps the false values set at construction, and groups are loaded
        /// separately.
        /// </summary>
        public override void LoadFromReader(System.Data.IDataReader reader)
        {
            Id = DataField.GetValue<Int64>(reader["ExternalID"]);
            CompanyId = DataField.GetValue<System.Int32>(reader["CompanyID"]);
            description = DataField.GetValue<System.String>(reader["Description"]);
            targetType = EnumHelper.ParseQuestionnaireDefinitionTargetType(DataField.GetValue<System.Int32>(reader["TargetType"]));
            pDA_Definitionid = DataField.GetValue<Int64>(reader["PDA_LogonDefinitionID"]);
            isSignatureRequired = DataField.GetValue<bool>(reader["IsSignatureRequired"]);
            code = DataField.GetValue<string>(reader["Code"]);
            availability = (Availability)DataField.GetValue<int>(reader["Availability"]);
            Active = DataField.GetValue<bool>(reader["Active"]);
            reloadFromPreviousInspection = DataField.GetValue<bool>(reader["ReloadFromPreviousInspection"]);
            // Nested definitions are never stored in the table, so loading always clears this
            // reference.
            this.childDefinition = null;
        }

        /// <summary>
        /// Appends the groups for this Id to whatever is already there, without clearing it and
        /// without linking questions or answers. InitializeItems is the method that clears and
        /// builds the full tree.
        /// </summary>
        public override void LoadChildObjects()
        {
            groupCollection.AddRange(QuestionGroupCollection.FillByDefinition(Id));
        }
        #endregion

        #region Table Methods

        /// <summary>
        /// ID is the primary key, while ExternalID holds the definition Id that every query in this
        /// class uses, hence the index on it below.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE QST_Definitions ( " +
                 "ID BIGINT, " +
                 "ExternalID BIGINT NOT NULL, " +
                 "CompanyID INTEGER NULL, " +
                 "Description VARCHAR(255) NULL, " +
                 "TargetType INTEGER NULL, " +
                 "IsDeleted BIT NOT NULL, " +
                 "PDA_LogonDefinitionID BIGINT NULL, " +
                 "IsSignatureRequired BIT NOT NULL, " +
                 "CheckState BIT NOT NULL," +
                 "Code NVARCHAR(10) NULL, " +
                 "Availability INT NOT NULL, " +
                 "Active BIT NULL, " +
                 "ReloadFromPreviousInspection BIT NOT NULL, " +
                 "PRIMARY KEY (Id))";
        }

        /// <summary>
        /// The second index covers lookups by deleted flag and target type together.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_QST_Definitions_ExternalId] ON [QST_Definitions] ([ExternalID] ASC);" +
                   "CREATE INDEX [IX_QST_Definitions_IsDeleted_TargetType] ON [QST_Definitions] ([IsDeleted] ASC, [TargetType] ASC);";
        }

        /// <summary>
        /// Deletes every row, for every company, and leaves the table and its indexes in place.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM QST_Definitions";
        }
        #endregion

        #endregion
    }
}
