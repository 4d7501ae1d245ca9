/*
 * Lists the activity records of one timesheet shift that belong to one allocated load. The list is
 * refreshed in the background whenever the shift is set and when the model initialises. Each
 * refresh clears the base class's OriginalCollection and refills it from the shift's activity
 * records, keeping those that match the load's reference. It then asks the base to filter the
 * result, showing a wait dialog for the duration. Load needs a value before a refresh runs, since
 * both the filter and Title read it.
 */
namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    using DataClient.ViewModel;
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.AdvancedServices.HumanResources;
    using Pelratia.Base;
    using Pelratia.Base.ViewModel;
    using System;
    using Pelratia.Common.UI;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using static Core.Application;

    public class RecordTimesheetDetailsModel : BaseListView<TimesheetActivityRecord>
    {
        protected TimesheetShiftRecord timesheet;
        public TimesheetShiftRecord Timesheet
        {
            get
            {
                return timesheet;
            }
            set
            {
                // Setting the shift starts a new refresh, which reads Load when the background
                // task runs, not when this setter runs.
                timesheet = value; OnPropertyChanged();

                UpdateCollection();
            }
        }

        AllocatedLoad load;
        public AllocatedLoad Load
        {
            get
            {
                return load;
            }
            set
            {
                load = value; OnPropertyChanged();
            }
        }

        public String Title
        {
            get
            {
                return String.Format(LanguageManager.GetString("RecordTimesheetDetailsTitle"), load.LoadNumberTrimmed);
            }
        }

        public override int RequestedItemHeight
        {
            get
            {
                return 175;
            }
        }

        /// <summary>
        /// Serialises refreshes: if the shift is set while a refresh is running, the next one waits
        /// instead of clearing the collection while it is being filled.
        /// </summary>
        object refreshLock = new Object();
        private void UpdateCollection()
        {
            // Shown on the calling thread and hidden in the finally block on the worker, so it
            // closes even when the refresh throws.
            WindowManager.ShowWaitDialog();

            Task.Run(() => {
                lock (refreshLock)
                {
                    try
                    {
                        OriginalCollection.Clear();

                        if (Timesheet != null)
                        {
                            // Add only items that relate to this shift instance
                            foreach (TimesheetActivityRecord t in Timesheet.TimesheetActivityRecordCollection)
                            {
                                // Records with an empty StageWebGuid are skipped outright; the
                                // rest are kept only when their manifest's load reference equals
                                // the current load's.
                                if (!String.IsNullOrEmpty(t.StageWebGuid) &&
                                    t.Manifest.LoadReference == this.load.LoadReference)
                                {
                                    OriginalCollection.Add(t);
                                }
                            }
                        }

                        base.FilterSourceCollection();
                    }
                    catch (Exception e)
                    {
                        ErrorLogger.WriteLog(e);
                    }
                    finally
                    {
                        WindowManager.HideWaitDialog();
                    }
                }
            });
        }

        protected DelegateCommand<object> close;
        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(executeClose);
                }

                return close;
            }
        }
        protected void executeClose(object arg)
        {
            OnActionCompleted(ViewActionType.Default, "Close");
        }

        public override void Initialize()
        {
            base.Initialize();

            UpdateCollection();
        }
    }
}
