/*
 * Base view model for the steps of an inspection. It holds the workflow mode and the shared
 * InspectionDataWrapper, and builds the two header strings from that mode and the current
 * selections. It validates single questions and reports whether any response in the current
 * definition or its child definition has changed. Setting IsBusy to false raises a CloseView
 * action named "EndUpload" ahead of the IsBusy notification. RefreshBindings is an empty hook for
 * subclasses.
 */
using System;
using System.ComponentModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Pelratia.AdvancedServices;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    /// <summary>
    /// The base class for the view models of the inspections process
    /// </summary>
    public class InspectionBaseModel : BaseView
    {
        public InspectionBaseModel()
        {

        }

        public override void Initialize()
        {
            base.Initialize();
        }

        #region Properties
        /// <summary>
        /// the mode of the current inspection worflow
        /// </summary>
        InspectionWorkflowMode workflowMode;
        /// <summary>
        /// The setter raises only "WorkflowMode"; DisplayTitle and InspectionTitle depend on the
        /// mode but get no notification of their own here.
        /// </summary>
        public InspectionWorkflowMode WorkflowMode
        {
            set
            {
                workflowMode = value;
                OnPropertyChanged("WorkflowMode");
            }
            get { return workflowMode; }
        }
        /// <summary>
        /// hide/show the notification area
        /// </summary>
        private bool notificationVisibility;
        public bool NotificationVisibility
        {
            get { return notificationVisibility; }
            set
            {
                notificationVisibility = value;
                OnPropertyChanged("NotificationVisibility");
            }
        }

        /// <summary>
        /// hide/show the loading icon
        /// </summary>
        private bool isBusy;
        /// <summary>
        /// The setter is private, so only this class changes the flag. Every assignment of false
        /// raises the "EndUpload" close action, even when the value was already false.
        /// </summary>
        public bool IsBusy
        {
            get { return isBusy; }
            private set
            {
                isBusy = value;
                if (!isBusy) // if busy is now false, then data has finished uploading
                {
                    OnActionCompleted(ViewActionType.CloseView, "EndUpload");
                }
                OnPropertyChanged("IsBusy");
            }
        }

        /// <summary>
        /// hide/show the processing data icon
        /// </summary>
        private bool isProcessingData;
        public bool IsProcessingData
        {
            get { return isProcessingData; }
            set
            {
                isProcessingData = value;
                OnPropertyChanged("IsProcessingData");
            }
        }

        /// <summary>
        /// the first part of the header above each step/view
        /// </summary>
        public string DisplayTitle
        {
            // Maps each mode to a fixed header; an unlisted mode gives "". This getter has no
            // try/catch, so a null SelectedVehicle in AdditionalTrailer mode throws to the caller.
            get
            {
                switch (WorkflowMode)
                {
                    case InspectionWorkflowMode.Vehicle:
                        return "Vehicle Information";
                    case InspectionWorkflowMode.Trailer:
                        return "Trailer Information";
                    case InspectionWorkflowMode.Driver:
                        return "Driver Information";
                    case InspectionWorkflowMode.AdditionalTrailer:
                        // AdditionalTrailer mode reads the vehicle's registration, not the
                        // trailer's: registration "AB12" gives "AB12 Inspection".
                        return InspectionData.SelectedVehicle.Registration + " Inspection";
                    case InspectionWorkflowMode.SignOff:
                        return "Sign and Submit";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// the second part of the header above each step/view
        /// </summary>
        public string InspectionTitle
        {
            get
            {
                try
                {
                    // For vehicle and trailer, Description is used when IsNew is true and
                    // Registration otherwise, upper-cased. An existing vehicle with registration
                    // "ab12cd" gives "AB12CD Inspection". Both driver arms give the upper-cased
                    // DriverName.
                    switch (WorkflowMode)
                    {
                        case InspectionWorkflowMode.Vehicle:
                            return InspectionData.SelectedVehicle.IsNew ? InspectionData.SelectedVehicle.Description.ToUpper() + " Inspection" : InspectionData.SelectedVehicle.Registration.ToUpper() + " Inspection";
                        case InspectionWorkflowMode.Trailer:
                            return InspectionData.SelectedTrailer.IsNew ? InspectionData.SelectedTrailer.Description.ToUpper() + " Inspection" : InspectionData.SelectedTrailer.Registration.ToUpper() + " Inspection";
                        case InspectionWorkflowMode.Driver:
                            return InspectionData.SelectedDriver.IsNew ? InspectionData.SelectedDriver.DriverName.ToUpper() + " Inspection" : InspectionData.SelectedDriver.DriverName.ToUpper() + " Inspection";
                        case InspectionWorkflowMode.AdditionalTrailer:
                            // This branch is not upper-cased and adds "(optional trailer)" after
                            // "Inspection".
                            return InspectionData.SelectedTrailer.Registration + " Inspection (optional trailer)";                    
                        case InspectionWorkflowMode.SignOff:
                        default:
                            return "";
                    }

                }
                catch (Exception ex)
                {
                    // A missing selection or a null field throws here; the error is logged and the
                    // header part is left empty.
                    ErrorLogger.WriteLog(ex);
                    return "";
                }
            }
        }

        /// <summary>
        /// shortcut to environmental data used to build the UI and perform inspections
        /// </summary>
        InspectionDataWrapper inspectionData;
        /// <summary>
        /// The wrapper is supplied from outside and shared by the steps; assigning it raises no
        /// property change.
        /// </summary>
        public InspectionDataWrapper InspectionData
        {
            set
            {
                inspectionData = value;
            }
            get
            {
                return inspectionData;
            }
        }

        /// <summary>
        /// to prevent forward movement, the collection of invalid questions when moving forwards is stored
        /// </summary>
        QuestionCollection invalidQuestionCollection = new QuestionCollection();
        /// <summary>
        /// Read-only reference to a collection that is created once; its contents are filled
        /// elsewhere, and ThrowValidationError reads the first entry.
        /// </summary>
        public QuestionCollection InvalidQuestionCollection
        {
            get { return invalidQuestionCollection; }
        }
        #endregion Properties

        #region methods
        /// <summary>
        /// The message shown is the first error of the first invalid question in
        /// InvalidQuestionCollection, not one taken from the error argument. An empty collection
        /// throws an index error, which is logged and shows nothing.
        /// </summary>
        private async void ThrowValidationError(BusinessError error)
        {

            try
            {
                string message = InvalidQuestionCollection[0].Errors[0].Message;

                await MessageWindow.ShowAsync(message, "Error", MessageWindowIconEnum.Warning);

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Clears earlier errors first, so repeated validation does not pile them up. A required
        /// question gets the presence check, plus the range check for doubles. Other type checks
        /// run only on optional questions.
        /// </summary>
        private void ValidateQuestion(Question q)
        {
            try
            {
                q.Errors.Clear();

                if (q.IsRequired)
                {
                    if (!IsRequiredInputPresent(q.ResponseItem, q.InputType))
                    {
                        q.AddBrokenBusinessRule(new BusinessError(q.ResponseItem, "Response", String.Format("{0} - requires a response", q.Label)));
                    }
                    else if (q.InputType == InputType.Double && (q.ResponseItem.NumericResponse > q.RangeMax || q.ResponseItem.NumericResponse < q.RangeMin))
                    {
                        // The range check runs only after presence succeeds. With RangeMin 0,
                        // RangeMax 10 and a response of 12, this adds "Label - Answer must be
                        // between 0 and 10".
                        q.AddBrokenBusinessRule(new BusinessError(q.ResponseItem, "Response", String.Format("{0} - Answer must be between {1} and {2}", q.Label, q.RangeMin, q.RangeMax)));
                    }
                }
                else
                {
                    switch (q.InputType)
                    {
                        case InputType.Boolean:
                            break;
                        // An optional integer may be left empty. A text response with no
                        // NumericResponse set adds the "only numbers are allowed" error.
                        case InputType.Integer:
                            // An optional integer question may be left empty; a text response that
                            // gives no NumericResponse is reported as "only numbers are allowed".
                            if (!string.IsNullOrEmpty(q.ResponseItem.TextResponse) && q.ResponseItem.NumericResponse == null)
                            {
                                q.AddBrokenBusinessRule(new BusinessError(q.ResponseItem, "Response", String.Format("{0} - only numbers are allowed", q.Label)));
                            }
                            break;
                        case InputType.Double:
                            // Comparisons with a null NumericResponse are false both ways, so an
                            // empty optional double passes, while 12 against a 0–10 range fails.
                            if (q.ResponseItem.NumericResponse > q.RangeMax || q.ResponseItem.NumericResponse < q.RangeMin)
                            {
                                q.AddBrokenBusinessRule(new BusinessError(q.ResponseItem, "Response", String.Format("{0} - Answer must be between {1} and {2}", q.Label, q.RangeMin, q.RangeMax)));
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Starts from true, so input types not listed and any exception count as present. List
        /// questions need an AnswerId, Boolean needs a SelectedAnswer, numeric types need a
        /// NumericResponse and Text needs non-empty text.
        /// </summary>
        private bool IsRequiredInputPresent(ResponseItem response, InputType inputType)
        {
            bool valid = true;
            try
            {
                switch (inputType)
                {
                    case InputType.List:
                        if (response.AnswerId == null)
                            valid = false;
                        break;
                    case InputType.Boolean:
                        if (response.SelectedAnswer == null)
                            valid = false;
                        break;
                    case InputType.Integer:
                        if (response.NumericResponse == null)
                            valid = false;
                        break;
                    case InputType.Double:
                        if (response.NumericResponse == null)
                            valid = false;
                        break;
                    case InputType.Text:
                        if (string.IsNullOrEmpty(response.TextResponse))
                            valid = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return valid;
        }
        #endregion methods

        #region BaseView methods
        /// <summary>
        /// Scans every question's ResponseItem in the current definition and then in the child
        /// definition, returning true at the first dirty one. Any exception, including one from a
        /// null InspectionData or CurrentDefinition, is logged and reported as not dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                try
                {
                    if (inspectionData.CurrentDefinition != null)
                    {
                        foreach (QuestionGroup group in inspectionData.CurrentDefinition.GroupCollection)
                        {
                            foreach (Question q in group.QuestionCollection)
                            {
                                if (q.ResponseItem.IsDirty)
                                    return true;
                            }
                        }
                    }

                    if (inspectionData.CurrentDefinition.ChildDefinition != null)
                    {
                        foreach (QuestionGroup group in inspectionData.CurrentDefinition.ChildDefinition.GroupCollection)
                        {
                            foreach (Question q in group.QuestionCollection)
                            {
                                if (q.ResponseItem.IsDirty)
                                    return true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                return false;
            }
        }
        #endregion BaseView methods

        /// <summary>
        /// Forwards any property change of the sender to RefreshBindings, so a subclass override
        /// decides what to re-read.
        /// </summary>
        private void InspectionData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RefreshBindings();
        }

        /// <summary>
        /// Empty here; subclasses override it to refresh their own bindings.
        /// </summary>
        public virtual void RefreshBindings()
        {
            //implement in subclasses
        }

    }
}
