/*
 * Adds company-specific checks and manifest-editing UI for COMPANY_ID. StatusChangesAreValid
 * blocks proof-requiring status changes for jobs that lack both a registration (CustomerReference)
 * and a chassis number (ReferenceTwo). UpdateViewManifestPageUI reveals amend labels and adds a
 * double-tap gesture that swaps a read-only stack for an edit grid. It also wires the update
 * buttons, whose handlers confirm the value and pass it to ProcessAmendment. ProcessAmendment
 * queues sync entries and saves the manifest in one transaction. CheckQuestionnaireAgainstStatus
 * reads the fuel answers of an expenses questionnaire to pick a review message, and it does not
 * check the company.
 */
namespace Pelratia.AdvancedServices.CompanyLogic {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Xamarin.Forms;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.Base.DataAccess;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Common.UI;
    using Pelratia.AdvancedServices.Jobs;
    using Pelratia.AdvancedServices.Synchronisation;
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.AdvancedServices.Questionnaires;
    using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;
    using Application = Pelratia.AdvancedServices.Core.Application;
    
    /// <summary>
    /// Company-specific rules for the MelteMex company, applied only when the signed-in company
    /// matches COMPANY_ID.
    /// </summary>
    public class MelteMex {
        
        public const int COMPANY_ID = 65951;
        
        /// <summary>
        /// A CustomerReference equal to this placeholder is treated the same as an empty one.
        /// </summary>
        private const string NO_VEHICLE_LABEL = "TBC";
        
        public const string INVALID_ORDER_NUMBER_MESSAGE = "Registration on job {0} is invalid";
        
        public const string INVALID_REFERENCE2_MESSAGE = "Chassis number on job {0} is invalid";
        
        public const string INVALID_REG_CHASSISNO_MESSAGE = "Registration/Chassis number on job {0} is invalid";
        
        /// <summary>
        /// Question labels are upper-cased before they are compared with these two constants, so
        /// the constants must stay in upper case.
        /// </summary>
        private const string CASH_FUEL_LITRES_QUESTION = "CASH FUEL (LITRES)";
        
        private const string CASH_FUEL_MONEY_QUESTION = "CASH FUEL (£)";
        
        private const string NO_FUEL_USED_VALUE = "NO FUEL USED";
        
        /// <summary>
        /// Returns the message for the first status change whose job has an invalid order number
        /// and also an empty ReferenceTwo. It returns an empty string when every job passes or when
        /// the check does not apply: another company, or a status whose proof type is None. A
        /// thrown exception is logged and also ends in the empty string.
        /// </summary>
        public static string StatusChangesAreValid(IEnumerable<StatusChange> statusChangeCollection, JobStatus selectedStatus) {
            try {
                if (((Application.CompanyId == COMPANY_ID) 
                            && (selectedStatus.ProofDocumentRequiredType != ProofType.None))) {
                    foreach (StatusChange statusChange in statusChangeCollection) {
                        // Both identifiers must be bad to fail. For example, CustomerReference
                        // "TBC" with ReferenceTwo "" fails, but "TBC" with ReferenceTwo "X1"
                        // passes.
                        if ((OrderNumberIsInvalid(statusChange) && Ref2IsInvalid(statusChange))) {
                            return string.Format(INVALID_REG_CHASSISNO_MESSAGE, statusChange.Manifest.JobNumber);
                        }
                    }
                }
            }
            catch (Exception e) {
                ErrorLogger.WriteLog(e);
            }
            return "";
        }
        
        /// <summary>
        /// Invalid when CustomerReference is null, empty, or exactly NO_VEHICLE_LABEL. The
        /// comparison is case-sensitive, so "tbc" counts as valid.
        /// </summary>
        private static bool OrderNumberIsInvalid(StatusChange statusChange) {
            bool isInvalid = false;
            if ((string.IsNullOrEmpty(statusChange.Manifest.CustomerReference) 
                        || (statusChange.Manifest.CustomerReference == NO_VEHICLE_LABEL))) {
                isInvalid = true;
            }
            return isInvalid;
        }
        
