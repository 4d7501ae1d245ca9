/*
 * Applies job rules for two company ids. It summarises questionnaire answers, checks status
 * changes that need proof documents, lets drivers amend a job's order number or delivery date from
 * the manifest view, and builds an extra re-inspection question. StatusChangesAreValid reports its
 * result through the shared static StatusErrorMessage, so callers read that message after the call
 * and before the next call resets it. UpdateViewManifestPageUI finds named views in the page, adds
 * double-tap gestures and attaches button handlers. Each handler reads its Manifest from the
 * button's BindingContext set there, then passes amendments to ProcessAmendment. ProcessAmendment
 * queues them for sync and saves the manifest in one transaction, then swaps the edit grid back to
 * the read-only stack. Every public method except the question builder catches and logs its
 * exceptions and returns a default instead of throwing.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;
using Environment = System.Environment;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// Rules for two companies that share the same behaviour. Jobs whose order number is empty or
    /// "TBC" are treated as not yet having a valid order number.
    /// </summary>
    public static class CyroRia
    {
        /// <summary>
        /// UpdateViewManifestPageUI and StatusChangesAreValid compare Application.CompanyId against
        /// this id and the next one; either match turns the rules on.
        /// </summary>
        public const int COMPANY_ID = 26360;
        public const int WEIGHTLIFTER_COMPANY_ID = 132079;

        /// <summary>
        /// An order number equal to this placeholder is treated the same as an empty one. It counts
        /// as invalid, and it makes the order number amendable.
        /// </summary>
        private const string NO_VEHICLE_LABEL = "TBC";
        private const string SPEEDOMETER_START_LABEL = "Speedo Start";
        private const string SPEEDOMETER_END_LABEL = "Speedo End";

        /// <summary>
        /// This is the questionnaire code that JobsHaveExpenses passes to
        /// ResponseCollection.FillBySubjectGuids to find a job's expenses responses.
        /// </summary>
        public const string EXPENSES_QUESTIONNAIRE_CODE_MESSAGE = "EXPENSES";
        public const string INVALID_ORDER_NUMBER_MESSAGE = "Order number on job {0} is invalid";
        /// <summary>
        /// The job number fills {0}. Each warning gets a newline when it is appended, so several
        /// jobs without expenses give one line each.
        /// </summary>
        public const string NO_EXPENSES_MESSAGE = "Job {0}. Have you inputted all expenses?";

        /// <summary>
        /// True as soon as any answered question has a defect or a non-empty text answer. The inner
        /// break only leaves the question loop, so the outer check is needed to stop scanning
        /// further groups.
        /// </summary>
        public static bool DisplayQuestionnaireSummary(Definition definition)
        {
            // Starts false, so a definition with no groups, or with no answered questions, returns
            // false.
            bool display = false;

            try
            {
                foreach (QuestionGroup group in definition.GroupCollection)
                {
                    foreach (Question question in group.QuestionCollection)
                    {
                        // A question without a ResponseItem is unanswered and never counts.
                        if (question.ResponseItem != null)
                        {
                            if (question.ResponseItem.DefectLevel > 0)
                            {
                                display = true;
                                break;
                            }

                            // Only Textbox and nTextBox answers count as text. These are the same
                            // conditions under which GenerateQuestionnaireSummary writes a line,
                            // so this returns true exactly when the summary would have at least
                            // one line.
                            if (question.InputType == InputType.Textbox || question.InputType == InputType.nTextBox)
                            {
                                if (string.IsNullOrEmpty(question.ResponseItem.TextResponse) == false)
                                {
                                    display = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (display)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // display is set to true only just before both loops are left, so any exception
                // here (for example a null definition or collection) is logged and false is
                // returned.
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }

            return display;
        }

        /// <summary>
        /// One line per defect or text answer, separated by newlines. Defect lines also show the
        /// level, except in the manifest hub app, which shows the label and text only. If anything
        /// throws, returns "" and discards the partial text.
        /// </summary>
        public static string GenerateQuestionnaireSummary(Definition definition)
        {
            string summary = "";

            try
            {
                // A newline is written before every line except the first, so the text has no
                // leading or trailing newline. For example, two defects give "A: x - Low" and "B:
                // y - High" joined by a single newline.
                bool isFirst = true;
                StringBuilder builder = new StringBuilder();

                foreach (QuestionGroup group in definition.GroupCollection)
                {
                    foreach (Question question in group.QuestionCollection)
                    {
                        if (question.ResponseItem != null)
                        {
                            // A defect answer takes priority, so a text question with a defect is
                            // listed once, with its level.
                            if (question.ResponseItem.DefectLevel > 0)
                            {
                                if (!isFirst)
                                {
                                    builder.Append(Environment.NewLine);
                                }
                                // Stays empty in the app excluded by the identifier check below,
                                // so the line ends right after the text answer.
                                string strlevel = "";
                                if (ClientDataCache.ApplicationIdentifier != "com.pelratia.advancedservices.manifesthub")
                                {
                                    // Only positive levels reach this switch. Level 1 maps to Low,
                                    // 2 to Medium and 3 to High, and any other value, such as 4,
                                    // maps to Unknown.
                                    switch (question.ResponseItem.DefectLevel)
                                    {
                                        case 1:
                                            strlevel = " - Low";
                                            break;
                                        case 2:
                                            strlevel = " - Medium";
                                            break;
                                        case 3:
                                            strlevel = " - High";
                                            break;
                                        default:
                                            strlevel = " - Unknown";
                                            break;
                                    }
                                }
                                // For example, Label "Tyres", TextResponse "worn" and level 2 give
                                // "Tyres: worn - Medium". A null TextResponse formats as empty,
                                // giving "Tyres:  - Medium".
                                builder.Append(string.Format("{0}: {1}{2}", question.ResponseItem.Label, question.ResponseItem.TextResponse, strlevel));
                                isFirst = false;
                            }
                            else if (question.InputType == InputType.Textbox || question.InputType == InputType.nTextBox)
                            {
                                if (!string.IsNullOrEmpty(question.ResponseItem.TextResponse))
                                {
                                    if (!isFirst)
                                    {
                                        builder.Append(Environment.NewLine);
                                    }

                                    // For example, the WIPNumber question from
                                    // GenerateReInspectionAdditionalQuestions answered "42" gives
                                    // "WIPNumber: 42", because its DefectLevel of -1 skips the
                                    // defect branch.
                                    builder.Append(string.Format("{0}: {1}", question.ResponseItem.Label, question.ResponseItem.TextResponse));
                                    isFirst = false;
                                }
                            }
                        }
                    }
                }

                summary = builder.ToString();
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }

            return summary;
        }

        /// <summary>
        /// Shared static state. StatusChangesAreValid resets it to null on every call. After a
        /// false result it holds only the order-number error. After a true result it holds null or
        /// one warning line per job without expenses.
        /// </summary>
        public static string StatusErrorMessage { get; set; }

        /// <summary>
        /// Runs only when the status needs proof documents. An invalid order number fails
        /// validation and stops at that job. Missing expenses only add a warning to
        /// StatusErrorMessage and never fail. Errors are logged and treated as valid, so completion
        /// is not blocked.
        /// </summary>
        public static bool StatusChangesAreValid(IEnumerable<StatusChange> statusChangeCollection, JobStatus selectedStatus)
        {
            // Starts true, so another company, a status without proof documents, or an empty
            // collection all return true and leave the message null.
            bool valid = true;

            try
            {
                StatusErrorMessage = null;

                if (Application.CompanyId == COMPANY_ID || Application.CompanyId == WEIGHTLIFTER_COMPANY_ID)
                {
                    // A status with ProofType.None skips both checks.
                    if (selectedStatus.ProofDocumentRequiredType != ProofType.None)
                    {
                        foreach (StatusChange statusChange in statusChangeCollection)
                        {
                            // The order number is checked before expenses. The first job with an
                            // invalid order number ends the loop, and later jobs are not checked
                            // at all.
                            if (OrderNumberIsInvalid(statusChange))
                            {
                                // Plain assignment replaces any expense warnings gathered for
                                // earlier jobs. For example, if job 1 lacks expenses and job 2 has
                                // order number "TBC", the message is only "Order number on job 2
                                // is invalid".
                                StatusErrorMessage = String.Format(INVALID_ORDER_NUMBER_MESSAGE, statusChange.Manifest.JobNumber);
                                valid = false;
                                break;
                            }
                            if (!JobsHaveExpenses(statusChange))
                            {
                                // Appended with += because several jobs may lack expenses. The
                                // message starts null, and string concatenation treats null as
                                // empty.
                                StatusErrorMessage += String.Format(NO_EXPENSES_MESSAGE, statusChange.Manifest.JobNumber) + Environment.NewLine;
                                valid = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
                // StatusErrorMessage keeps whatever was written before the exception, so it may
                // hold part of the warnings.
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// Returns true when the order number (customer reference) is missing or still the "TBC"
        /// placeholder.
        /// </summary>
        private static bool OrderNumberIsInvalid(StatusChange statusChange)
        {
            bool valid = false;

            // The comparison is exact and case-sensitive, so "tbc" or " TBC" counts as valid. A
            // value made only of spaces also passes, because IsNullOrEmpty does not trim.
            if (string.IsNullOrEmpty(statusChange.Manifest.CustomerReference) || statusChange.Manifest.CustomerReference == NO_VEHICLE_LABEL)
            {
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// Looks up expenses questionnaire responses for this job and stage. No responses, or a
        /// null result, counts as no expenses.
        /// </summary>
        private static bool JobsHaveExpenses(StatusChange statusChangeCollection)
        {
            bool valid = true;

            // The manifest's job id and stage id are passed to the lookup together with the
            // expenses questionnaire code.
            ResponseCollection responses = ResponseCollection.FillBySubjectGuids(EXPENSES_QUESTIONNAIRE_CODE_MESSAGE, statusChangeCollection.Manifest.JobId,
                statusChangeCollection.Manifest.StageId);

            if (responses == null || responses.Count == 0)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Lets drivers double-tap to amend the order number (only while it is missing or "TBC")
        /// and the delivery date (only while the job is not complete). The date picker is limited
        /// to today and tomorrow.
        /// </summary>
        public static void UpdateViewManifestPageUI(View content, Manifest manifest)
        {
            try
            {
                if (Application.CompanyId == COMPANY_ID || Application.CompanyId == WEIGHTLIFTER_COMPANY_ID)
                {
                    // A null content does nothing. A null manifest throws when it is first read
                    // below, and that exception is only logged.
                    if (content != null)
                    {
                        // The double tap for the order number is added only here. The order-number
                        // button handler below is attached in every case.
                        if (string.IsNullOrEmpty(manifest.CustomerReference) || manifest.CustomerReference == NO_VEHICLE_LABEL)
                        {
                            if (manifest.CurrentStatus.IsCompleteStatus == false)
                            {
                                // The label is shown here and hidden again by
                                // ButtonUpdateOrderNumber_Clicked after a confirmed update.
                                Label amendLabel = content.FindByName<Label>("labelOrderNumberAmend");
                                if (amendLabel != null)
                                {
                                    amendLabel.IsVisible = true;
                                }

                                SetupAmendableViews(content, "stackOrderNumber", "gridUpdateOrderNumber");
                            }
                        }

                        Button updateOrderNumberButton = content.FindByName<Button>("buttonUpdateOrderNumber");

                        if (updateOrderNumberButton != null)
                        {
                            // The handlers are static, so the BindingContext set here is the only
                            // way they learn which manifest to amend.
                            updateOrderNumberButton.BindingContext = manifest;
                            // Removing the handler before adding it stops repeated calls from
                            // attaching it again and firing the update more than once per tap.
                            updateOrderNumberButton.Clicked -= ButtonUpdateOrderNumber_Clicked;
                            updateOrderNumberButton.Clicked += ButtonUpdateOrderNumber_Clicked;
                        }

                        // A complete job hides the delivery-date amend label and gets no double
                        // tap. Any other job gets the double tap.
                        if (manifest.CurrentStatus.IsCompleteStatus == true)
                        {
                            Label amendLabel = content.FindByName<Label>("labelDeliveryDateAmend");
                            if (amendLabel != null)
                            {
                                amendLabel.IsVisible = false;
                            }
                        }
                        else
                        {
                            SetupAmendableViews(content, "stackDeliveryDate", "gridUpdateDeliveryDate");
                        }

                        Button updateDeliveryDateButton = content.FindByName<Button>("buttonUpdateDeliveryDate");

                        if (updateDeliveryDateButton != null)
                        {
                            updateDeliveryDateButton.BindingContext = manifest;
                            updateDeliveryDateButton.Clicked -= ButtonUpdateDeliveryDate_Clicked;
                            updateDeliveryDateButton.Clicked += ButtonUpdateDeliveryDate_Clicked;
                        }

                        DatePicker datePickerDeliveryDate = content.FindByName<DatePicker>("datePickerDeliveryDate");

                        if (datePickerDeliveryDate != null)
                        {
                            // Both bounds come from DateTime.Now.Date, which is local midnight, so
                            // the range follows the device clock and is recalculated each time
                            // this method runs.
                            datePickerDeliveryDate.MaximumDate = DateTime.Now.Date.AddDays(1);
                            datePickerDeliveryDate.MinimumDate = DateTime.Now.Date;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Each call adds another gesture recogniser. The double tap swaps the read-only stack for
        /// the edit grid on the dispatcher.
        /// </summary>
        private static void SetupAmendableViews(View content, string stackLayoutName, string gridName)
        {
            // If no stack has this name, no gesture is added and nothing changes.
            StackLayout stack = content.FindByName<StackLayout>(stackLayoutName);

            if (stack != null)
            {
                // Requiring two taps means a single tap on the read-only stack does nothing.
                stack.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    NumberOfTapsRequired = 2,
                    Command = new Command(() =>
                    {
                        try
                        {
                            // The grid is looked up when the tap happens, not when the gesture is
                            // set up. If no grid has that name, the tap does nothing.
                            Grid grid = content.FindByName<Grid>(gridName);

                            if (grid != null)
                            {
                                // The queued action runs later, outside the surrounding try, so it
                                // needs its own try to log failures.
                                CurrentDispatcher.BeginInvoke(() =>
                                {
                                    try
                                    {
                                        stack.IsVisible = false;
                                        grid.IsVisible = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                    })
                });
            }
        }

        /// <summary>
        /// This is an async void event handler, so the try around the await keeps exceptions from
        /// escaping the UI event. It checks the manifest's current CustomerReference before asking
        /// for confirmation.
        /// </summary>
        private static async void ButtonUpdateOrderNumber_Clicked(object sender, EventArgs e)
        {
            try
            {
                Button buttonUpdateOrderNumber = sender as Button;
                if (buttonUpdateOrderNumber != null)
                {
                    Manifest manifest = buttonUpdateOrderNumber.BindingContext as Manifest;

                    if (manifest != null)
                    {
                        if (string.IsNullOrEmpty(manifest.CustomerReference))
                        {
                            // Returning here means no confirmation is asked and nothing is queued
                            // or saved.
                            MessageWindow.Show("Order number cannot be empty", "Error", MessageWindowIconEnum.Warning);
                            return;
                        }
                        else if (manifest.CustomerReference == NO_VEHICLE_LABEL)
                        {
                            MessageWindow.Show(string.Format("Order number cannot be {0}", NO_VEHICLE_LABEL), "Error", MessageWindowIconEnum.Warning);
                            return;
                        }
                        else if (await MessageWindow.ShowAsync("Update Order Number", string.Format("Are you sure you want to update the order number to {0}?", manifest.CustomerReference), MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
                        {
                            // The same value is queued twice: as a job amendment under the key
                            // "Ref2", and as a manifest amendment under the key "CustRef".
                            // AmendedByCompany comes from the manifest's TakenBy.
                            JobAmendment jobAmendment = new JobAmendment
                            {
                                CompanyId = manifest.CompanyId,
                                AmendedByCompany = manifest.TakenBy,
                                AmendedByUser = Application.UserName,
                                AmendedDatetime = DateTime.Now,
                                FieldsToAmend = new NameValueItemCollection() { new NameValueItem() { Key = "Ref2", Value = manifest.CustomerReference } },
                                IsWebAmendment = true,
                                JobGuid = manifest.JobId,
                                StageGuid = manifest.StageId,
                                UpdateManifest = false,
                                IsNew = true
                            };

                            ManifestAmendment manifestAmendment = new ManifestAmendment
                            {
                                JobGuid = manifest.JobId,
                                FieldsToAmend =
                                    new NameValueItemCollection()
                                    {
                                        new NameValueItem() {Key = "CustRef", Value = manifest.CustomerReference}
                                    }
                            };

                            // Passing true removes the double tap after a successful save, so the
                            // order number can only be amended once from this view.
                            ProcessAmendment(buttonUpdateOrderNumber, manifest, jobAmendment, manifestAmendment, null, "stackOrderNumber", "gridUpdateOrderNumber", true);

                            // Assumes the label sits two levels above the button in the visual
                            // tree. If that layout changes, the lookup finds nothing or throws,
                            // and the throw is only logged.
                            Label amendLabel = buttonUpdateOrderNumber.Parent.Parent.FindByName<Label>("labelOrderNumberAmend");
                            // ProcessAmendment catches its own errors, so this still runs and
                            // hides the label when the save was rolled back.
                            if (amendLabel != null)
                            {
                                amendLabel.IsVisible = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Unlike the order number, the delivery date has no empty or placeholder check. Its only
        /// limits come from the picker range set in UpdateViewManifestPageUI.
        /// </summary>
        private static async void ButtonUpdateDeliveryDate_Clicked(object sender, EventArgs e)
        {
            try
            {
                Button buttonUpdateDeliveryDate = sender as Button;
                if (buttonUpdateDeliveryDate != null)
                {
                    Manifest manifest = buttonUpdateDeliveryDate.BindingContext as Manifest;

                    if (manifest != null)
                    {
                        // The prompt shows the due date already bound on the manifest, so the
                        // picker has updated it before the driver confirms.
                        if (await MessageWindow.ShowAsync("Update Delivery Date", string.Format("Are you sure you want to update the delivery date to {0}?", DateFunctions.DateTimeString(manifest.Delivery.DueDate)), MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
                        {
                            // GuidId carries the stage id and RefId the job id. CompanyId comes
                            // from the application, not the manifest as in the order-number
                            // amendment. UpdateManifest is true here but false on the order-number
                            // job amendment.
                            JobStageAmendment stageAmendment = new JobStageAmendment
                            {
                                GuidId = manifest.StageId,
                                RefId = manifest.JobId,
                                CompanyId = Application.CompanyId,
                                DeliveryDateTime = manifest.Delivery.DueDate,
                                DeliveryType = 0,
                                AmendedBy = Application.UserName,
                                AmendedByDateTime = DateTime.Now,
                                JobNumber = manifest.JobNumber,
                                UpdateManifest = true,
                                IsWebAmendment = true,
                                IsNew = true
                            };

                            // Passing false keeps the double tap on the delivery date stack, so
                            // the date can be amended again later.
                            ProcessAmendment(buttonUpdateDeliveryDate, manifest, null, null, stageAmendment, "stackDeliveryDate", "gridUpdateDeliveryDate", false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Queues the given amendments and saves the manifest in one transaction. A failure rolls
        /// all of them back and shows an error. UI updates run only after the commit, and their
        /// errors are only logged, so a UI failure never undoes a saved change.
        /// </summary>
        private static void ProcessAmendment(Button button, Manifest manifest, JobAmendment jobAmendment, ManifestAmendment manifestAmendment, JobStageAmendment stageAmendment, string stackLayoutName, string gridName, bool removeTapGesture)
        {
            // The using block disposes the coordinator. Finish in the finally block runs after a
            // commit and after a rollback alike.
            using (TransactionCoordinator transaction = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    // Steps run in this order: begin, queue each non-null amendment, save the
                    // manifest, commit. The queued sync entries and the manifest save therefore
                    // commit or roll back together.
                    transaction.BeginTransaction();

                    if (jobAmendment != null)
                    {
                        BatchItem.QueueSyncEntry(jobAmendment, transaction.Transaction);
                    }

                    if (stageAmendment != null)
                    {
                        BatchItem.QueueSyncEntry(stageAmendment, transaction.Transaction);
                    }

                    if (manifestAmendment != null)
                    {
                        BatchItem.QueueSyncEntry(manifestAmendment, transaction.Transaction);
                    }

                    // The manifest joins the transaction before Save, so its write is part of the
                    // commit and of any rollback.
                    manifest.AddToTransaction(transaction.Transaction);
                    manifest.Save();

                    transaction.Commit();

                    // Once the commit has run, errors here must not reach the outer catch. That
                    // catch would roll back a committed transaction and tell the user the update
                    // failed.
                    try
                    {
                        MessageWindow.Show("The update has been saved and queued for upload", "Update Completed", MessageWindowIconEnum.Information);

                        // Like the order-number handler, this assumes the named views sit two
                        // levels above the button. Both must be found, or the views stay as they
                        // are.
                        StackLayout stack = button.Parent.Parent.FindByName<StackLayout>(stackLayoutName);
                        Grid grid = button.Parent.Parent.FindByName<Grid>(gridName);

                        if (stack != null && grid != null)
                        {
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                try
                                {
                                    grid.IsVisible = false;
                                    stack.IsVisible = true;
                                    stack.HorizontalOptions = LayoutOptions.End;
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                            });
                        }

                        // Clearing the gestures stops the order number from being amended again
                        // after a successful save.
                        if (removeTapGesture && stack != null)
                        {
                            // Clearing removes every recogniser on the stack, including any added
                            // by repeated UpdateViewManifestPageUI calls.
                            stack.GestureRecognizers.Clear();
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }
                catch (Exception ex)
                {
                    // Rolling back discards the queued entries and the manifest save together. The
                    // user is then told to try again.
                    transaction.Rollback();

                    ErrorLogger.WriteLog(ex);
                    MessageWindow.Show("An error occurred and the update could not be completed. Please try again and, if the problem persists, please contact Pelratia Support (+44 20 7946 0000) so that we can investigate.", "Error", MessageWindowIconEnum.Warning);
                }
                finally
                {
                    transaction.Finish();
                }
            }
        }

        /// <summary>
        /// Adds an optional WIPNumber field with no decimals. DefectLevel -1 keeps it out of the
        /// defect branches of the summary. MarkClean makes the new response start unmodified.
        /// </summary>
        public static QuestionGroup GenerateReInspectionAdditionalQuestions()
        {
            // The group is titled "Additional" and holds this single question.
            QuestionGroup group = new QuestionGroup() { Text = "Additional", QuestionCollection = new ObservableCollection<Question>() };

            // RangeMin, RangeMax, IsEnabled and Id are not set here, so the response item copies
            // whatever defaults Question gives them.
            Question question = new Question() { Label = "WIPNumber", InputType = InputType.nTextBox, IsRequired = false, DecimalPlaces = 0 };

            ResponseItem item = new ResponseItem();
            item.CompanyId = Application.CompanyId;
            item.Label = question.Label;
            item.InputType = question.InputType;
            item.MaxDecimals = question.DecimalPlaces;
            item.MinimumRange = question.RangeMin;
            item.MaximumRange = question.RangeMax;
            item.IsRequired = question.IsRequired;
            item.IsEnabled = question.IsEnabled;
            item.QuestionId = question.Id;
            item.DefectLevel = -1;
            // Business rules are set up only after every property has been copied. MarkClean comes
            // last, so the setup itself does not count as a change.
            item.InitializeBusinessRules();
            item.MarkClean();
            // Attaching the item makes the question count as answered, so the summary methods
            // treat a non-empty WIPNumber as a text answer.
            question.ResponseItem = item;

            group.QuestionCollection.Add(question);

            return group;
        }
    }
}
