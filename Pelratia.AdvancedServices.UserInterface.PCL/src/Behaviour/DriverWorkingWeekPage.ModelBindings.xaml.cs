/*
 * Registers bindings from the working-week page to its view model. Each call passes a chain of
 * lambdas: the model, the object that holds the value (SelectedItem or Parameters), and the value
 * itself. Every lambda calls ModelAs again each time it runs, so the chain follows whichever model
 * the page holds at that moment.
 */
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	public partial class DriverWorkingWeekPage : BasicPage
	{
        private void InitializeBindings()
        {
            // The ?. operators make each step yield null instead of throwing when the model or
            // SelectedItem is null.
            BindingWithPropertyChangedToModel(() => ModelAs<WorkingWeekViewModel>(), () => ModelAs<WorkingWeekViewModel>()?.SelectedItem,
                () => ModelAs<WorkingWeekViewModel>()?.SelectedItem?.DriverName);

            // Parameters, not SelectedItem, is the middle link here, so this text follows
            // Parameters rather than the selected item.
            BindingToModel(() => ModelAs<WorkingWeekViewModel>(), () => ModelAs<WorkingWeekViewModel>()?.Parameters,
                () => ModelAs<WorkingWeekViewModel>()?.Parameters?.PeriodDescription);

            BindingToModel(() => ModelAs<WorkingWeekViewModel>(), () => ModelAs<WorkingWeekViewModel>()?.SelectedItem,
                () => ModelAs<WorkingWeekViewModel>()?.SelectedItem?.TotalDrivingTimeString);

            BindingToModel(() => ModelAs<WorkingWeekViewModel>(), () => ModelAs<WorkingWeekViewModel>()?.SelectedItem,
                () => ModelAs<WorkingWeekViewModel>()?.SelectedItem?.TotalWorkingTimeString);

            BindingToModel(() => ModelAs<WorkingWeekViewModel>(), () => ModelAs<WorkingWeekViewModel>()?.SelectedItem,
                () => ModelAs<WorkingWeekViewModel>()?.SelectedItem?.TotalPoATimeString);

            BindingToModel(() => ModelAs<WorkingWeekViewModel>(), () => ModelAs<WorkingWeekViewModel>()?.SelectedItem,
                () => ModelAs<WorkingWeekViewModel>()?.SelectedItem?.TotalBreakRestTimeString);

            // Only two lambdas are passed here: the collection itself is the bound value, with no
            // property beneath it.
            BindingWithPropertyChangedToModel(() => ModelAs<WorkingWeekViewModel>(), () => ModelAs<WorkingWeekViewModel>()?.WorkingWeekInfoCollection);

            BindingToModel(() => ModelAs<WorkingWeekViewModel>(), () => ModelAs<WorkingWeekViewModel>()?.SelectedItem,
                () => ModelAs<WorkingWeekViewModel>()?.SelectedItem?.TotalTotalTimeString);

            // Like the driver name, the pattern items use the property-changed variant, while the
            // time totals above use BindingToModel.
            BindingWithPropertyChangedToModel(() => ModelAs<WorkingWeekViewModel>(), () => ModelAs<WorkingWeekViewModel>()?.SelectedItem,
                () => ModelAs<WorkingWeekViewModel>()?.SelectedItem?.WorkingPatternItems);
        }
	}
}
