/*
 * Shows the progress history of one job stage as a list, reading the local store and refreshing it
 * from the job service. Setting Manifest loads the stored rows on a background task. Fetch deletes
 * the stored rows for the stage and asks the service; the completion handler decompresses the
 * reply and passes it to the same loader, which saves each row before listing it. Each load
 * assigns alternating row colours by position. The wait dialog is shown by Fetch and by each load,
 * and each hides its own when it ends or fails.
 */
namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using System;
    using System.Threading.Tasks;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.AdvancedServices.DataClient.ViewModel;
    using Common.UI;
    using Pelratia.AdvancedServices.DataClient.JobDataServiceReference;
    using Pelratia.AdvancedServices.DataClient;
    using Pelratia.Base.ViewModel;
    using System.Windows.Input;
    using Pelratia.AdvancedServices.Traffic;

    public class StageProgressHistoryModel : BaseListView<StageProgressHistory>
    {
        /// <summary>
        /// Stage whose history is shown. While it is null, Fetch does nothing and a load just
        /// clears the list.
        /// </summary>
        private Manifest manifest;
        private DelegateCommand<object> close;

        public override string DefaultHintText
        {
            get
            {
                return Application.LanguageManager.GetString("StatusChangeHistoryHintText");
            }
        }

        public Manifest Manifest
        {
            get
            {
                return this.manifest;
            }

            set
            {
                this.manifest = value;

                // Every assignment reloads and clears the old rows first, even when the same
                // manifest is assigned again.
                this.LoadStageProgressHistoryAsync();

                OnPropertyChanged("Manifest");
            }
        }

        public ICommand Close
        {
            get
            {
                if (this.close == null)
                {
                    // Created on first read and reused after that.
                    this.close = new DelegateCommand<object>(this.executeClose);
                }

                return this.close;
            }
        }

        private void executeClose(object arg)
        {
            try
            {
                // Reports the Finished action with "Close". Any exception raised while reporting
                // is logged, not passed back to the command.
                this.OnActionCompleted(ViewActionType.Finished, "Close");
            }
            catch (Exception exception)
            {
                Application.WriteLog(exception);
            }
        }

        public StageProgressHistoryModel()
        {
            // The rows arrive only through this handler, because Fetch just starts the request.
            this.jobClient.FetchStageProgressHistoryCollectionCompleted += this.JobClient_FetchStageProgressHistoryCollectionCompleted;
        }

        public override void Fetch()
        {
            try
            {
                if (this.manifest != null)
                {
                    WindowManager.ShowWaitDialog();

                    // Stored rows for the stage are deleted before the request; the rows in the
                    // reply are saved again when the reply is loaded.
                    StageProgressHistoryCollection.DeleteStageHistory(this.manifest.StageId);

                    this.jobClient.FetchStageProgressHistoryCollectionAsync(Application.CompanyId, this.manifest.StageId);
                }
            }
            catch (Exception exception)
            {
                Application.WriteLog(exception);

                // If starting the request throws, the dialog shown above is hidden here.
                WindowManager.HideWaitDialog();
            }
        }

        private void JobClient_FetchStageProgressHistoryCollectionCompleted(object sender, FetchStageProgressHistoryCollectionCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    // e.Result holds compressed XML, which is turned into a collection before
                    // loading.
                    StageProgressHistoryCollection stageProgresses = Base.CompressionManager.ObjectCollectionFromCompressedXml<StageProgressHistoryCollection>(e.Result);

                    this.LoadStageProgressHistoryAsync(stageProgresses);
                }
                else
                {
                    NotifyError(e.Error, "FetchStageProgressHistoryCollection");
                }
            }
            catch (Exception exception)
            {
                Base.ErrorLogger.WriteLog(exception);
            }
            finally
            {
                // Hides the dialog that Fetch showed, whatever the outcome; the loader shows and
                // hides its own.
                WindowManager.HideWaitDialog();
            }
        }

        /// <summary>
        /// Used by the Manifest setter; passing null makes the loader read from the local store.
        /// </summary>
        private void LoadStageProgressHistoryAsync()
        {
            this.LoadStageProgressHistoryAsync(null);
        }

        private void LoadStageProgressHistoryAsync(StageProgressHistoryCollection stageProgresses)
        {
            // Shown before the task starts and hidden in the task's finally block.
            WindowManager.ShowWaitDialog();

            Task.Factory.StartNew(() =>
            {
                try
                {
                    // BeginInit and EndInit bracket the clear and all the adds.
                    this.SourceCollection.BeginInit();
                    this.SourceCollection.Clear();

                    if (this.manifest != null)
                    {
                        // True only for rows that came from the service. Those rows are saved
                        // locally as they are listed; rows read from the store are not saved
                        // again.
                        bool saveFetched = false;

                        if (stageProgresses == null)
                        {
                            stageProgresses = StageProgressHistoryCollection.Fill(this.manifest.StageId);
                        }
                        else
                        {
                            saveFetched = true;
                        }

                        int index = 0;

                        foreach (var stageProgress in stageProgresses)
                        {
                            if (saveFetched)
                            {
                                stageProgress.Save();
                            }

                            this.SourceCollection.Add(stageProgress);

                            // Even positions get the first colour and odd positions the second, so
                            // rows 0, 2 and 4 share one colour and rows 1 and 3 the other.
                            if (index % 2 == 0)
                            {
                                stageProgress.RowColor = "#D9D9D9";
                            }
                            else
                            {
                                stageProgress.RowColor = "#FFFFFF";
                            }

                            index++;
                        }
                    }

                    this.SourceCollection.EndInit();
                }
                catch (Exception exception)
                {
                    Base.ErrorLogger.WriteLog(exception);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
            });
        }
    }
}
