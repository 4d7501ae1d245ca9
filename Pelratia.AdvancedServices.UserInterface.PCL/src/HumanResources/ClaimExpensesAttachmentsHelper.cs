using System;
using System.Windows.Input;

using Xamarin.Forms;

using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.UserInterface.Controls;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.HumanResources;


namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    /// <summary>
    /// Contains commands so that Delete and View can be called in a proper way to the viewmodel.
    /// Also the current viewmodel instance is accessible in this way
    /// </summary>
    public static class ClaimExpensesAttachmentsHelper
    {
        /// <summary>
        /// The current viewmodel instance.
        /// </summary>
        public static ClaimExpensesAttachmentsModel CurrentView;

        /// <summary>
        /// Command for activating the delete method in the vm, so the attachment can be deleted
        /// </summary>
        private static DelegateCommand<object> delete;


        /// <summary>
        /// Provides a getter of the delete command, which is implemented in this class.
        /// Executing it will activate the method executeDelete.
        /// </summary>
        public static ICommand Delete
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards, so every binding shares one DelegateCommand.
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
        /// Uses the parameter attachment, to get the fileinfo object, which should be deleted
        /// </summary>
        /// <param name="arg">The command parameter</param>
        static void executeDelete(object arg)
        {
            // Exceptions from the view model are logged and not rethrown, so a failed delete
            // leaves the page running.
            try
            {
                // Nothing happens when no attachments view model is registered in CurrentView or
                // the parameter is not a FileInfoDetails.
                if (CurrentView != null && arg is FileInfoDetails)
                {
                    FileInfoDetails fileInfoDetails = (FileInfoDetails) arg;
                    // The attachment is removed through the view model that is current at
                    // execution time, not at binding time.
                    CurrentView.Delete(fileInfoDetails);
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }



        /// <summary>
        /// Command for viewing an attachment
        /// </summary>
        static DelegateCommand<object> view;

        /// <summary>
        /// Provides a getter of the view command, which is implemented in this class.
        /// Executing it will activate the method executeView.
        /// </summary>
        public static ICommand View
        {
            get
            {
                // Created lazily like Delete; later reads return the same command.
                if (view == null)
                {
                    view = new DelegateCommand<object>(
                        new Action<object>(executeView)
                    );
                }
                return view;
            }
        }


        /// <summary>
        /// Method for view action - activated through the View command.
        /// Uses the parameter attachment, to get the fileinfo object, which is opened in the image editor page
        /// </summary>
        /// <param name="arg">The command parameter</param>
        static void executeView(object arg)
        {
            try
            {
                // Parameters of any other type are ignored without a message.
                if (arg is FileInfoDetails)
                {
                    FileInfoDetails fileInfoDetails = (FileInfoDetails) arg;
                    NameValueItemCollection data = new NameValueItemCollection();
                    // The editor receives its image as an ImageSource built from the file path,
                    // plus the file name as the page title under the "Title" key.
                    data.Add(new NameValueItem() {Key = "ImageSource", Value = ImageSource.FromFile(fileInfoDetails.FileLocation)});
                    data.Add(new NameValueItem() {Key = "Title", Value = fileInfoDetails.FileName});
                    // Navigation is started without awaiting, so exceptions raised after the push
                    // begins are not caught here.
                    WindowManager.PushAsync<ImageEditorPage>(data);
                }
            }
            catch (Exception e)
            {
                // Errors while building the source or navigating are logged only.
                ErrorLogger.WriteLog(e);
            }
        }
    }
}
