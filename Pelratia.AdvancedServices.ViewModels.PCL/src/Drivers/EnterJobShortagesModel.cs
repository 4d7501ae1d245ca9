/*
 * Steps through a batch of status changes to record delivery shortages. Each status change is
 * paired with a JobShortageWrapper at the same position, holding ordered and actual pallet and
 * case counts plus reasons for any difference. Initialize builds the wrappers from each manifest
 * and marks them clean. MovePrevious and MoveNext keep the selected status change, selectedIndex
 * and the selected wrapper in step. UpdateReason writes a chosen reason into the selected wrapper.
 * ValidateAsync runs on the UI thread: it requires every wrapper to have been edited and every
 * difference to carry a reason, then asks the user to accept any discrepancy that remains.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class EnterJobShortagesModel : BaseSaveableModel
    {
        /// <summary>
        /// Current record; its position in the collection is cached in selectedIndex and shared
        /// with the wrapper list.
        /// </summary>
        StatusChange selectedStatusChange;
        JobShortageWrapper selectedJobShortageWrapper;
        int selectedIndex;
        ObservableCollection<DisplayMenu> shortageReasonCollection;

        public override SuspendableObservableCollection<StatusChange> StatusChangeCollection
        {
            get { return statusChangeCollection; }
            set
            {
                statusChangeCollection = value;

                // Selecting the first record here also resets selectedIndex through the
                // SelectedStatusChange setter. An empty collection leaves the selection null at
                // index 0.
                if (statusChangeCollection != null)
                {
                    SelectedStatusChange = statusChangeCollection.FirstOrDefault();
                }
            }
        }

        public StatusChange SelectedStatusChange
        {
            get { return selectedStatusChange; }
            set
            {
                selectedStatusChange = value;

                // A null selection falls back to the first record at index 0; otherwise the
                // position is looked up with IndexOf.
                if (selectedStatusChange == null)
                {
                    selectedStatusChange = statusChangeCollection.FirstOrDefault();
                    selectedIndex = 0;
                }
                else
                {
                    // The field is written directly, so no SelectedIndex change notification is
                    // raised from here.
                    selectedIndex = statusChangeCollection.IndexOf(selectedStatusChange);
                }

                OnPropertyChanged("SelectedStatusChange");
            }
        }

        public JobShortageWrapper SelectedJobShortageWrapper
        {
            get { return selectedJobShortageWrapper; }
            set
            {
                selectedJobShortageWrapper = value;
                OnPropertyChanged("SelectedJobShortageWrapper");
            }
        }

        public int SelectedIndex
        {
            get
            {
                return selectedIndex;
            }
            set
            {
                // Stored and announced only when OnPropertyChanging accepts the new index.
                if (OnPropertyChanging(selectedIndex, value))
                {
                    selectedIndex = value;
                    OnPropertyChanged("SelectedIndex");
                }
            }
        }

        public ObservableCollection<DisplayMenu> ShortageReasonCollection
        {
            get
            {
                // Built once on first access: a placeholder at index 0 followed by the
                // ShortageReasons entries, so positions chosen in the view map straight onto this
                // list.
                if (shortageReasonCollection == null)
                {
                    shortageReasonCollection = new ObservableCollection<DisplayMenu>();
                    // Index 0 is the no-reason placeholder; only its label is set.
                    shortageReasonCollection.Add(new DisplayMenu { Label = " <No reason> " });
                    shortageReasonCollection.AddRange(DisplayMenuCollection.Fill("ShortageReasons"));
                }
                return shortageReasonCollection;
            }
        }

        /// <summary>
        /// Creates one wrapper per status change in collection order, so wrapper i belongs to
        /// status change i for the move commands.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            jobShortageWrapperCollection = new List<JobShortageWrapper>();

            foreach (StatusChange statusChange in statusChangeCollection)
            {
                // Ordered pallets come from the manifest's first quantity entry and ordered cases
                // from its volume cast to int.
                JobShortageWrapper jobShortageWrapper = new JobShortageWrapper()
                {
                    JobGuid = statusChange.Manifest.JobId,
                    CompanyId = selectedStatus.CompanyId,
                    PalletsOrdered = statusChange.Manifest.Quantities[0].Value,
                    CasesOrdered = (int)statusChange.Manifest.Volume
                };
                // Marking clean after filling the ordered values means IsDirty later reflects only
                // user edits, which ValidateAsync relies on.
                jobShortageWrapper.MarkClean();

                jobShortageWrapperCollection.Add(jobShortageWrapper);
            }

            // Starts on the first wrapper, matching the first status change chosen when the
            // collection was assigned.
            SelectedJobShortageWrapper = jobShortageWrapperCollection.FirstOrDefault();
        }

        /// <summary>
        /// A reasonToUpdate of 1 targets cases, 2 the second cases field and any other value
        /// pallets. The parameter selectedIndex shadows the field and indexes the reason list
        /// including its placeholder. The backing field is read, so ShortageReasonCollection must
        /// have been accessed first.
        /// </summary>
        public void UpdateReason(int reasonToUpdate, int selectedIndex)
        {
            switch (reasonToUpdate)
            {
                case 1:
                    selectedJobShortageWrapper.CasesReason = shortageReasonCollection[selectedIndex].Val;
                    break;
                case 2:
                    selectedJobShortageWrapper.Cases2Reason = shortageReasonCollection[selectedIndex].Val;
                    break;
                default:
                    selectedJobShortageWrapper.PalletsReason = shortageReasonCollection[selectedIndex].Val;
                    break;
            }
        }

        public List<JobShortageWrapper> GetJobShortageWrapperCollection()
        {
            // Returns a new list, so callers can't add or remove wrappers here, though the wrapper
            // objects themselves are shared.
            return jobShortageWrapperCollection.ToList();
        }

        DelegateCommand<object> movePrevious;
        public ICommand MovePrevious
        {
            get
            {
                if (movePrevious == null)
                {
                    movePrevious = new DelegateCommand<object>(executeMovePrevious);
                }
                return movePrevious;
            }
        }

        /// <summary>
        /// Steps back one record, clamped at 0, then selects the status change and wrapper at that
        /// position. For example, from index 0 the index becomes -1 and is clamped back to 0.
        /// </summary>
        void executeMovePrevious(object arg)
        {
            selectedIndex--;

            if (selectedIndex <= 0)
            {
                selectedIndex = 0;
            }

            // The SelectedStatusChange setter recomputes selectedIndex from the record it is
            // given.
            this.SelectedStatusChange = statusChangeCollection[selectedIndex];
            this.SelectedJobShortageWrapper = jobShortageWrapperCollection[selectedIndex];
        }

        DelegateCommand<object> moveNext;
        public ICommand MoveNext
        {
            get
            {
                if (moveNext == null)
                {
                    moveNext = new DelegateCommand<object>(executeMoveNext);
                }
                return moveNext;
            }
        }

        /// <summary>
        /// Steps forward, clamped at the last index. For example, with 3 records, moving on from
        /// index 2 gives 3, which is clamped back to 2.
        /// </summary>
        void executeMoveNext(object arg)
        {
            selectedIndex++;

            if (selectedIndex >= statusChangeCollection.Count)
            {
                selectedIndex = statusChangeCollection.Count - 1;
            }

            SelectedStatusChange = statusChangeCollection[selectedIndex];
            SelectedJobShortageWrapper = jobShortageWrapperCollection[selectedIndex];
        }

        public EnterJobShortagesModel() : base(StatusType.Shortages) { }

        /// <summary>
        /// Runs the checks on the main thread because they show message windows, and hands the
        /// outcome back through a TaskCompletionSource that the caller awaits.
        /// </summary>
        public override async Task<bool> ValidateAsync()
        {
            bool result = true;

            TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();

            Device.BeginInvokeOnMainThread(async () =>
            {
                // An untouched wrapper means the user never edited or visited that record, and
                // validation fails before any shortage checks.
                try
                {
                    //Indicates user has not filled in field/not navigated through all records
                    if (jobShortageWrapperCollection.Where(o => !o.IsDirty).FirstOrDefault() != null)
                    {
                        await MessageWindow.ShowAsync(Application.LanguageManager.GetString("JobShortagesNotFilledTitle"),
                                          Application.LanguageManager.GetString("JobShortagesNotFilledText"),
                                          MessageWindowButtonEnum.Ok);
                        result = false;
                    }
                    else
                    {
                        // A shortage is any ordered value that differs from its actual value, for
                        // pallets, cases or the second cases field. A shortage without a reason
                        // sets requiresConformance; for example, 10 pallets ordered, 8 delivered
                        // and no pallet reason fails validation.
                        bool containsShortage = false;
                        bool requiresConformance = false;

                        foreach (JobShortageWrapper jobShortageWrapper in jobShortageWrapperCollection)
                        {
                            if (jobShortageWrapper.PalletsOrdered != jobShortageWrapper.PalletsActual)
                            {
                                containsShortage = true;
                                if (string.IsNullOrEmpty(jobShortageWrapper.PalletsReason))
                                {
                                    requiresConformance = true;
                                }
                            }

                            if (jobShortageWrapper.CasesOrdered != jobShortageWrapper.CasesActual)
                            {
                                containsShortage = true;
                                if (string.IsNullOrEmpty(jobShortageWrapper.CasesReason))
                                {
                                    requiresConformance = true;
                                }
                            }

                            if (jobShortageWrapper.Cases2Ordered != jobShortageWrapper.Cases2Actual)
                            {
                                containsShortage = true;
                                if (string.IsNullOrEmpty(jobShortageWrapper.Cases2Reason))
                                {
                                    requiresConformance = true;
                                }
                            }
                        }

                        // With every difference explained, the user must still accept the
                        // discrepancy. Declining fails validation and reports a Failed action with
                        // the cancellation message.
                        if (containsShortage)
                        {
                            if (requiresConformance)
                            {
                                await MessageWindow.ShowAsync(Application.LanguageManager.GetString("JobShortagesConformanceNotFilledTitle"),
                                                              Application.LanguageManager.GetString("JobShortagesConformanceNotFilledText"),
                                                              MessageWindowButtonEnum.Ok);
                                result = false;
                            }
                            else if (!await MessageWindow.ShowAsync(Application.LanguageManager.GetString("JobShortagesDiscrepancyText"),
                                                                    Application.LanguageManager.GetString("JobShortagesDiscrepancyTitle"),
                                                                    Application.LanguageManager.GetString("JobShortagesDiscrepancyPositive"),
                                                                    Application.LanguageManager.GetString("JobShortagesDiscrepancyNegative")))
                            {
                                result = false;

                                OnActionCompleted(ViewActionType.Failed, Application.LanguageManager.GetString("JobShortagesUserCancelled"));
                            }
                        }
                    }

                    // Result is still true here when every wrapper is dirty and either no
                    // difference exists or the user accepted it.
                    source.SetResult(result);
                }
                catch (Exception ex)
                {
                    // Exceptions raised inside the main-thread callback reach the awaiting caller
                    // through the task.
                    source.SetException(ex);
                }
            });

            return await source.Task;
        }
    }
}
