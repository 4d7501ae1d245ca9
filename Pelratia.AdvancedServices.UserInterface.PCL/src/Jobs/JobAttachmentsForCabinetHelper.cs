/*
 * Provides two lazily created static commands that act on a FilePreview passed as the command
 * parameter, against the model held in the shared static CurrentModel. Both commands do nothing
 * while CurrentModel is null, so a caller must set it first. Delete checks only the given preview
 * and then runs the model's DeleteImage command. View opens a local file in an image editor page,
 * or hands a URL to the platform file helper. Exceptions in either command are logged and not
 * rethrown.
 */
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.DIP;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    public static class JobAttachmentsForCabinetHelper
    {
        /// <summary>
        /// Set from outside this class; read by both commands on each execution.
        /// </summary>
        public static JobAttachmentsForCabinetModel CurrentModel;
        private static DelegateCommand<object> delete;
        private static DelegateCommand<object> view;

        #region Delete Command

        

        public static ICommand Delete
        {
            get
            {
                // Created on first access; later reads return the same instance.
                if (delete == null)
                {
                    delete = new DelegateCommand<object>(executeDelete);
                }
                return delete;
            }
        }
        private static void executeDelete(object arg)
        {

            try
            {
                if (CurrentModel != null && arg is FilePreview)
                {
                    FilePreview Preview = (FilePreview)arg;

                    // Every preview is unchecked and then only the argument is checked, so
                    // DeleteImage, run with a null parameter, sees exactly one checked preview.
                    foreach (FilePreview preview in CurrentModel.ImageDisplayItemCollection)
                    {
                        preview.IsChecked = false;
                    }
                    Preview.IsChecked = true;

                    // Execution is skipped when the model's command reports it cannot run.
                    if (CurrentModel.DeleteImage.CanExecute(null))
                    {
                        CurrentModel.DeleteImage.Execute(null);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

        }

        #endregion
        #region View Command
        

        public static ICommand View
        {
            get
            {
                if (view == null)
                {
                    view = new DelegateCommand<object>(executeView);

                }
                return view;
            }
        }
         private static void executeView(object arg)
        {
            try
            {

                if (CurrentModel != null)
                {
                    var Uri = (arg as FilePreview).Url;

                    // A null or empty Url is treated as a local file and is opened through its
                    // file details.
                    if (string.IsNullOrEmpty(Uri))
                    {
                        FilePreview Preview = (FilePreview)arg;

                        NameValueItemCollection Parameters = new NameValueItemCollection();
                        // FileLocation feeds the image source and FileName becomes the page title.
                        Parameters.Add(new NameValueItem { Key = "ImageSource", Value = ImageSource.FromFile(Preview.ToFileInfoDetails().FileLocation) });
                        Parameters.Add(new NameValueItem { Key = "Title", Value = Preview.ToFileInfoDetails().FileName });
                        WindowManager.PushAsync<Controls.ImageEditorPage>(Parameters);
                    }
                    else
                    {
                        // Trailing spaces are removed one at a time, so "a b  " becomes "a b" and
                        // then "a%20b".
                        while (Uri.EndsWith(" "))
                        {
                            Uri = Uri.Remove((Uri.Length - 1));
                        }

                        // Trailing spaces were trimmed first, so only interior spaces reach this
                        // point. Each remaining space becomes %20 before the
                        // address goes to the platform's file helper.
                        Uri = Uri.Replace(" ", "%20");
                        DependencyService.Get<IFileHelper>().OpenUrl(Uri);
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion
    }
}
