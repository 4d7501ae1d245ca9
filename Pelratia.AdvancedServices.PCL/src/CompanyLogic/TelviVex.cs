/*
 * Adds weight-editing behaviour to the manifest view, but only when the running company matches
 * COMPANY_ID. UpdateViewManifestPageUI reveals an amend label and adds a double tap that swaps a
 * weight stack for an edit grid when the manifest isn't complete, and binds the update button to
 * the manifest. Clicking the button checks the weight's range, asks for confirmation and builds a
 * JobAmendment holding the rounded weight. ProcessAmendment then queues the amendment and saves
 * the manifest in one transaction before swapping the grid back. Views are found by name strings,
 * such as "stackWeight" and "gridUpdateWeight", that must match the names given in the page
 * layout.
 */
using System;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;


namespace Pelratia.AdvancedServices.CompanyLogic
{
    public static class TelviVex
    {
        #region Members

        /// <summary>
        /// Compared with Core.Application.CompanyId; for any other company,
        /// UpdateViewManifestPageUI leaves the page unchanged.
        /// </summary>
        public const Int32 COMPANY_ID = 130002964;
        #endregion

        #region Methods

        public static void UpdateViewManifestPageUI(View content, Manifest manifest)
        {
            try
            {
                // A null content does nothing; a null manifest, or one with no current status,
                // throws inside the try and is only logged.
                if (Core.Application.CompanyId == COMPANY_ID && content != null)
                {
                    //Set up the gesture for the weight amend
                    if (manifest.CurrentStatus.IsCompleteStatus == false)
                    {
                        // The label is looked up by name, and a missing label is skipped without
                        // error.
                        Label labelWeightAmend = content.FindByName<Label>("labelWeightAmend");
                        if (labelWeightAmend != null)
                        {
                            labelWeightAmend.IsVisible = true;
                        }

                        // Passes the names of the view to double-tap and of the grid it reveals.
                        SetupAmendableViews(content, "stackWeight", "gridUpdateWeight");
                    }

                    // The button is wired whether or not the manifest is complete; only the label
                    // and the double tap depend on the status.
                    Button buttonUpdateWeight = content.FindByName<Button>("buttonUpdateWeight");
                    if (buttonUpdateWeight != null)
                    {
                        // The handler is static and has no other way to reach the manifest, so the
                        // manifest travels on the button's BindingContext and is read back in
                        // ButtonUpdateWeight_Clicked.
                        buttonUpdateWeight.BindingContext = manifest;
                        // Removing before adding keeps exactly one subscription when this method
                        // runs again for the same button; the handler is a static method, so
                        // removal matches the earlier delegate.
                        buttonUpdateWeight.Clicked -= ButtonUpdateWeight_Clicked;
                        buttonUpdateWeight.Clicked += ButtonUpdateWeight_Clicked;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }


        /// <summary>
        /// Adds a new double-tap recognizer to the named stack on each call; if no view has that
        /// name, nothing is added.
        /// </summary>
        private static void SetupAmendableViews(View content, String stackLayoutName, String gridName)
        {
            StackLayout stackLayoutWeight = content.FindByName<StackLayout>(stackLayoutName);
            if (stackLayoutWeight != null)
            {
                // add a double tap to show the amend grid.
                stackLayoutWeight.GestureRecognizers.Add
                    (
                        new TapGestureRecognizer()
                        {
                            NumberOfTapsRequired = 2,
                            Command = new Command(() =>
                            {
                                try
                                {
                                    // The grid is looked up when the tap happens, not at setup,
                                    // within the same content name scope.
                                    Grid grid = content.FindByName<Grid>(gridName);
                                    if (grid != null)
                                    {
                                        // The visibility swap is queued through
                                        // CurrentDispatcher.BeginInvoke instead of running inside
                                        // the command.
                                        CurrentDispatcher.BeginInvoke(new Action(() =>
                                        {
                                            try
                                            {
                                                // Hides the read-only stack and shows the edit grid;
                                                // ProcessAmendment reverses this after a successful
                                                // save.
                                                stackLayoutWeight.IsVisible = false;
                                                grid.IsVisible = true;
                                            }
                                            catch (Exception ex)
                                            {
                                                ErrorLogger.WriteLog(ex);
                                            }
                                        }));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                            })
                        }
                    );
            }
        }

        /// <summary>
        /// The whole body is inside a try, so any exception, including one raised after the await,
        /// is logged instead of leaving this async void handler.
        /// </summary>
        private static async void ButtonUpdateWeight_Clicked(object sender, EventArgs e)
        {
            try
            {
                Button buttonUpdateWeight = sender as Button;
                if (buttonUpdateWeight != null)
                {
                    // Reads back the manifest stored by UpdateViewManifestPageUI; a button without
                    // one does nothing.
                    Manifest manifest = buttonUpdateWeight.BindingContext as Manifest;
                    if (manifest != null)
                    {
                        Boolean passsesWeightValidation = false;
                        
                        try
                        {
                            // Accepts 0 up to but not including 1000000000000: 0 and
                            // 999999999999.5 pass, while -0.5 and 1000000000000 go to the error
                            // message.
                            if (manifest.Weight >= 0 && manifest.Weight < 1000000000000)
                            {
                                passsesWeightValidation = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                            passsesWeightValidation = false;
                        }

                        if ( passsesWeightValidation == true)
                        {
                            // The prompt shows the weight rounded to 4 places, so 12.345678 is
                            // offered as 12.3457; answering No ends the handler without saving
                            // anything.
                            if (await MessageWindow.ShowAsync("Update Weight", String.Format("Are you sure you want to update the weight to {0}? Value is rounded to 4 decimal places.", Math.Round(manifest.Weight, 4)), MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
                            {

                                // Stamped with the manifest's TakenBy company, the current user
                                // name and the local time from DateTime.Now, and keyed to the
                                // manifest's job and stage ids.
                                JobAmendment jobAmendment = new JobAmendment
                                {
                                    AmendedByCompany = manifest.TakenBy,
                                    AmendedByUser = AdvancedServices.Core.Application.UserName,
                                    AmendedDatetime = DateTime.Now,
                                    JobGuid = manifest.JobId,
                                    StageGuid = manifest.StageId,
                                    IsWebAmendment = true,
                                    UpdateManifest = true
                                };

                                // The amended field is named "Weight" and carries the same 4-place
                                // rounding that the user confirmed.
                                jobAmendment.FieldsToAmend.Add(new Base.ObjectModel.NameValueItem { Key = "Weight", Value = Math.Round(manifest.Weight, 4) });

                                // Only a job amendment is sent; the manifest and stage amendments
                                // are null, and removeTapGesture is false, so the double tap keeps
                                // working for another edit.
                                ProcessAmendment(buttonUpdateWeight, manifest, jobAmendment, null, null , "stackWeight", "gridUpdateWeight", false);
                            }
                        }
                        else
                        {
                            // The message repeats the unrounded weight and the permitted range.
                            MessageWindow.Show(String.Format("Weight value ({0}) is not a valid. Ensure the value is between 0 and 1000000000000", manifest.Weight), MessageWindowIconEnum.Error);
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
        /// Runs every queued entry and the manifest save inside one transaction; the first failure
        /// rolls all of them back, and the user interface is only changed after a commit.
        /// </summary>
        private static void ProcessAmendment(Button button, Manifest manifest, JobAmendment jobAmendment, ManifestAmendment manifestAmendment, JobStageAmendment stageAmendment , String stackLayoutName, String gridName, Boolean removeTapGesture)
        {
            using (TransactionCoordinator transactionCoordinator = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    // The transaction has to be open before any entry is queued, because each
                    // queue call and the manifest save use transactionCoordinator.Transaction.
                    transactionCoordinator.BeginTransaction();

                    // Null amendments are skipped; entries that are present are queued in the
                    // order job, stage, manifest.
                    if (jobAmendment != null)
                    {
                        BatchItem.QueueSyncEntry(jobAmendment, transactionCoordinator.Transaction);
                    }

                    if (stageAmendment != null)
                    {
                        BatchItem.QueueSyncEntry(stageAmendment, transactionCoordinator.Transaction);
                    }

                    if (manifestAmendment != null)
                    {
                        BatchItem.QueueSyncEntry(manifestAmendment, transactionCoordinator.Transaction);
                    }

                    // Enlisting the manifest before Save puts its save in the same transaction as
                    // the queued entries.
                    manifest.AddToTransaction(transactionCoordinator.Transaction);
                    manifest.Save();


                    // Commits only after every queue call and the save have succeeded.
                    transactionCoordinator.Commit();

                    // A separate try, so a user-interface failure after the commit is only logged
                    // and never reaches the outer catch's Rollback.
                    try
                    {
                        MessageWindow.Show("The update has been saved and queued for upload", "Update Completed", MessageWindowIconEnum.Information);

                        // The search starts at the button's parent and climbs upward, so the views
                        // are found whichever ancestor's name scope holds them.
                        StackLayout stackLayout = FindView<StackLayout>(button.Parent, stackLayoutName);
                        Grid grid = FindView<Grid>(button.Parent, gridName);

                        // If either view is missing, the page is left as it is, although the data
                        // has already been committed.
                        if (stackLayout != null && grid != null)
                        {
                            CurrentDispatcher.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    // Hides the edit grid, then shows the read-only stack again,
                                    // aligned to the end.
                                    grid.IsVisible = false;
                                    stackLayout.IsVisible = true;
                                    stackLayout.HorizontalOptions = LayoutOptions.End;
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                            }));
                        }


                        //Remove the tapped gesture because it won't save again, plus not everyone wants to reload the app after updating loading.
                        if (removeTapGesture && stackLayout != null)
                        {
                            // Clears every recognizer on the stack, the double tap included, so
                            // the edit grid can't be reopened from it.
                            stackLayout.GestureRecognizers.Clear();
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back first, so nothing queued or saved in this attempt remains, then
                    // logs the exception and tells the user.
                    transactionCoordinator.Rollback();
                    ErrorLogger.WriteLog(ex);
                    MessageWindow.Show("Error", "An error occurred and the update could not be completed. Please try again and, if the problem persists, please contact Pelratia Support (+44 20 7946 0000) so that we can investigate.", MessageWindowIconEnum.Error);
                }
                finally
                {
                    // Runs after both commit and rollback, before the using block disposes the
                    // coordinator.
                    transactionCoordinator.Finish();
                }
            }
        }


        /// <summary>
        /// Looks for a view by name in each element's scope, moving from the given element to its
        /// parents; for example, if button.Parent has no "stackWeight", its parent is tried next,
        /// and so on up to the root, which gives null. Any exception is logged and also gives null.
        /// </summary>
        private static T FindView<T>(Element element, String viewName) where T : Element
        {
            try
            {
                T t = element.FindByName<T>(viewName);
                if (t == null)
                {
                    if (element.Parent != null)
                    {
                        return FindView<T>(element.Parent, viewName);
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return t;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return null;
            }
        }
        #endregion
    }
}
