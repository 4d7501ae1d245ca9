/*
 * Connects the settings page's named controls to a settings view model by property name, in code
 * rather than in markup. The constructor builds the controls and then attaches every binding once.
 * Each path resolves against whatever BindingContext the page receives. Each on/off setting is a
 * label and switch pair whose visibility shares one flag. The action buttons are bound to
 * commands, and the two biometric buttons share one image.
 */
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.Common;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : BasicPage
    {
        public SettingsPage()
        {
            // The named controls are created here, so ApplyBindings must run after this call or it
            // would reach unassigned fields.
            InitializeComponent();
            ApplyBindings();
        }

        /// <summary>
        /// nameof keeps each path in step with SettingsModel renames, but the paths are still
        /// strings resolved at runtime, so a context without these properties leaves the controls
        /// unbound and raises no error.
        /// </summary>
        private void ApplyBindings()
        {
            // A label and its switch both bind to SettingsVisible, so they show and hide together.
            // A Switch's IsToggled binds two-way by default, so flipping it writes back to the
            // model property.
            labelRepeatedBeepUnconfirmed.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));
            switchRepeatedBeepUnconfirmed.SetBinding(Switch.IsToggledProperty, nameof(SettingsModel.RepeatlyBeepUnconfirmed));
            switchRepeatedBeepUnconfirmed.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));

            labelHideCompletedJobs.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));
            switchHideCompletedJobs.SetBinding(Switch.IsToggledProperty, nameof(SettingsModel.HideCompletedJobs));
            switchHideCompletedJobs.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));

            labelHideCompletedLoad.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));
            switchHideCompletedLoad.SetBinding(Switch.IsToggledProperty, nameof(SettingsModel.HideCompletedLoads));
            switchHideCompletedLoad.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));

            labelSelectedAllJobs.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));
            switchSelectedAllJobs.SetBinding(Switch.IsToggledProperty, nameof(SettingsModel.SelectAllJobsOnLoad));
            switchSelectedAllJobs.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));

            labelActivityBasedPlanning.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));
            switchActivityBasedPlanning.SetBinding(Switch.IsToggledProperty, nameof(SettingsModel.ActivityBasedPlanning));
            switchActivityBasedPlanning.SetBinding(VisualElement.IsVisibleProperty, nameof(SettingsModel.SettingsVisible));

            // These buttons get only a command, so SettingsVisible does not hide them.
            buttonReset.SetBinding(LargeImageButton.CommandProperty, nameof(SettingsModel.Reset));
            buttonSendDatabase.SetBinding(LargeImageButton.CommandProperty, nameof(SettingsModel.SendDatabase));
            buttonInternalDatabaseMove.SetBinding(LargeImageButton.CommandProperty, nameof(SettingsModel.MoveInternalDatabase));

            buttonEnrolBiometrics.SetBinding(LargeImageButton.CommandProperty, nameof(SettingsModel.SetBiometrics));
            // Both biometric buttons read BiometryImage, so one change to that property updates
            // both icons.
            buttonEnrolBiometrics.SetBinding(LargeImageButton.ImageProperty, nameof(SettingsModel.BiometryImage));

            buttonRemoveBiometricEnrolment.SetBinding(LargeImageButton.CommandProperty, nameof(SettingsModel.RemoveBiometrics));
            buttonRemoveBiometricEnrolment.SetBinding(LargeImageButton.ImageProperty, nameof(SettingsModel.BiometryImage));

            // Only the command is bound here, so this button's image comes from elsewhere.
            buttonEnrolPasscode.SetBinding(LargeImageButton.CommandProperty, nameof(SettingsModel.SetPasscode));
        }
    }
}
