/*
 * Drives the final sign-off step of an inspection. The Submit command checks the signatures, may
 * ask the user to confirm a sign-off message chosen from the cached defect masks, then saves the
 * parent response and any child response and reports back to the view through OnActionCompleted.
 * executeSubmitCommand runs ValidateSubmission, ShowSignOffMessage, ProcessAndSave and
 * TriggerComplete in that order and stops at the first that fails. ProcessAndSave turns the
 * questions into responses, stamps the end time and manifest links, and queues any attachments as
 * a zip with index data from GetIndexData. It then hands the responses to SaveResponses, which
 * queues them for sync and saves them inside one transaction. The canExecuteSubmit field is shared
 * by the command's predicate and its handler, so a second submit cannot start while one is
 * running.
 */
using System;
using System.Windows.Input;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.PDAInspections;
using Pelratia.AdvancedServices.Aldanor;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.DataClient;
using Index = Pelratia.AdvancedServices.Aldanor.Index;


namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    /// <summary>
    /// SignOffModel class. Contains properties and methods to submit an
    /// inspection.
    /// </summary>
    public class SignOffModel : InspectionBaseModel
    {
        private List<Response> responsesToProcess;
        private Manifest _manifest;
        /// <summary>
        /// Optional load manifest. When it is set before submitting, ProcessAndSave copies its
        /// JobId, StageId and LoadReference onto the parent response. Setting it raises a change
        /// notification for "Manifest".
        /// </summary>
        public Manifest Manifest { get { return _manifest; } set { _manifest = value; OnPropertyChanged ("Manifest");}}
        private DelegateCommand<object> submit;
        private DelegateCommand<object> back;
      

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public SignOffModel()
        {
            responsesToProcess = new List<Response>();
        }
        #endregion

        /// <summary>
        /// Default instruction
        /// </summary>
        public override string DefaultHintText
        {
            get
            {
                return "Review any defects before signing off inspection.";
            }
        }

        /// <summary>
        /// By now we should have the questions information available
        /// Let's carry on with the rest
        /// </summary>
        public override void Initialize()
        {
            // Base initialization runs first. The view is then told to refresh with IsRefreshing
            // cleared, because this step loads nothing of its own.
            base.Initialize();
            IsRefreshing = false;
            OnActionCompleted(ViewActionType.Refresh);
        }

        /// <summary>
        /// Submit an inspection
        /// </summary>
        public ICommand Submit
        {
            get
            {
                if (submit == null)
                {
                    // Built once on first access and cached, so every binding shares the same
                    // command. CanExecuteSubmit is its predicate and reads the canExecuteSubmit
                    // flag.
                    submit = new DelegateCommand<object>(new Action<object>(this.executeSubmitCommand), new Func<object, bool>(CanExecuteSubmit));
                }
                return submit;
            }
        }

        /// <summary>
        /// Submit an Inspection back
        /// </summary>
        public ICommand Back
        {
            get
            {
                if (back == null)
                {
                    // Created once on first access. Going back is signalled with the "Back"
                    // argument.
                    back = new DelegateCommand<object>(new Action<object>(this.executeBack));
                }
                return back;
            }
        }

        /// <summary>
        /// manage Back command
        /// </summary>
        /// <param name="obj"></param>
        private void executeBack(object obj)
        {
            OnActionCompleted(ViewActionType.Navigate, "Back");
        }

        /// <summary>
        /// Guard shared by CanExecuteSubmit and executeSubmitCommand. The handler clears it before
        /// its first await. It sets it back only when validation fails, the sign-off message is
        /// cancelled or saving fails, so after a successful submit it stays false.
        /// </summary>
        public bool canExecuteSubmit = true;
        /// <summary>
        /// Can we submit an inspection ?
        /// This acts as gun security, preventing user from overclicking and
        /// inadvertently submit inspection twice
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public bool CanExecuteSubmit(object args)
        {            
            return canExecuteSubmit;
        }

        /// <summary>
        /// Submit an Inspection
        /// </summary>
        /// <param name="arg"></param>
        private async void executeSubmitCommand(object arg)
        {
            try
            {
                // Just in case we are restarting
                if (!canExecuteSubmit) return;
                // Cleared before the first await, so a second click while the sign-off dialog is
                // open returns at the check just above.
                canExecuteSubmit = false;

                // Validate !
                string result= ValidateSubmission();
                if (!string.IsNullOrEmpty(result))
                {
                    // something is wrong
                    canExecuteSubmit = true;
                    // A non-empty string from ValidateSubmission is the message to show. Because
                    // the flag was restored, the user can add the missing name or signature and
                    // submit again.
                    WindowManager.ShowToast(result);
                    return;
                }

                // Show any necessary sign off message and abort if cancelled
                if (!await ShowSignOffMessage())
                {
                    // We are done and call it quits
                    canExecuteSubmit = true;
                    return;
                }

                // So far so good ...
                WindowManager.ShowWaitDialog();
                // Runs synchronously behind the wait dialog. It returns an empty string on success
                // or an error message to show.
                result = ProcessAndSave();
                if (!string.IsNullOrEmpty(result))
                {
                    // something is wrong
                    canExecuteSubmit = true;
                    // On failure the wait dialog is hidden here. On success TriggerComplete hides
                    // it before its confirmation message.
                    WindowManager.HideWaitDialog();
                    WindowManager.ShowToast(result, ToastLength.Long);
                    return;
                }

                // We are done
                TriggerComplete();

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Check to see if an inspection requires sign off
        /// </summary>
        /// <returns></returns>
        private async Task<bool> ShowSignOffMessage()
        {
            // Starts false, so an exception anywhere below makes the caller abort the submit.
            bool result = false;
            try
            {
                // What is the highest level of questions answered ?
                int highestLevel = 0;
                string depot = "";
                // Takes the highest DefectLevel among the parent's answers and the depot of the
                // first item that reached it. Example: levels 1 (depot A) then 3 (depot B) give
                // level 3 and depot B. Items at level 0 or below never set the depot.
                foreach (ResponseItem item in InspectionData.CurrentDefinition.Response.ItemCollection)
                {
                    if(item.DefectLevel > highestLevel)
                    {
                        highestLevel = item.DefectLevel;
                        depot = item.UnitDepot;
                    }
                }

                if (InspectionData.CurrentDefinition.ChildDefinition != null)
                {
                    // Child answers can raise the level but supply the depot only when the parent
                    // gave none. Example: a parent maximum of 3 at depot B plus a child item at 5
                    // from depot C gives level 5 with depot B.
                    foreach (ResponseItem item in InspectionData.CurrentDefinition.ChildDefinition.Response.ItemCollection)
                    {
                        if (item.DefectLevel > highestLevel)
                        {
                            highestLevel = item.DefectLevel;
                            if(string.IsNullOrEmpty(depot))
                            {
                                depot = item.UnitDepot;
                            }
                        }
                    }
                }

                // Now I need to find a corresponding matching defect mask by depot, level
                // description message
                var mask = (from o in ClientDataCache.InspectionDefectMasks
                            orderby o.Depot descending, o.Value descending
                            where ((!string.IsNullOrEmpty(o.SignOffMessage) ) 
                                && ( o.Depot == depot || string.IsNullOrEmpty(o.Depot))
                                && ( o.Value <= highestLevel) && (o.Value != 0))
                            select o).FirstOrDefault();

                // The query above keeps masks that have a sign-off message, match the depot or
                // have none, and have a non-zero Value no higher than the level. Sorting Depot
                // descending puts a depot-specific mask ahead of empty ones, then the highest
                // Value wins. Example: level 3 at depot B with masks (B,2), (empty,3) and (B,4)
                // picks (B,2). No match means no message is shown and the submit continues.
                if (mask == null)
                    return true;

                // Uses the mask's title when present, otherwise "Please review". The message is
                // shown with OK and Cancel buttons.
                string signOffResult = await MessageWindow.ShowAsync((string.IsNullOrEmpty(mask.SignOffTitle) ? "Please review" : mask.SignOffTitle), mask.SignOffMessage, MessageWindowButtonEnum.OKCancel);
                // Any reply other than "Cancel" counts as confirmation.
                result = (signOffResult != "Cancel");


            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return result;

        }



        /// <summary>
        /// Trigger completion
        /// </summary>
        public async void TriggerComplete()
        {
            try
            {
                // Hides the wait dialog shown before ProcessAndSave. It then waits for the user to
                // dismiss the success message before navigating.
                WindowManager.HideWaitDialog();
                await MessageWindow.ShowAsync("Data saved and queued for upload", "Success", MessageWindowIconEnum.Information);
                // Navigates with no argument, unlike the "Back" argument used by executeBack.
                OnActionCompleted(ViewActionType.Navigate);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }


        /// <summary>
        /// Validation !
        /// </summary>
        /// <returns></returns>
        public string ValidateSubmission()
        {
            // An empty result means valid. Otherwise it holds the first failed check's message,
            // which executeSubmitCommand shows as a toast.
            string result = "";
            try
            {
                // A re-inspection needs the re-inspector's name and then the re-inspection
                // signature, checked in that order. A first inspection only needs the response
                // Signature.
                if (InspectionData.IsReInspection)
                {
                    if (string.IsNullOrEmpty(InspectionData.ReInspectedBy))
                        result = "Please enter the name of the person re-inspecting!";
                    else if (string.IsNullOrEmpty(InspectionData.CurrentDefinition.Response.ReInspectionSignature))
                        result = "You must sign the re-inspection before submitting!";
                }
                else
                {
                    if (string.IsNullOrEmpty(InspectionData.CurrentDefinition.Response.Signature))
                        result = "You must sign the inspection before submitting!";
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return result;
        }

        /// <summary>
        /// Prepare the questions to ResponseItems, save them to the DB,
        /// Attach manifest record if available
        /// </summary>
        public string ProcessAndSave()
        {
            // Empty on success, or the fixed error text otherwise.
            string result = "";
            try
            {
                bool success = true;
                // If processing is already under way, nothing is done and the empty string is
                // returned, which executeSubmitCommand treats as success.
                if (!IsProcessingData)
                {
                    // IsProcessingData is cleared at the end of the try block, or in the catch
                    // when an exception occurs.
                    IsProcessingData = true;
                    // Convert questions to response items
                    InspectionData.PrepareResponses();

                    // Force logon
                    Logon logon = new Logon();

                    // Populate model flagged dirty
                    List<ResponseItemAttachment> files = new List<ResponseItemAttachment>();
                    // Collects the parent and child responses so they are queued and saved
                    // together.
                    InspectionResponseWrapper wrapper = new InspectionResponseWrapper();


                    // The parent response gets the end time, manifest links and attachment
                    // collection only when it exists.
                    if (InspectionData.CurrentDefinition.Response != null)
                    {
                        InspectionData.CurrentDefinition.Response.InspectionEndTime = DateTime.Now;
                        // Manifest ??
                        if (_manifest != null)
                        {
                            InspectionData.CurrentDefinition.Response.SubjectGuidOne = _manifest.JobId;
                            InspectionData.CurrentDefinition.Response.SubjectGuidTwo = _manifest.StageId;
                            // ExtraData is replaced with a new collection, so any earlier entries
                            // are dropped and only LoadReference remains.
                            InspectionData.CurrentDefinition.Response.ExtraData = new Base.ObjectModel.NameValueItemCollection();
                            InspectionData.CurrentDefinition.Response.ExtraData.Add(new Base.ObjectModel.NameValueItem { Key = "LoadReference", Value = _manifest.LoadReference });
                        }
                        // The parent is added first, ahead of any child response.
                        wrapper.CompletedResponses.Add(InspectionData.CurrentDefinition.Response);
                        if (InspectionData.CurrentDefinition.Response.HasFiles)
                            files.AddRange(InspectionData.CurrentDefinition.Response.AttachmentsCollection);

                    }

                    // Child definition ?
                    if (InspectionData.CurrentDefinition.ChildDefinition != null)
                    {
                        // The child copies the parent's end time, so both responses carry the same
                        // timestamp.
                        InspectionData.CurrentDefinition.ChildDefinition.Response.InspectionEndTime = InspectionData.CurrentDefinition.Response.InspectionEndTime;
                        wrapper.CompletedResponses.Add(InspectionData.CurrentDefinition.ChildDefinition.Response);
                        if (InspectionData.CurrentDefinition.ChildDefinition.Response.HasFiles)
                            files.AddRange(InspectionData.CurrentDefinition.ChildDefinition.Response.AttachmentsCollection);
                    }

                    // Save
                    if (InspectionData != null)
                    {
                        // Any attachments ?
                        if (files.Count > 0)
                            BatchItem.QueueZipFile(GetIndexData(files), files.Select(o => o.FileInfo).ToList<Base.IO.FileInfoDetails>(), null);

                        // Save the responses
                        success = SaveResponses(wrapper);
                    }

                    // Check success
                    if (!success)
                    {
                        // Reached when SaveResponses returns false. The attachment zip, queued
                        // just before with a null last argument, is not withdrawn here.
                        result = "Error saving data to device ...";
                    }

                    // Cleared on the normal path so a later submit can process again.
                    IsProcessingData = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                // Cleared on exception too, so a failed attempt does not block the next submit.
                IsProcessingData = false;
                result = "Error saving data to device ...";
            }
            return result;
        }


        /// <summary>
        /// Return the necessary indexing information to the Document service
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        public string GetIndexData(List<ResponseItemAttachment> files)
        {
            // Builds one Index per attachment, all in the same cabinet. The list is serialized to
            // the string passed with the zip of attachment files.
            List<Index> indexData = new List<Index>();
            foreach (ResponseItemAttachment attachment in files)
            {
                Index index = new Index();
                index.Cabinet = "QuestionnaireCabinet";
                index.Filename = attachment.FileName;

                // Four entries in a fixed order: response id, company id, response item id, file
                // name. Changing the order changes the serialized index data.
                index.EntryCollection.Add(attachment.ResponseIdentifier);
                index.EntryCollection.Add(Application.CompanyId.ToString());
                index.EntryCollection.Add(attachment.ResponseItemIdentifier);
                index.EntryCollection.Add(attachment.FileName);
                indexData.Add(index);
            }
            return CompressionManager.SerializeTypeToString<List<Index>>(indexData);
        }

        /// <summary>
        /// Save responses for sync !
        /// </summary>
        /// <param name="wrapper"></param>
        /// <returns></returns>
        public bool SaveResponses(InspectionResponseWrapper wrapper)
        {
            // Stays true unless something below throws.
            bool result = true;
            try
            {
                // The coordinator is disposed at the end of the using block, after Finish has run
                // in the inner finally.
                using (TransactionCoordinator transactionCoordinator = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        // Manage an optional transaction
                        transactionCoordinator.BeginTransaction();
                        
                        // The device serial is stamped on every response before serialization, so
                        // the queued copy and the saved copy both carry it.
                        string serialNumber = Core.DeviceInformation.Fetch(Pelratia.AdvancedServices.DataClient.MasApplication.Current.ApplicationIdentifier).SerialNumber;

                        foreach (Response r in wrapper.CompletedResponses)
                            r.OriginatingDeviceSerialNumber = serialNumber;

                        // Serializing the wrapper first makes a failure throw before anything is
                        // queued or saved, so it lands in the Rollback below.
                        try
                        {
                            // Just a check !
                            string json = Base.CompressionManager.SerializeTypeToString(wrapper);
                        }
                        catch(Exception ex)
                        {
                            throw ex;
                        }

                        // Queue for sync      
                        BatchItem.QueueSyncEntry<InspectionResponseWrapper>(wrapper, transactionCoordinator.Transaction);

                        // And save
                        wrapper.AddToTransaction(transactionCoordinator.Transaction);
                        // The sync entry and the saved wrapper are both given the coordinator's
                        // transaction before Commit.
                        wrapper.Save();

                        // Done !
                        transactionCoordinator.Commit();

                    }
                    catch (Exception)
                    {
                        // A failure inside the transaction returns false without the Report
                        // action. Only failures outside it, such as creating the coordinator or
                        // Finish throwing, raise "Save.Failed", and those also return false.
                        transactionCoordinator.Rollback();
                        result = false;
                    }
                    finally
                    {
                     
                        // Finish runs after either Commit or Rollback.
                        transactionCoordinator.Finish();
                    }
                }
            }
            catch
            {
                OnActionCompleted(ViewActionType.Report, "Save.Failed");
                result = false;
            }

            return result;
        }



    }
}