        /// <summary>
        /// Only null or empty counts as invalid; a whitespace-only ReferenceTwo passes.
        /// </summary>
        private static bool Ref2IsInvalid(StatusChange statusChange) {
            bool isInvalid = false;
            if (string.IsNullOrEmpty(statusChange.Manifest.ReferenceTwo)) {
                isInvalid = true;
            }
            return isInvalid;
        }
        
        /// <summary>
        /// Controls are looked up by name in content, and any control that is missing is skipped.
        /// Editing is offered only while the job's current status is not a complete status.
        /// </summary>
        public static void UpdateViewManifestPageUI(View content, Manifest manifest) {
            try {
                if (((Application.CompanyId == COMPANY_ID) 
                            && (content != null))) {
                    if (((string.IsNullOrEmpty(manifest.CustomerReference) 
                                || (manifest.CustomerReference == NO_VEHICLE_LABEL)) 
                                && !manifest.CurrentStatus.IsCompleteStatus)) {
                        Label lblOrderNumberAmend = content.FindByName<Label>("labelOrderNumberAmend");
                        if ((lblOrderNumberAmend != null)) {
                            lblOrderNumberAmend.IsVisible = true;
                        }
                        SetupAmendableViews(content, "stackOrderNumber", "gridUpdateOrderNumber");
                    }
                    if ((string.IsNullOrEmpty(manifest.ReferenceTwo) 
                                && !manifest.CurrentStatus.IsCompleteStatus)) {
                        Label lblRef2Amend = content.FindByName<Label>("labelRef2Amend");
                        if ((lblRef2Amend != null)) {
                            lblRef2Amend.IsVisible = true;
                        }
                        SetupAmendableViews(content, "stackRef2", "gridUpdateRef2");
                    }
                    // The buttons are wired whether or not the values are invalid. BindingContext
                    // carries the manifest, so the shared static handlers can tell which job was
                    // clicked.
                    Button btnUpdateOrderNumber = content.FindByName<Button>("buttonUpdateOrderNumber");
                    if ((btnUpdateOrderNumber != null)) {
                        btnUpdateOrderNumber.BindingContext = manifest;
                        // Removing the handler before adding it keeps one subscription when this
                        // method runs again for the same page. Without it, one click would run the
                        // handler several times and queue duplicate amendments.
                        btnUpdateOrderNumber.Clicked -= ButtonUpdateOrderNumber_Clicked;
                        btnUpdateOrderNumber.Clicked += ButtonUpdateOrderNumber_Clicked;
                    }
                    Button btnUpdateRef2 = content.FindByName<Button>("buttonUpdateRef2");
                    if ((btnUpdateRef2 != null)) {
                        btnUpdateRef2.BindingContext = manifest;
                        btnUpdateRef2.Clicked -= ButtonUpdateRef2_Clicked;
                        btnUpdateRef2.Clicked += ButtonUpdateRef2_Clicked;
                    }
                }
            }
            catch (Exception e) {
                ErrorLogger.WriteLog(e);
            }
        }
        
        /// <summary>
        /// Adds a double-tap recognizer to the named stack. The grid is looked up only when the tap
        /// happens, and nothing is added if the stack is missing. The recognizer is cleared again
        /// by ProcessAmendment after a successful save.
        /// </summary>
        private static void SetupAmendableViews(View content, string stackLayoutName, string gridName) {
            StackLayout stack = content.FindByName<StackLayout>(stackLayoutName);
            if ((stack != null)) {
                stack.GestureRecognizers.Add(new TapGestureRecognizer {
                            NumberOfTapsRequired = 2, Command = new Command(// Double Tap
                            () => {
                                try {
                                    Grid grid = content.FindByName<Grid>(gridName);
                                    if ((grid != null)) {
                                        // The queued delegate has its own try/catch, so a failure
                                        // while toggling visibility is logged.
                                        CurrentDispatcher.BeginInvoke(new Action(delegate {
                                                    try {
                                                        stack.IsVisible = false;
                                                        grid.IsVisible = true;
                                                    }
                                                    catch (Exception ex) {
                                                        ErrorLogger.WriteLog(ex);
                                                    }
                                                }));
                                    }
                                } 
                                catch (Exception e) {
                                    ErrorLogger.WriteLog(e);
                                }
                            })});
            }
        }
        
