/*
 * Provides two lazily created static commands for attachment rows. Delete removes one attachment
 * through the shared CurrentModel, and View opens an attachment's file in an image editor page.
 * CurrentModel must be set before Delete runs, otherwise the command does nothing. Exceptions in
 * either command are logged and not rethrown.
 */
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.UserInterface.Controls;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    public static class AttachmentListPageHelper
    {
        /// <summary>
        /// Shared by every caller of Delete and read when the command runs, so it must be the model
        /// that owns the attachment being deleted.
        /// </summary>
        public static FilesForQuestionModel CurrentModel;
        private static DelegateCommand<object> delete;
        public static ICommand Delete
        {
            get
            {
                // The command is built on first access and then reused, so every binding gets the
                // same instance.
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
                if (CurrentModel != null && arg is ResponseItemAttachment)
                {
                    ResponseItemAttachment rim = (ResponseItemAttachment)arg;
                    // Clearing every selection first means DeleteSelectedFiles removes only the
                    // tapped attachment and nothing left selected from before.
                    foreach (ResponseItemAttachment item in CurrentModel.Question.ResponseItem.ResponseItemAttachments)
                    {
                        item.IsSelected = false;
                    }
                    rim.IsSelected = true;
                    CurrentModel.DeleteSelectedFiles();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        private static DelegateCommand<object> view;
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
                if (arg is ResponseItemAttachment)
                {
                    ResponseItemAttachment rim = (ResponseItemAttachment)arg;
                    // Attachments without file info are ignored, and no page is pushed.
                    if (rim.FileInfo != null)
                    {
                        // Page parameters: the image loaded from the file location, and the file
                        // name as the title.
                        NameValueItemCollection nvic = new NameValueItemCollection
                        {
                            new NameValueItem() { Key="ImageSource",Value=ImageSource.FromFile(rim.FileInfo.FileLocation)},
                            new NameValueItem() { Key="Title",Value=rim.FileInfo.FileName}
                        };
                        WindowManager.PushAsync<ImageEditorPage>(nvic);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
