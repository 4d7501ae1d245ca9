using System;
using System.Text;
using System.Windows.Input;

using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.UserInterface.Controls;
using Pelratia.Common.UI;
using static Pelratia.AdvancedServices.Core.Application;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.ViewModels.HumanResources;


namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    /// <summary>
    /// Contains commands so that Camera and Delete, can be called in a proper way to the viewmodel.
    /// Also the current viewmodel instance is accessible in this way
    /// </summary>
    public static class ClaimExpensesPageHelper
    {
        /// <summary>
        /// The current viewmodel instance.
        /// </summary>
        public static ClaimExpensesModel CurrentView;

        /// <summary>
        /// Command for opening the attachments of an expense claim
        /// </summary>
        private static DelegateCommand<object> camera;


        /// <summary>
        /// Provides a getter of the camera command, which is implemented in this class.
        /// Pressing the camera icon will therefore activate the method executeCamera.
        /// </summary>
        public static ICommand Camera
        {
            get
            {
                // The command is built once on first access and reused by all bindings.
                if (camera == null)
                {
                    camera = new DelegateCommand<object>(
                        new Action<object>(executeCamera)
                    );
                }
                return camera;
            }
        }


        /// <summary>
        /// Method for opening the ClaimExpensesAttachmentsPage
        /// Uses the parameter expense claim, to get the attachments which should be shown
        /// </summary>
        /// <param name="arg">The command parameter</param>
        static void executeCamera(object arg)
        {
            // Every exception, including those from missing state, is logged and swallowed, so
            // pressing the icon never ends the screen.
            try
            {
                ExpenseClaim expenseClaim = arg as ExpenseClaim;
                if (arg != null)
                {
                    // The attachments page opens only when the claim has an entry in
                    // CurrentView.Attachments keyed by ClaimId and that entry holds at least one
                    // item. A missing key and an empty list both lead to the message branch.
                    if (CurrentView.Attachments.ContainsKey(expenseClaim.ClaimId) && CurrentView.Attachments[expenseClaim.ClaimId].Count > 0)
                    {
                        NameValueItemCollection navigationData = new NameValueItemCollection();
                        // The list passed is the one stored in the view model, keyed by the
                        // claim's ClaimId.
                        navigationData.Add(new NameValueItem { Key = "Attachments", Value = CurrentView.Attachments[expenseClaim.ClaimId] });
                        // The page is opened with IsEditable set to false, so attachments reached
                        // from this screen are shown for viewing.
                        navigationData.Add(new NameValueItem { Key = "IsEditable", Value = false });
                        WindowManager.PushAsync<ClaimExpensesAttachmentsPage>(navigationData);
                    }
                    else
                    {
                        // The user gets a localized "no attachments" message through the view
                        // model instead of an empty page.
                        CurrentView.OnActionCompleted(ViewActionType.Error, LanguageManager.GetString("RequestLeaveNoAttachmentsText"));
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are recorded in the error log and not rethrown.
                ErrorLogger.WriteLog(e);
            }
        }



        // fields
        /// <summary>
        /// Command for activating the delete method in the vm, so the expense claim can be deleted
        /// </summary>
        private static DelegateCommand<object> delete;

        // properties

        /// <summary>
        /// Provides a getter of the delete command, which is implemented in this class.
        /// Executing it will activate the method executeDelete.
        /// </summary>
        public static ICommand Delete
        {
            get
            {
                // Lazily created; the same instance is returned on every later read.
                if (delete == null)
                {
                    delete = new DelegateCommand<object>(
                        new Action<object>(executeDelete)
                    );
                }
                return delete;
            }
        }


        /// <summary>
        /// Method for delete action - activated through the Delete command.
        /// Uses the parameter expense claim, which should be deleted
        /// </summary>
        /// <param name="arg">The command parameter</param>
        static void executeDelete(object arg)
        {
            try
            {
                // Only ExpenseClaim parameters are acted on; anything else, including null, is
                // ignored.
                if (arg is ExpenseClaim)
                {
                    ExpenseClaim expenseClaim = (ExpenseClaim) arg;
                    // With no claims view model registered in CurrentView, the delete request is
                    // dropped without notice.
                    if (CurrentView != null)
                    {
                        CurrentView.DeleteExpenseClaim(expenseClaim);
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from deletion are logged and not shown to the user here.
                ErrorLogger.WriteLog(e);
            }
        }
    }
}
