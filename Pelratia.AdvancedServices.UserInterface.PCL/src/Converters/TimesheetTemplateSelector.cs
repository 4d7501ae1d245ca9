/*
 * Chooses the row template for a timesheet list of TimesheetActivityRecord items. The checks run
 * in a fixed order: the job-details flag, then Job activity, then Load activity, and finally
 * shift. In each case an Exported status selects the read-only variant. An editable shift also
 * depends on the cached recording level, where day-level recording gets FixedShiftTemplate. Items
 * that are not records, and any exception, give ShiftTemplate, and the exception is logged first.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class TimesheetTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ShiftTemplate { get; set; }
        public DataTemplate FixedShiftTemplate { get; set; }
        public DataTemplate LoadTemplate { get; set; }
        public DataTemplate LoadDetailsTemplate { get; set; }
        public DataTemplate JobTemplate { get; set; }

        public DataTemplate ReadOnlyShiftTemplate { get; set; }
        public DataTemplate ReadOnlyLoadTemplate { get; set; }
        public DataTemplate ReadOnlyLoadDetailsTemplate { get; set; }
        public DataTemplate ReadOnlyJobTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            try
            {
                var groupItem = item as TimesheetActivityRecord;
                if (groupItem != null)
                {
                    // This is checked before ActivityType, so a Job or Load record flagged to
                    // display job details still gets the load-details layout.
                    if (groupItem.DisplayJobDetails)
                    {
                        if (groupItem.Status == TimesheetStatus.Exported)
                            return ReadOnlyLoadDetailsTemplate;
                        else
                            return LoadDetailsTemplate;
                    }
                    if (groupItem.ActivityType == ActivitySource.Job) //Job
                    {
                        if (groupItem.Status == TimesheetStatus.Exported)
                            return ReadOnlyJobTemplate;
                        else
                            return JobTemplate;
                    }

                    if (groupItem.ActivityType == ActivitySource.Load) //Load
                    {
                        if (groupItem.Status == TimesheetStatus.Exported)
                            return ReadOnlyLoadTemplate;
                        else
                            return LoadTemplate;
                    }

                    // Any record that is neither Job nor Load is drawn as a shift. For example, an
                    // Exported shift gives ReadOnlyShiftTemplate whatever the recording level is.
                    if (groupItem.Status == TimesheetStatus.Exported)
                        return ReadOnlyShiftTemplate;
                    else
                    {
                        if (ClientDataCache.RecordingLevel == TradeLedger.TimesheetRecordingLevel.Day)
                            return FixedShiftTemplate;
                        else
                            return ShiftTemplate;
                    }
                }

                // Reached for null items or items of another type.
                return ShiftTemplate;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return ShiftTemplate;
            }
        }
    }
}
