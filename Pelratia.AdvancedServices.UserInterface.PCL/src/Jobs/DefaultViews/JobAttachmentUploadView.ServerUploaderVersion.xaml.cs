/*
 * Shows the current job's attachments and the upload queue state, and turns camera images received
 * through MessagingCenter into job attachments sent to the server. Subscriptions are made in the
 * constructor and again when the view gains a parent, and dropped when the parent is cleared; the
 * subscribed flag keeps them from being registered twice. An incoming image is added to the
 * current job, the job ticket is created and refreshed, the image is cached, wrapped as a remote
 * object, logged and handed to the server's attachment processing. Upload notices show a toast,
 * resize the list, update the pending label and broadcast "reinit".
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.ViewModels.Jobs;
using Xamarin.Essentials;
using Pelratia.AdvancedServices.Objects;
using Pelratia.AdvancedServices.ViewModels.Models.Jobs;
using Pelratia.AdvancedServices.ViewModels.Enums;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobAttachmentUploadView : ContentView
    {
        #region Props
        /// <summary>
        /// Read through App.Server on every access rather than stored, so it always reflects the
        /// uploader the server holds at that moment.
        /// </summary>
        private AttachmentUploader Context => App.Server.Uploader;
        /// <summary>
        /// Set by SubscribeMessages and cleared only by UnsubscribeMessages, so repeated calls
        /// between them do not add duplicate handlers.
        /// </summary>
        private bool subscribed;
        #endregion

        #region Ctor

        public JobAttachmentUploadView()
        {
            InitializeComponent();
            // Calling this here and again in OnParentSet is harmless because the flag makes the
            // second call return early.
            SubscribeMessages();
        }

        private void SubscribeMessages()
        {
            if (subscribed)
                return;
            subscribed = true;

            //Supplies result to camera method through messaging center if camera chosen.
            MessagingCenter.Subscribe<object, byte[]>(this, "uploadImage", async (sender, arg) =>
            {
                ServerTransaction st = await UploadImage(arg);
                ToastResponder.ShowServerTransactionBackgroundToast(st);
            });

            //Listen to the old bootstrapper style notice to restart upload service, which is located in AttachmentUploader.cs
            MessagingCenter.Subscribe<object>(this, "startupUploadService", async (sender) =>
            {
                await Task.Delay(1000);
                BindingContext = MainView.Instance.ViewModel.AllJobs;
                EvaluateVisibility();
                await Context.RunIfReady();
                EvaluatePendingUploadsLabel();
            });

            //outgoing message to listeners stating that the job card needs to update a status that the new attachments were acknowledged
            MessagingCenter.Subscribe<AttachmentUploader>(this, AttachmentUploader.MESSAGE_ITEM_UPLOADED, (sender) =>
            {
                // UI and toast work is posted to the main thread because the uploader's notice can
                // arrive on another thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    var budget = Xamarin.Forms.DependencyService.Resolve<ToastResponder>();
                    // If CurrentImage is not a ServerTransaction, st is null, no toast is shown,
                    // but the list height and label are still updated. With ReportField "Photo",
                    // ObjectType "job" and number 42 the toast reads "Photo Job# 42 Attached".
                    var st = Context.CurrentImage as ServerTransaction;
                    if (st?.ResponseType == enumServerResponseType.acknowledged)
                    {
                        if (st.ReportField != null)
                        {
                            var message = string.Concat(st.ReportField, " ", ProperCase(Context.CurrentImage.ObjectType), "# ", Context.CurrentImage.ObjectNumber, " Attached");
                            budget.DisplayToast(message);
                        }
                    }
                    else if(st?.ResponseType == enumServerResponseType.declined)
                    {
                        budget.DisplayToast(string.Concat("Could not attach image to ", Context.CurrentImage?.ObjectType, "# ", Context.CurrentImage?.ObjectNumber, ". It already contains one or more images with the specified name."));
                    }


                    if (JobsVM.Instance.SelectedItem != null)
                        EvaluateVisibility();
                    EvaluatePendingUploadsLabel();
                });


                // Posted as a separate main-thread action, sending "reinit" with this view as the
                // sender.
                Device.BeginInvokeOnMainThread(() => { MessagingCenter.Send<JobAttachmentUploadView>(this, "reinit"); });
            });
        }

        #endregion

        #region Events

        private async void ButtonDelete_Clicked(object sender, EventArgs e)
        {
            // Does nothing when the queue is empty. The rebinding below runs whether the user
            // answers Yes or No.
            if (Context.Count() > 0)
            {
                var answer = await Application.Current.MainPage.DisplayAlert("Confirm?", "This will cancel all attachments in queue, are you sure you want to proceed?", "Yes", "No");
                if (answer == true)
                    Context.Clear();

                // Clearing first makes the bindings re-evaluate, because the same AllJobs object
                // is assigned again.
                BindingContext = null;
                BindingContext = MainView.Instance.ViewModel.AllJobs;

                EvaluateVisibility();
            }

        }

        #endregion

        #region Helpers

        /// <summary>
        /// Attaching subscribes and rebinds to the job list. Detaching unsubscribes, so the
        /// MessagingCenter stops delivering messages to a removed view.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent != null)
            {
                SubscribeMessages();
                BindingContext = MainView.Instance.ViewModel.AllJobs;
                EvaluateVisibility();
                MainView.Instance.ViewModel.AllJobs.OnPropertyChanged();
            }
            else
            {
                UnsubscribeMessages();
            }
        }

        private void UnsubscribeMessages()
        {
            MessagingCenter.Unsubscribe<object, byte[]>(this, "uploadImage");
            MessagingCenter.Unsubscribe<object>(this, "startupUploadService");
            MessagingCenter.Unsubscribe<AttachmentUploader>(this, AttachmentUploader.MESSAGE_ITEM_UPLOADED);
            // Resetting the flag lets a later reattachment subscribe again.
            subscribed = false;
        }

        //toggle the checkmark and update the Attachment field of the attachment in the view model.
        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item is Attachment ati)
            {
                // Flips the checkmark. When checked, the Attachment field points at the item
                // itself; when unchecked, it is null.
                ati.Attached = !ati.Attached;
                ati.Attachment = ati.Attached ? ati : null;
            }

        }

        private async Task<ServerTransaction> UploadImage(byte[] imageData)
        {
            var context = MainView.Instance.ViewModel.CurrentJob;
            Attachment at;
            // A null list is replaced with an empty one so the image can always be added.
            if (context.Attachments == null)
            {
                context.Attachments = new List<Attachment>();
            }
            // The first image is named "1.jpg". Later ones are numbered by the count of JPEG
            // attachments plus one, with a ".jpeg" extension. For example, two existing JPEGs give
            // "3.jpeg" with the comment "(3/3)", while existing non-JPEG attachments alone give
            // "1.jpeg".
            if (context.Attachments.Count == 0)
            {
                at = new Attachment() { FileData = imageData, FileType = "JPEG", Attached = true, Comments = "Captured from Jobs mobile application (1/1)", Filename = "1.jpg" };
                context.Attachments.Add(at);
            }
            else
            {
                int imgind = context.Attachments.Where(g => g.FileType == "JPEG").Count() + 1;
                string filename = imgind.ToString() + ".jpeg";
                at = new Attachment() { FileData = imageData, Filename = filename, Comments = $"Captured from Jobs mobile application ({imgind}/{imgind})", FileType = "JPEG", Attached = true };
                context.Attachments.Add(at);
            }

            // The ticket is created and the job data reloaded before the image is cached and
            // queued for upload.
            await context.CreateTicketAsync();
            var success = await JobsVM.Instance.GetJobDataAsync(context.CallNo, JobsVM.Instance.CurrentIncludedData);
            context.RefreshTicket(success);


            // The image is cached as base64 under its filename, and the returned path is kept on
            // the attachment.
            var base64 = Convert.ToBase64String(imageData);
            at.CacheFilePath = App.Server.ImageCacher.SaveImageWithUri(at.Filename, base64);
            var remoteObject = App.Server.CreateRemoteObject(context, at);

            // WriteLogItem is async void and not awaited, so logging runs alongside the upload,
            // and its exceptions only reach the debug log.
            WriteLogItem(remoteObject);
            EvaluatePendingUploadsLabel();
            return await App.Server.ProcessAttachments(remoteObject);
        }

        private void EvaluateVisibility()
        {
            var context = (JobsVM)BindingContext;
            if (context?.CurrentJob?.Attachments != null)
            {
                // Height is rows times RowHeight. For example, 3 attachments with a 40 row height
                // give 120, and no attachments give 0, collapsing the list.
                listViewItems.HeightRequest = context.CurrentJob.Attachments.Count() > 0 ? context.CurrentJob.Attachments.Count() * listViewItems.RowHeight : 0;
            }

        }
        private void EvaluatePendingUploadsLabel()
        {
            // A non-empty CurrentQueueFile is shown after "Uploading "; otherwise the label
            // reports an empty queue.
            if(Context.CurrentQueueFile.Count() > 0)
            {
                labelPendingUploads.Text = "Uploading " + Context.CurrentQueueFile;
            }
            else
            {
                labelPendingUploads.Text = "Upload Queue Empty";
            }
        }

        public void UpdateListOfItems()
        {
            // Clearing ItemsSource first forces the list to reload even when the same Attachments
            // list instance is assigned.
            listViewItems.ItemsSource = null;
            listViewItems.ItemsSource = MainView.Instance.ViewModel.CurrentJob.Attachments;
        }

        private async void WriteLogItem(RemoteObject remote)
        {
            try
            {
                // Writes two log entries for the same remote object: machinery name plus number,
                // then the site code.
                await App.Server.CreateLogItem(remote, JobsVM.Instance.CurrentJob.Details.Machinery + " " + JobsVM.Instance.CurrentJob.Details.MachineryNo);
                await App.Server.CreateLogItem(remote, JobsVM.Instance.CurrentJob.Details.SiteCode);
            }
            catch (Exception ex)
            {
                ErrorHandling.AddDebugLog(ex);
            }
        }

        /// <summary>
        /// Upper-cases only the first character, so "job" becomes "Job". An empty string is
        /// returned unchanged, and null throws at the Length check.
        /// </summary>
        public static string ProperCase(string data)
        {
            if(data.Length > 0)
            {
                string firstLetter = data.Substring(0, 1).ToUpper();
                return string.Concat(firstLetter, data.Substring(1, data.Length-1));
            }
            return data;
        }

        #endregion


    }
}
