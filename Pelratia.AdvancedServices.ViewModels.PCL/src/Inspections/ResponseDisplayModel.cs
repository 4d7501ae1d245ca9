/*
 * A view model that shows one completed questionnaire response and builds an editable revision
 * copy of it for re-inspection. Fetch loads the completed Definition using the response identifier
 * and depot on BoundObject, then raises RefreshUI so the view can rebind. The ReInspect command
 * only raises ExecuteNext. GetReInspectionClone works from the stored CompletedDefinition, so it
 * depends on Fetch having succeeded first.
 */
using System;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System.Collections.Generic;
using System.Linq;
using Pelratia.Base.IO;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    public class ResponseDisplayModel : BaseView
    {
        public JobAttachmentServiceClient jobAttachmentServiceClient;
        IFileHelper fileHelper = Xamarin.Forms.DependencyService.Get<IFileHelper>();
        /// <summary>
        /// Stays "" if the constructor's lookup throws. GetReInspectionClone declares its own local
        /// of the same name, so it does not read this field.
        /// </summary>
        String localpath = "";

        #region Constructors

        public ResponseDisplayModel()
        {
            try
            {
                localpath = fileHelper.GetExternalStoragePublicDirectory();
            }

            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region Populating Methods

        public override void Initialize()
        {
            base.Initialize();
            // The base class is initialised before the refresh is requested.
            OnRequestRefresh();
        }

        /// <summary>
        /// BoundObject must be set before this runs. If it is null, the property access throws, and
        /// the exception is only logged, so CompletedDefinition keeps its previous value.
        /// </summary>
        public override void Fetch()
        {
            try
            {
                CompletedDefinition = QuestionnaireManager.FetchCompletedDefinition(Application.CompanyId, this.boundObject.ResponseIdentifier, boundObject.Depot);
                // RefreshUI is raised only after a successful fetch. When an exception occurs, the
                // view receives no notification.
                OnActionCompleted(ViewActionType.RefreshUI, "RefreshUI");
            }

            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        private ResponseViewInfo boundObject;

        public ResponseViewInfo BoundObject
        {
            get { return boundObject; }
            set
            {
                boundObject = value;
                OnPropertyChanged("BoundObject");
            }
        }

        private Definition completedDefinition;

        public Definition CompletedDefinition
        {
            get { return completedDefinition; }
            set
            {
                completedDefinition = value;
                OnPropertyChanged("CompletedDefinition");
            }
        }

        private bool hideHeaderSection;

        public bool HideHeaderSection
        {
            get { return hideHeaderSection; }
            set
            {
                // The value is stored, and the change raised, only when OnPropertyChanging(old,
                // new) returns true.
                if (OnPropertyChanging(hideHeaderSection, value))
                {
                    hideHeaderSection = value;
                    OnPropertyChanged("HideHeaderSection");
                }
            }
        }

        public override string DefaultHintText { get { return "View inspection details or tap to re-inspect."; } }

        #region ReInspect Command

        private DelegateCommand<Object> reInspect;

        /// <summary>
        /// The command is created on first access and the same instance is returned afterwards.
        /// </summary>
        public ICommand ReInspect
        {
            get
            {
                if (reInspect == null)
                {
                    reInspect = new DelegateCommand<Object>(executeNext);
                }
                return reInspect;
            }
        }

        /// <summary>
        /// The argument is ignored. This only signals the view to move on and does not build the
        /// clone itself.
        /// </summary>
        private void executeNext(object obj)
        {
            
            OnActionCompleted(ViewActionType.ExecuteNext, "ExecuteNext");
        }

        #endregion

        #region ReInspection Methods

        /// <summary>
        /// Returns a copy of CompletedDefinition that is reset as a new revision. It gets new
        /// response and item identifiers, all question items and their attachments and additionals
        /// are re-pointed at those identifiers, and each object is marked clean and then flagged
        /// new. If any step throws, the exception is logged and an empty new Definition is returned
        /// instead of null.
        /// </summary>
        public Definition GetReInspectionClone()
        {
            try
            {
                Definition definitionClone = CompressionManager.Clone(this.completedDefinition);
                definitionClone.Response.InspectionStartTime = DateTime.Now;
                // The suffix is appended each time. Revising "Brake check" gives "Brake check
                // (revision)", and revising that result gives "Brake check (revision) (revision)".
                definitionClone.Response.Description += " (revision)";
                definitionClone.Response.LoggedInUserId = Application.UserId;
                definitionClone.Response.CompletedBy = Application.UserName;

                definitionClone.Response.ItemCollection.Clear();

                // This must be generated before the child block and the question loops, because
                // both copy this value.
                definitionClone.Response.ResponseIdentifier = PelratiaGuid.Generate();
                definitionClone.Response.IsRevision = true;
                definitionClone.Response.IsNew = true;

                if (definitionClone.ChildDefinition != null)
                {
                    if (definitionClone.ChildDefinition.Response != null)
                    {
                        definitionClone.ChildDefinition.Response.Description += " (revision)";
                        definitionClone.ChildDefinition.Response.LoggedInUserId = Application.UserId;
                        definitionClone.ChildDefinition.Response.CompletedBy = Application.UserName;

                        definitionClone.ChildDefinition.Response.ItemCollection.Clear();
                     
                        definitionClone.ChildDefinition.Response.ResponseIdentifier = PelratiaGuid.Generate();
                        definitionClone.ChildDefinition.Response.ParentResponseIdentifier = definitionClone.Response.ResponseIdentifier;
                        definitionClone.ChildDefinition.Response.IsRevision = true;
                        definitionClone.ChildDefinition.Response.IsNew = true;
                    }
                    if (definitionClone.ChildDefinition.TargetType != TargetType.Vehicle)
                    {
                        definitionClone.ChildDefinition = null;
                    }
                }
                // These locals shadow the fields of the same name, so the directory is looked up
                // again on every call.
                var fileHelper = Xamarin.Forms.DependencyService.Get<IFileHelper>();
                string localpath = fileHelper.GetExternalStoragePublicDirectory();

                List<ResponseItemAttachment> responseItemAttachments = new List<ResponseItemAttachment>();
                
                foreach (var group in definitionClone.GroupCollection)
                {
                    foreach (var question in group.QuestionCollection)
                    {
                        // Every parent question's item takes the parent's new response identifier
                        // and a fresh item identifier.
                        question.ResponseItem.ResponseIdentifier = definitionClone.Response.ResponseIdentifier;
                        question.ResponseItem.ItemIdentifier = PelratiaGuid.Generate();
                        // Matches the stored AnswerId against the question's answers. If nothing
                        // matches, SelectedAnswer becomes null.
                        question.ResponseItem.SelectedAnswer = question.AnswerCollection.FirstOrDefault(a => a.Id == question.ResponseItem.AnswerId);
                        question.ResponseItem.Label = question.Label;

                        question.ResponseItem.InitializeBusinessRules();
                        question.ResponseItem.MarkClean();
                        // IsNew is assigned after MarkClean, so the item ends up flagged new
                        // whatever MarkClean does to that flag.
                        question.ResponseItem.IsNew = true;

                        foreach (var attachment in question.ResponseItem.ResponseItemAttachments)
                        {
                            attachment.ResponseIdentifier = definitionClone.Response.ResponseIdentifier;
                            attachment.ResponseItemIdentifier = question.ResponseItem.ItemIdentifier;
                            // The path is plain string concatenation with no separator added. For
                            // example, a localpath of "/sdcard/Pictures/" and a FileName of
                            // "a.jpg" give "/sdcard/Pictures/a.jpg".
                            attachment.LocalImagePath = localpath + attachment.FileName;
                            attachment.IsNew = true;
                            attachment.FileInfo = new FileInfoDetails
                            {
                                FileLocation = localpath + attachment.FileName,
                                FileName = attachment.FileName,
                                Description = attachment.Description
                            };

                            // Both the scaled image stream and the thumbnail are generated after
                            // FileLocation is set above.
                            attachment.FileInfo.GenerateScaledImageStream();
                            attachment.FileInfo.GenerateThumbnail();
                        }
                        foreach (var additional in question.ResponseItem.ResponseItemAdditionals)
                        {
                            additional.ItemIdentifier = question.ResponseItem.ItemIdentifier;
                            additional.ResponseIdentifier = definitionClone.Response.ResponseIdentifier;
                            additional.IsNew = true;
                        }
                    }
                    // Each group is marked clean only after all of its questions have been
                    // processed.
                    group.MarkClean();
                }

                definitionClone.Response.ItemCollection.Clear();
                definitionClone.MarkClean();

                if (definitionClone.ChildDefinition != null)
                {
                    foreach (var group in definitionClone.ChildDefinition.GroupCollection)
                    {
                        foreach (var question in group.QuestionCollection)
                        {
                            // Child items take the child's response identifier, not the parent's.
                            question.ResponseItem.ResponseIdentifier = definitionClone.ChildDefinition.Response.ResponseIdentifier;
                            question.ResponseItem.ItemIdentifier = PelratiaGuid.Generate();
                            // Unlike the parent loop, the child marks the matched answer as
                            // selected.
                            Answer selectedAnswer = question.AnswerCollection.FirstOrDefault(a => a.Id == question.ResponseItem.AnswerId);
                            if (selectedAnswer != null)
                            {
                                selectedAnswer.IsSelected = true;
                            }
                            question.ResponseItem.SelectedAnswer = selectedAnswer;
                            question.ResponseItem.Label = question.Label;

                            question.ResponseItem.InitializeBusinessRules();
                            question.ResponseItem.MarkClean();
                            question.ResponseItem.IsNew = true;
                            foreach (var attachment in question.ResponseItem.ResponseItemAttachments)
                            {
                                attachment.ResponseIdentifier = definitionClone.Response.ResponseIdentifier;
                                attachment.ResponseItemIdentifier = question.ResponseItem.ItemIdentifier;
                                attachment.LocalImagePath = localpath + attachment.FileName;
                                attachment.IsNew = true;
                                // add file info
                                attachment.FileInfo = new FileInfoDetails
                                {
                                    FileLocation = localpath + attachment.FileName,
                                    FileName = attachment.FileName
                                };

                                // The thumbnail is built by fileHelper.CreateThumbnail rather than
                                // by GenerateThumbnail as in the parent loop.
                                attachment.FileInfo.Thumbnail =  fileHelper.CreateThumbnail(attachment.FileInfo, 60, 60, 80);

                            }
                            foreach (var additional in question.ResponseItem.ResponseItemAdditionals)
                            {
                                additional.ItemIdentifier = question.ResponseItem.ItemIdentifier;
                                additional.ResponseIdentifier = definitionClone.Response.ResponseIdentifier;
                                additional.IsNew = true;
                            }
                        }
                        group.MarkClean();
                    }
                    // The child's items are cleared and the child is marked clean only after all
                    // of its groups are processed.
                    definitionClone.ChildDefinition.Response.ItemCollection.Clear();
                    definitionClone.ChildDefinition.MarkClean();
                }
                return definitionClone;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return new Definition();
            }
        }

        #endregion
    }
}
