/*
 * Lists the status changes recorded for one job stage in time order, optionally only those marked
 * IsPOD. Setting Manifest loads from the local StatusChangeCollection on a background task. Fetch
 * asks the job service for the stage's history; the completion handler saves the reply locally,
 * calls Finished and reloads from the store. Close reports a Finished action to the view, and rows
 * are coloured alternately after the filter is applied.
 */
namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.Drivers;
    using Base;
    using DataClient;
    using DataClient.JobDataServiceReference;
    using DataClient.ViewModel;
    using Pelratia.Base.ViewModel;
    using System.Windows.Input;
    using Common.UI;

    public class StatusChangeHistoryModel : BaseListView<StatusChange>
    {
        private Manifest manifest;
        private DelegateCommand<object> close;
        /// <summary>
        /// Read only when a load runs. Changing it does not reload, so it takes effect the next
        /// time Manifest is set or a fetch completes.
        /// </summary>
        private bool signaturesOnly;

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
                return manifest;
            }
            set
            {
                manifest = value;

                // Every set reloads and clears the list first, even when the same manifest is
                // assigned again.
                this.LoadStatusChangeCollectionAsync();

                OnPropertyChanged("Manifest");
            }
        }

        public bool SignaturesOnly
        {
            get
            {
                return this.signaturesOnly;
            }
            set
            {
                this.signaturesOnly = value;

                OnPropertyChanged("SignaturesOnly");
            }
        }

        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(this.executeClose);
                }

                return close;
            }
        }

        private void executeClose(object arg)
        {
            OnActionCompleted(ViewActionType.Finished, "Close");
        }

        public StatusChangeHistoryModel()
        {
            this.jobClient.FetchStatusChangeHistoryForStageCompleted += new EventHandler<FetchStatusChangeHistoryForStageCompletedEventArgs>(JobClient_FetchStatusChangeHistoryForStageCompleted);
        }

        public override void Initialize()
        {
            base.Initialize();

            OnActionCompleted(ViewActionType.Initialize);
        }

        public override void Fetch()
        {
            // manifest has to be set before Fetch is called; this method reads StageId without
            // checking for null.
            jobClient.FetchStatusChangeHistoryForStageAsync(manifest.StageId);
        }

        private void LoadStatusChangeCollectionAsync()
        {
            WindowManager.ShowWaitDialog();

            Task.Factory.StartNew(() =>
            {
                try
                {
                    this.SourceCollection.BeginInit();
                    this.SourceCollection.Clear();

                    if (manifest != null)
                    {
                        // Sorted by TimeStamp ascending, so the list reads oldest first.
                        var change = StatusChangeCollection.Fill(manifest.StageId).OrderBy(o => o.TimeStamp);

                        if (this.signaturesOnly)
                        {
                            // The IsPOD filter applies only when SignaturesOnly is true.
                            this.SourceCollection.AddRange(change.Where(o => o.IsPOD));
                        }
                        else
                        {
                            this.SourceCollection.AddRange(change);
                        }
                    }

                    // Colours follow positions in the filtered list, so the rows shown still
                    // alternate when SignaturesOnly is set.
                    var index = 0;

                    foreach (StatusChange statusChange in this.SourceCollection)
                    {
                        if (index % 2 == 0)
                        {
                            statusChange.RowColor = "#D9D9D9";
                        }
                        else
                        {
                            statusChange.RowColor = "#FFFFFF";
                        }

                        index++;
                    }

                    this.SourceCollection.EndInit();
                }
                catch (Exception exception)
                {
                    ErrorLogger.WriteLog(exception);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
            });
        }

        private void JobClient_FetchStatusChangeHistoryForStageCompleted(object sender, FetchStatusChangeHistoryForStageCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    // The reply is saved to the local store first, and the list is then rebuilt
                    // from the store rather than from the reply, so filtering and ordering match
                    // an ordinary load.
                    var changes = CompressionManager.ObjectCollectionFromCompressedXml<StatusChangeCollection>(e.Result);

                    changes.Save();

                    this.Finished();

                    this.LoadStatusChangeCollectionAsync();
                }
                else
                {
                    NotifyError(e.Error, "FetchStatusChangeHistoryForStage");

                    // Finished is also called on error; the rows already listed stay as they are.
                    this.Finished();
                }
            }
            catch (Exception exception)
            {
                // Exceptions from decompressing, saving or reloading are only logged.
                ErrorLogger.WriteLog(exception);
            }
        }
    }
}