        /// <summary>
        /// Validates the value already held in manifest.CustomerReference and rejects empty and
        /// NO_VEHICLE_LABEL. After a Yes answer, it queues a JobAmendment and a ManifestAmendment,
        /// both keyed "CustRef", with no stage amendment. Because the handler is async void, its
        /// try/catch is what keeps exceptions, including those after the await, from escaping.
        /// </summary>
        private static async void ButtonUpdateOrderNumber_Clicked(object sender, EventArgs e) {
            try {
                Button buttonUpdateOrderNumber = sender as Button;
                if ((buttonUpdateOrderNumber != null)) {
                    Manifest manifest = buttonUpdateOrderNumber.BindingContext as Manifest;
                    if ((manifest != null)) {
                        if (string.IsNullOrEmpty(manifest.CustomerReference)) {
                            MessageWindow.Show("Order number cannot be empty", "Error", MessageWindowIconEnum.Error);
                            return;
                        }
                        if ((manifest.CustomerReference == NO_VEHICLE_LABEL)) {
                            MessageWindow.Show(string.Format("Order number cannot be {0}", NO_VEHICLE_LABEL), "Error", MessageWindowIconEnum.Error);
                            return;
                        }
                        if (((await MessageWindow.ShowAsync("Update Order Number", string.Format("Are you sure you want to update the order number to {0}?", manifest.CustomerReference), MessageWindowButtonEnum.YesNo)) == MessageWindow.ResultYes)) {
                            // Passing true for removeTapGesture stops the double-tap from
                            // reopening the editor once the value is saved.
                            ProcessAmendment(buttonUpdateOrderNumber, manifest, new JobAmendment {CompanyId = manifest.CompanyId, AmendedByCompany = manifest.TakenBy, AmendedByUser = Application.UserName, AmendedDatetime = DateTime.Now, FieldsToAmend = new NameValueItemCollection {new NameValueItem {Key = "CustRef", Value = manifest.CustomerReference}}, IsWebAmendment = true, JobGuid = manifest.JobId, StageGuid = manifest.StageId, UpdateManifest = false, IsNew = true}, new ManifestAmendment {JobGuid = manifest.JobId, FieldsToAmend = new NameValueItemCollection {new NameValueItem {Key = "CustRef", Value = manifest.CustomerReference}}}, null, "stackOrderNumber", "gridUpdateOrderNumber", true);
                            // The label is found from the button's grandparent element, so the
                            // button must stay two levels below the container that holds the
                            // label.
                            Label lblOrderNumberAmend = buttonUpdateOrderNumber.Parent.Parent.FindByName<Label>("labelOrderNumberAmend");
                            if ((lblOrderNumberAmend != null)) {
                                lblOrderNumberAmend.IsVisible = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                ErrorLogger.WriteLog(ex);
            }
        }
        
        /// <summary>
        /// Same flow as the order-number handler, but it uses field key "Ref2". Only an empty
        /// ReferenceTwo is rejected here; there is no placeholder check.
        /// </summary>
        private static async void ButtonUpdateRef2_Clicked(object sender, EventArgs e) {
            try {
                Button buttonUpdateRef2 = sender as Button;
                if ((buttonUpdateRef2 != null)) {
                    Manifest manifest = buttonUpdateRef2.BindingContext as Manifest;
                    if ((manifest != null)) {
                        if (string.IsNullOrEmpty(manifest.ReferenceTwo)) {
                            MessageWindow.Show("Chassis number cannot be empty", "Error", MessageWindowIconEnum.Error);
                            return;
                        }
                        if (((await MessageWindow.ShowAsync("Update Chassis Number", string.Format("Are you sure you want to update the chassis number to {0}?", manifest.ReferenceTwo), MessageWindowButtonEnum.YesNo)) == MessageWindow.ResultYes)) {
                            ProcessAmendment(buttonUpdateRef2, manifest, new JobAmendment {CompanyId = manifest.CompanyId, AmendedByCompany = manifest.TakenBy, AmendedByUser = Application.UserName, AmendedDatetime = DateTime.Now, FieldsToAmend = new NameValueItemCollection {new NameValueItem {Key = "Ref2", Value = manifest.ReferenceTwo}}, IsWebAmendment = true, JobGuid = manifest.JobId, StageGuid = manifest.StageId, UpdateManifest = false, IsNew = true}, new ManifestAmendment {JobGuid = manifest.JobId, FieldsToAmend = new NameValueItemCollection {new NameValueItem {Key = "Ref2", Value = manifest.ReferenceTwo}}}, null, "stackRef2", "gridUpdateRef2", true);
                            Label lblRef2Amend = buttonUpdateRef2.Parent.Parent.FindByName<Label>("labelRef2Amend");
                            if ((lblRef2Amend != null)) {
                                lblRef2Amend.IsVisible = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                ErrorLogger.WriteLog(ex);
            }
        }
        
        /// <summary>
        /// Queues each non-null amendment in the order job, stage, manifest, then saves the
        /// manifest. All of this is committed in one transaction, so either everything persists or
        /// it is rolled back together. Finish runs in the finally block on every path.
        /// </summary>
        private static void ProcessAmendment(Button button, Manifest manifest, JobAmendment jobAmendment, ManifestAmendment manifestAmendment, Pelratia.AdvancedServices.Jobs.JobStageAmendment stageAmendment, string stackLayoutName, string gridName, bool removeTapGesture) {
            using (TransactionCoordinator transactionCoordinator = TransactionCoordinator.NewTransactionCoordinator()) {
                try {
                    transactionCoordinator.BeginTransaction();
                    if ((jobAmendment != null)) {
                        BatchItem.QueueSyncEntry(jobAmendment, transactionCoordinator.Transaction);
                    }
                    if ((stageAmendment != null)) {
                        BatchItem.QueueSyncEntry(stageAmendment, transactionCoordinator.Transaction);
                    }
                    if ((manifestAmendment != null)) {
                        BatchItem.QueueSyncEntry(manifestAmendment, transactionCoordinator.Transaction);
                    }
                    // The manifest must be enlisted before Save so that its save joins the same
                    // transaction as the queued entries.
                    manifest.AddToTransaction(transactionCoordinator.Transaction);
                    manifest.Save();
                    transactionCoordinator.Commit();
                    // This inner try keeps UI failures after Commit away from the outer catch.
                    // Without it, such a failure would roll back an already committed transaction
                    // and show the error message for an update that actually saved.
                    try {
                        MessageWindow.Show("The update has been saved and queued for upload", "Update Completed", MessageWindowIconEnum.Information);
                        // The stack and grid are looked up from the button's grandparent, not from
                        // the page content, so this depends on the same layout nesting as the
                        // handlers.
                        StackLayout stack = button.Parent.Parent.FindByName<StackLayout>(stackLayoutName);
                        Grid grid = button.Parent.Parent.FindByName<Grid>(gridName);
                        if (((stack != null) 
                                    && (grid != null))) {
                            CurrentDispatcher.BeginInvoke(new Action(delegate {
                                        try {
                                            grid.IsVisible = false;
                                            stack.IsVisible = true;
                                            stack.HorizontalOptions = LayoutOptions.End;
                                        }
                                        catch (Exception ex) {
                                            ErrorLogger.WriteLog(ex);
                                        }
                                    }));
                        }
                        // Clear removes every recognizer on the stack, not only the double-tap
                        // added by SetupAmendableViews.
                        if ((removeTapGesture 
                                    && (stack != null))) {
                            stack.GestureRecognizers.Clear();
                        }
                    }
                    catch (Exception ex) {
                        ErrorLogger.WriteLog(ex);
                    }
                    return;
                }
                catch (Exception e) {
                    transactionCoordinator.Rollback();
                    ErrorLogger.WriteLog(e);
                    MessageWindow.Show("An error occurred and the update could not be completed. Please try again and, if the problem persists, please contact Pelratia Support (+44 20 7946 0000) so that we can investigate.", "Error", MessageWindowIconEnum.Error);
                    return;
                }
                finally {
                    transactionCoordinator.Finish();
                }
            }
        }
        
        /// <summary>
        /// Uses the first definition that targets Expenses; when there is none, it returns the
        /// not-completed message. Results by case: fuel recorded with fuelInclusive set gives the
        /// all-recorded message. Fuel recorded, fuelInclusive empty and no attachments asks for
        /// receipt photos. Fuel recorded, fuelInclusive empty and attachments present returns "".
        /// No fuel with fuelInclusive empty asks for confirmation, and no fuel with fuelInclusive
        /// set returns "".
        /// </summary>
        public static string CheckQuestionnaireAgainstStatus(string fuelInclusive, IEnumerable<Definition> definitionCollection) {
            string message = "";
            Definition definition = definitionCollection.Where(o => (o.TargetType == TargetType.Expenses)).FirstOrDefault();
            if ((definition != null)) {
                bool fuelLitresValue = false;
                bool fuelLitresAttachmentsExist = false;
                // Searches every group and takes the first question whose upper-cased label
                // matches, so label case does not matter.
                Question fuelLitresQuestion = definition.GroupCollection.SelectMany(o => o.QuestionCollection, (o, p) => new {o, p}).Where(a => (a.p.Label.ToUpper() == CASH_FUEL_LITRES_QUESTION)).Select(a => a.p).FirstOrDefault();
                if ((fuelLitresQuestion != null)) {
                    double dblFuelLitresValue = 0;
                    // TryParse leaves 0 when the text is null or unparseable, and it uses the
                    // current culture. So "12.5" gives true, while "abc", "0" and negative amounts
                    // all count as no fuel.
                    double.TryParse(fuelLitresQuestion.ResponseItem?.TextResponse, out dblFuelLitresValue);
                    fuelLitresValue = (dblFuelLitresValue > 0);
                    // When ResponseItem or its attachments are null, the lifted comparison is
                    // false, so no attachments are assumed.
                    fuelLitresAttachmentsExist = (fuelLitresQuestion.ResponseItem?.ResponseItemAttachments?.Count > 0);
                }
                Question fuelMoneyQuestion = definition.GroupCollection.SelectMany(o => o.QuestionCollection, (o, p) => new {o, p}).Where(a => (a.p.Label.ToUpper() == CASH_FUEL_MONEY_QUESTION)).Select(a => a.p).FirstOrDefault();
                if ((fuelMoneyQuestion != null)) {
                    double dblFuelMoneyValue = 0;
                    double.TryParse(fuelMoneyQuestion.ResponseItem?.TextResponse, out dblFuelMoneyValue);
                    // The flag is OR'ed, so a positive money amount alone counts as fuel recorded.
                    // The same holds for attachments on either question.
                    fuelLitresValue = (fuelLitresValue || (dblFuelMoneyValue > 0));
                    fuelLitresAttachmentsExist = (fuelLitresAttachmentsExist || (fuelMoneyQuestion.ResponseItem?.ResponseItemAttachments?.Count > 0));
                }
                if (fuelLitresValue) {
                    if (!string.IsNullOrEmpty(fuelInclusive)) {
                        message = "ALL FUEL AMOUNTS HAVE BEEN RECORDED AND RECEIPTS PHOTOGRAPHED - PLEASE REVIEW";
                    }
                    else {
                        if ((!fuelLitresAttachmentsExist)) {
                            message = "PHOTOGRAPH RECEIPTS FOR FUEL - PLEASE REVIEW";
                        }
                    }
                }
                else {
                    if (string.IsNullOrEmpty(fuelInclusive)) {
                        message = "I CONFIRM NO FUEL WAS ADDED TO THIS VEHICLE - PLEASE REVIEW";
                    }
                }
            }
            else {
                message = "Expenses questionnaire has not been completed.";
            }
            return message;
        }
    }
}
