/*
 * Code-behind for a page that lists the attachments in one cabinet of a job and lets the user
 * email, add, open or edit them. Title, default view and list wiring all depend on the UI version
 * that ClientDataCache reports for the running application identifier, with version 2 using the
 * cabinet-documents view and every other value using the classic list view. Once the async data
 * context is ready, InitializeCompleted either hands the model to JobAttachmentsForCabinetHelper
 * (version 2) or configures the named ListView by cabinet type. Later, message strings raised by
 * the model through CurrentViewActionCompleted drive the private Send, Delete, AddAttachment and
 * Navigate helpers. Each of these logs and swallows its own exceptions.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using System;
using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Pelratia.Common.UI;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
	using DataClient;
	using Core;
	using Base;
	using Common.UI;
	using ViewModels.Jobs;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
    using Pelratia.DIP;
    using Pelratia.AdvancedServices.ViewModels;



    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobAttachmentsForCabinetPage
    {
        /// <summary>
        /// The model is read from BindingContext with an "as" cast, so it is null until the context
        /// is set or if a different type is bound; every caller below checks for null or runs only
        /// after initialization.
        /// </summary>
        public JobAttachmentsForCabinetModel CurrentView
        {
            get
            {
                return BindingContext as JobAttachmentsForCabinetModel;
            }
        }

        #region base logic
        /// <summary>
        /// Only the manifesthub identifier with UI version 2 returns the vehicles summary from
        /// DriverSettings; any other identifier or version falls through to a non-empty Title, or
        /// else to the fixed English text.
        /// </summary>
        public override string DefaultTitle
        {
            get
            {
                var appIdentifier = MasApplication.Current.ApplicationIdentifier;
                if (appIdentifier == "com.pelratia.advancedservices.manifesthub")
                {
                    var uiVersion = ClientDataCache.UiVersion(appIdentifier);
                    switch (uiVersion)
                    {
                        case 2:
                            return DriverSettings.Current.VehiclesSummary;
                        default:
                            break;
                    }
                }

                if (!string.IsNullOrEmpty(Title))
                    return Title;
                return "Job Attachments";

            }
        }

        /// <summary>
        /// A new view is built on every read: UI version 2 gets CabinetDocumentsView, and any other
        /// value, including unknown ones, gets JobsAttachmentsForCabinetView.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                switch (uiVersion)
                {
                    case 2:
                        return new DefaultViews.CabinetDocumentsView();
                    default:
                        return new DefaultViews.JobsAttachmentsForCabinetView();
                }
                 
                
            }
        }

        public JobAttachmentsForCabinetPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Starts building the model asynchronously; InitializeCompleted is the continuation
            // that receives the result.
            InitializeDataContextAsync<JobAttachmentsForCabinetModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                // The base handler runs before CurrentView is read, so the model check below sees
                // whatever the base step has done with the context.
                base.InitializeCompleted(context);

                if (CurrentView != null)
                {
                    Grid root;
                    ListView listViewItems;

                    var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                    switch (uiVersion)
                    {
                        case 2:
                            // Version 2 does no list wiring here; it shares the model through a
                            // static property on the helper instead.
                            JobAttachmentsForCabinetHelper.CurrentModel = CurrentView;
                            break;
                        default:
                            // The classic view is expected to contain controls named gridRoot and
                            // listViewItems; if the list is missing, nothing is wired, and if only
                            // the grid is missing, the list keeps its XAML template.
                            root = ContentView.FindByName<Grid>("gridRoot");
                            listViewItems = ContentView.FindByName<ListView>("listViewItems");
                            if (listViewItems != null)
                            {
                                // The source is cleared first and reassigned only after template
                                // and row height are chosen, so rows are created with the final
                                // layout.
                                listViewItems.ItemsSource = null;
                                listViewItems.ItemTapped += listViewItems_ItemTapped;
                                if (root != null)
                                {
                                    // Pod cabinets use podItemTemplate with 95-unit rows and
                                    // Documents cabinets use jobAttachmentItemTemplate with
                                    // 85-unit rows; any other cabinet type keeps the template and
                                    // height already set on the list.
                                    switch (CurrentView.CabinetType)
                                    {
                                        case Pelratia.DIP.Aldanor.AldanorCabinet.Pod:
                                            var dt = root.Resources["podItemTemplate"] as DataTemplate;
                                            listViewItems.ItemTemplate = dt;
                                            listViewItems.RowHeight = 95;
                                            break;
                                        case Pelratia.DIP.Aldanor.AldanorCabinet.Documents:
                                            var dt2 = root.Resources["jobAttachmentItemTemplate"] as DataTemplate;
                                            listViewItems.ItemTemplate = dt2;
                                            listViewItems.RowHeight = 85;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                // The collection is bound even when gridRoot was not found.
                                listViewItems.ItemsSource = CurrentView.ImageDisplayItemCollection;
                            }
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
        /// The base handler runs first; message strings are matched exactly and case-sensitively,
        /// and unrecognised messages or action types are ignored.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            ListView listViewItems = null;

            try
            {
                base.CurrentViewActionCompleted(sender, e);

                switch (e.ActionType)
                {
                    case ViewActionType.Message:
                        if (e.Message == "Send")
                        {
                            Send();
                        }
                        else if (e.Message == "Delete")
                        {
                            Delete();
                        }
                        else if (e.Message == "Attachment")
                        {
                            AddAttachment();
                        }
                        else if (e.Message == "Close")
                        {
                            WindowManager.PopAsync();
                        }
                        else if (e.Message == "DocumentSelected")
                        {
                            // Navigate returns at once if SelectedDocument is null.
                            Navigate(CurrentView.SelectedDocument);
                        }

                        break;
                    case ViewActionType.BringIntoView:
                        if (e.Message == "ScrollToSelected")
                        {
                            // The scroll is queued on the dispatcher, so the lambda has its own
                            // try/catch: an exception there is raised later, outside the
                            // surrounding catch.
                            listViewItems = ContentView.FindByName<ListView>("listViewItems");
                            if (listViewItems != null)
                            {
                                // ReSharper disable once PossibleNullReferenceException
                                CurrentDispatcher.BeginInvoke(() => { try { listViewItems.ScrollTo(CurrentView.SelectedImage, ScrollToPosition.Center, true);} catch (Exception ex) { ErrorLogger.WriteLog(ex);} });
                            }
                        }

                        break;


                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }


        /// <summary>
        /// Sends nothing and shows nothing if the model, selection, email client, job or latest
        /// status is null; the "No items selected" toast appears only when all of these exist but
        /// the selection is empty.
        /// </summary>
        private void Send()
        {
            try
            {
                if (CurrentView != null &&
                    CurrentView.SelectedImages != null &&
                    CurrentView.EmailServiceClient != null &&
                    CurrentView.SelectedJob != null &&
                    CurrentView.SelectedJob.LatestStatus != null)
                {
                    if (CurrentView.SelectedImages.Count > 0)
                    {
                        // Only the file paths of the selected images are passed on, not the
                        // preview objects.
                        ObservableCollection<string> localAttachments = new ObservableCollection<string>();

                        foreach (var img in CurrentView.SelectedImages)
                        {
                            localAttachments.Add(img.Path);
                        }

                        NameValueItemCollection nvps = new NameValueItemCollection();
                        nvps.Add(new NameValueItem { Key = "Attachments", Value = localAttachments });
                        nvps.Add(new NameValueItem { Key = "EmailClient", Value = CurrentView.EmailServiceClient });
                        // For job id 42 the subject becomes "Attachments for Job number: 42"; a
                        // null reference below is concatenated as an empty string, so the body
                        // still has all four lines.
                        nvps.Add(new NameValueItem { Key = "Subject", Value = "Attachments for Job number: " + CurrentView.SelectedJob.LatestStatus.JobId });
                        nvps.Add(new NameValueItem { Key = "MessageBody", Value = "Attachments for Job number: " + CurrentView.SelectedJob.LatestStatus.JobId + Environment.NewLine + "Customer reference: " +
                                                                                            CurrentView.SelectedJob.CustomerReference + Environment.NewLine + "Second reference: " + CurrentView.SelectedJob.Reference2 + Environment.NewLine + "Third reference: " + CurrentView.SelectedJob.Reference3 });

                        // EmailForm receives the attachments, client, subject and body as named
                        // values, so these keys must match what that form reads.
                        WindowManager.PushAsync<EmailForm>(nvps);
                    }
                    else
                    {
                        WindowManager.ShowToast("No items selected", ToastLength.Long);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Removes nothing itself; resetting ItemsSource to null and back makes the list redraw
        /// from the current contents of ImageDisplayItemCollection after the model's delete.
        /// </summary>
        private void Delete()
        {
            try
            {
                var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                {

                    listViewItems.ItemsSource = null;
                    listViewItems.ItemsSource = CurrentView.ImageDisplayItemCollection;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void AddAttachment()
        {
            try
            {
                // A non-empty JobGuid is the sign that the job data was fetched; without it the
                // upload page is not opened.
                if (CurrentView != null && CurrentView.SelectedJob != null && !string.IsNullOrEmpty(CurrentView.SelectedJob.JobGuid))
                {

                    NameValueItemCollection nvps = new NameValueItemCollection();
                    // The upload page gets the cabinet type and job as named values, so these keys
                    // must match what it reads.
                    nvps.Add(new NameValueItem { Key = "CabinetType", Value = CurrentView.CabinetType });
                    nvps.Add(new NameValueItem { Key = "SelectedJob", Value = CurrentView.SelectedJob });
                    
                    WindowManager.PushAsync<JobAttachmentUploadPage>(nvps);
                }
                else
                {
                    WindowManager.ShowToast("Data not fetched, cannot navigate forward", ToastLength.Long);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                {
                    // Clearing the selection removes the highlight and lets the same row raise
                    // ItemTapped again.
                    listViewItems.SelectedItem = null;
                }

                // Tapped items that are not FilePreview instances are ignored.
                FilePreview filePreview = e.Item as FilePreview;

                if (filePreview != null)
                {
                    Navigate(filePreview);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Declared async void, so the caller does not wait for it and cannot observe its
        /// exceptions; the outer catch logs them instead.
        /// </summary>
        private async void Navigate(FilePreview filePreview)
        {
            try
            {
                if (filePreview != null)
                {
                    var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                    switch (uiVersion)
                    {
                        case 2:
                            if (CurrentView == null)
                            {
                                return;
                            }
                            // In version 2, only previews with an empty Url can be edited;
                            // previews with a Url get the CabinetDocumentsUnableToEdit message
                            // instead.
                            if (string.IsNullOrEmpty(filePreview.Url))
                            {
                                var fpa = filePreview.ToFileInfoDetails();
                                var currentFiles = new List<FileInfoDetails>();
                                // Every current item is converted and passed to the editor along
                                // with the tapped one, so the upload dialog can see the other
                                // files in the cabinet.
                                foreach (var item in CurrentView.ImageDisplayItemCollection)
                                {
                                    currentFiles.Add(item.ToFileInfoDetails());
                                }

                                var fpaInfo = await EditJobAttachmentPage.ChooseUpload(Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("JobAttachmentsAttachmentPageTitle"),
                                    fpa, CurrentView.CabinetType, currentFiles, uiVersion == 2);

                                // A null result from ChooseUpload leaves the collection unchanged.
                                if (fpaInfo == null)
                                {
                                    return;
                                }

                                // The edited file is rebuilt with the tapped preview's cabinet
                                // name and marked deletable.
                                var fp = FilePreview.FromFileInfoDetails(fpaInfo, filePreview.CabinetName);
                                fp.CanBeDeleted = true;
                                for (int i = 0; i < CurrentView.ImageDisplayItemCollection.Count; i++)
                                {
                                    // Items are matched by Path, and every item with that path is
                                    // replaced and refreshed, not just the first.
                                    if (CurrentView.ImageDisplayItemCollection[i].Path == fp.Path)
                                    {
                                        CurrentView.ImageDisplayItemCollection[i] = fp;
                                        CurrentView.ImageDisplayItemCollection[i].Refresh();
                                    }
                                }
                            }
                            else
                            {
                                CurrentView.OnActionCompleted(ViewActionType.ShowMessage, Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("CabinetDocumentsUnableToEdit"));
                            }
                            break;
                        default:
                            // Trailing spaces are trimmed and inner spaces are encoded before the
                            // URL is opened through the platform IFileHelper; for example "a b.pdf
                            // " becomes "a%20b.pdf".
                            string url = filePreview.Url;
                            while (url.EndsWith(" "))
                            {
                                url = url.Remove(url.Length - 1); //remove white-space from the ened of the url
                            }
                            DependencyService.Get<IFileHelper>().OpenUrl(url.Replace(" ", "%20"));
                            break;
                    }
                    
                    
                }
            }
            catch (Exception ex)
            {

                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion
    }
}
