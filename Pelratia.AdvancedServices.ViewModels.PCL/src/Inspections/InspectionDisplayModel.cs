/*
 * Backs the inspection question screen, where each command hands its work to the view by raising
 * an action through OnActionCompleted. SaveQuestionnaireWithManifest stamps the current response,
 * and the child response when one exists, with the end time and the Manifest's job, stage and load
 * reference. It then gathers the attachments of both into one queued zip, indexed by GetIndexData,
 * and queues and saves the responses inside a single transaction. When the current response
 * exists, a null Manifest makes the save fail and return false.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Aldanor;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Index = Pelratia.AdvancedServices.Aldanor.Index;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    public class InspectionDisplayModel : InspectionBaseModel
    {
        #region Properties

        #region Binding Commands

        /// <summary>
        /// Stays null until DeleteAdditionalItem is first read, then holds the one command every
        /// binding receives.
        /// </summary>
        private DelegateCommand<object> deleteAdditionalItem;
        /// <summary>
        /// Built on first read and reused afterwards, so repeated reads return the same command
        /// instance.
        /// </summary>
        public ICommand DeleteAdditionalItem
        {
            get
            {
                if (this.deleteAdditionalItem == null)
                {
                    this.deleteAdditionalItem = new DelegateCommand<object>(this.executeDelete);
                }
                return this.deleteAdditionalItem;
            }
        }

        /// <summary>
        /// Hands the tapped item to the view as a RemoveMessage action. An argument that is not a
        /// ResponseItemAdditional does nothing, and exceptions are logged rather than rethrown.
        /// </summary>
        private void executeDelete(object arg)
        {
            try
            {
                ResponseItemAdditional selected = arg as ResponseItemAdditional;
                if (selected != null)
                {
                    OnActionCompleted(ViewActionType.RemoveMessage, selected);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private DelegateCommand<object> addAdditionalItem;
        public ICommand AddAdditionalItem
        {
            get
            {
                if (this.addAdditionalItem == null)
                {
                    this.addAdditionalItem = new DelegateCommand<object>(this.executeAdd);
                }
                return this.addAdditionalItem;
            }
        }

        /// <summary>
        /// Raises AddAdditionalItem with the tapped ResponseItem. Any other argument is ignored,
        /// and errors are logged, not rethrown.
        /// </summary>
        private void executeAdd(object arg)
        {
            try
            {
                ResponseItem selected = arg as ResponseItem;
                if (selected != null)
                {
                    OnActionCompleted(ViewActionType.AddAdditionalItem, selected);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private DelegateCommand<object> next;
        /// <summary>
        /// Built once on first read; Next and Back only send the strings Next or Back to the view,
        /// which does the navigation.
        /// </summary>
        public ICommand Next
        {
            get
            {
                if (this.next == null)
                {
                    this.next = new DelegateCommand<object>(this.executeNext);
                }
                return this.next;
            }
        }

        private DelegateCommand<object> back;
        public ICommand Back
        {
            get
            {
                if (this.back == null)
                {
                    this.back = new DelegateCommand<object>(this.executeBack);
                }
                return this.back;
            }
        }

        private void executeBack(object obj)
        {
            OnActionCompleted(ViewActionType.NavigateAction, "Back");
        }

        private void executeNext(object arg)
        {
            OnActionCompleted(ViewActionType.NavigateAction, "Next");
        }
        #endregion

        #endregion

        #region Constructors
        public InspectionDisplayModel()
        {
        }

        /// <summary>
        /// InitialisationComplete is raised only after base initialisation returns. If the base
        /// throws, the exception propagates and no signal is sent.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            OnActionCompleted(ViewActionType.InitialisationComplete);
        }
        #endregion
        /// <summary>
        /// Supplies JobId, StageId and LoadReference, which are copied onto the parent response
        /// when saving.
        /// </summary>
        private Manifest manifest;
        public Manifest Manifest
        {
            get { return manifest; }
            set
            {
                manifest = value;
                OnPropertyChanged(nameof(Manifest));
            }
        }

        public override string DefaultHintText
        {
            get
            {
                return "Complete the questions below, attaching any images as required.";
            }
        }
        /// <summary>
        /// Returns true only when the transaction commits. Any exception, whether from preparing
        /// responses, queuing the zip or the database steps, is logged and yields false.
        /// </summary>
        public bool SaveQuestionnaireWithManifest()
        {
            bool toReturn = false;
            try{
                // Responses are prepared before any of them is read or stamped below.
                InspectionData.PrepareResponses();
                List<ResponseItemAttachment> files = new List<ResponseItemAttachment>();
                InspectionResponseWrapper wrapper = new InspectionResponseWrapper();
                if (InspectionData.CurrentDefinition.Response != null)
                {
                    // ExtraData is replaced by a new collection holding only LoadReference, so
                    // extra data already on the response is discarded.
                    InspectionData.CurrentDefinition.Response.InspectionEndTime = DateTime.Now;
                    InspectionData.CurrentDefinition.Response.SubjectGuidOne = manifest.JobId;
                    InspectionData.CurrentDefinition.Response.SubjectGuidTwo = manifest.StageId;
                    InspectionData.CurrentDefinition.Response.ExtraData = new NameValueItemCollection();
                    InspectionData.CurrentDefinition.Response.ExtraData.Add(new NameValueItem() { Key = "LoadReference", Value = manifest.LoadReference });
                    wrapper.CompletedResponses.Add(InspectionData.CurrentDefinition.Response);
                    // Attachments from the parent and child responses are pooled so they travel in
                    // one zip.
                    if (InspectionData.CurrentDefinition.Response.HasFiles)
                    {
                        files.AddRange(InspectionData.CurrentDefinition.Response.AttachmentsCollection);
                    }
                }
                // The child response copies the parent's end time when the parent response is
                // non-null; otherwise it takes the current time.
                if (InspectionData.CurrentDefinition.ChildDefinition!=null)
                {
                    InspectionData.CurrentDefinition.ChildDefinition.Response.InspectionEndTime = InspectionData.CurrentDefinition.Response != null ? InspectionData.CurrentDefinition.Response.InspectionEndTime : DateTime.Now;
                    wrapper.CompletedResponses.Add(InspectionData.CurrentDefinition.ChildDefinition.Response);
                    if (InspectionData.CurrentDefinition.ChildDefinition.Response.HasFiles)
                    {
                        files.AddRange(InspectionData.CurrentDefinition.ChildDefinition.Response.AttachmentsCollection);
                    }
                }
                if (InspectionData != null)
                {
                    // The zip is queued before the transaction opens, so a later rollback does not
                    // withdraw it. With no attachments nothing is zipped.
                    if (files.Count > 0)
                    {
                        // The zip carries the serialized index list as its description and each
                        // attachment's FileInfo as its content.
                        BatchItem.QueueZipFile(GetIndexData(files), files.Select(o=>o.FileInfo).ToList(), null);
                    }
                    using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
                    {
                        try
                        {
                            tc.BeginTransaction();
                            // Looked up once per save and copied onto every response in the
                            // wrapper.
                            var serialNumber = Pelratia.AdvancedServices.Core.DeviceInformation.Fetch(Pelratia.AdvancedServices.DataClient.MasApplication.Current.ApplicationIdentifier).SerialNumber;

                            foreach (var response in wrapper.CompletedResponses)
                            {
                                response.OriginatingDeviceSerialNumber = serialNumber;
                            }
                            try
                            {
                                string serialized = CompressionManager.SerializeTypeToString(wrapper);
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                            // Queuing the sync entry and saving the wrapper both use
                            // tc.Transaction, so Commit keeps both and Rollback discards both.
                            BatchItem.QueueSyncEntry(wrapper, tc.Transaction);
                            wrapper.AddToTransaction(tc.Transaction);
                            wrapper.Save();
                            tc.Commit();
                            toReturn = true;
                        }
                        catch (Exception ex)
                        {
                            // Rolls back, then rethrows to the outer handler, which logs the error
                            // and returns false.
                            tc.Rollback();
                            throw ex;
                        }
                        finally
                        {
                            // Finish runs whether the transaction committed or rolled back.
                            tc.Finish();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                toReturn = false;
            }
            return toReturn;
        }
        /// <summary>
        /// Builds one Index per attachment, all in cabinet QuestionnaireCabinet, and serializes the
        /// list to a string. For two files it serializes two indexes. If building fails partway,
        /// the error is logged and the indexes built so far are still serialized, so the result can
        /// be shorter than the file list.
        /// </summary>
        public string GetIndexData(List<ResponseItemAttachment> files)
        {
            List<Index> collection = new List<Index>();
            try
            {
                foreach (var file in files)
                {
                    Index index = new Index();
                    index.Cabinet = "QuestionnaireCabinet";
                    index.Filename = file.FileName;
                    // Entries are positional: response identifier, company id, response item
                    // identifier, then file name.
                    index.EntryCollection.Add(file.ResponseIdentifier);
                    index.EntryCollection.Add(Pelratia.AdvancedServices.Core.Application.CompanyId.ToString());
                    index.EntryCollection.Add(file.ResponseItemIdentifier);
                    index.EntryCollection.Add(file.FileName);
                    collection.Add(index);
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return CompressionManager.SerializeTypeToString(collection);
        }

    }
}
