namespace Pelratia.AdvancedServices.UserInterface.Settings {
	using Pelratia.AdvancedServices.ViewModels.Settings;
	using Pelratia.Common.UI;
	using System.Windows.Input;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	public partial class SettingsPage : BasicPage {
		/// <summary>
		/// Returns the model itself as the bound value; the flag is always true, so a null model is
		/// passed through as a resolved null rather than a failed lookup.
		/// </summary>
		static (SettingsModel can, bool _) GetModel(SettingsModel a) {
			return (a, true);
		}
		static (SettingsModel can, bool _) GetPasscodeModel(SettingsModel a) {
			return (a, true);
		}
		static (ICommand can, bool _) GetRemovePasscodeCommand(SettingsModel a) {
			var e = a;
			// With no model, default yields a null command and a false flag, marking the binding
			// path as unresolved.
			if (e != null) {
				return (e.RemovePasscode, true);
			}
			return default;
		}
		/// <summary>
		/// The model itself is the command argument, so the command receives the same instance it
		/// belongs to.
		/// </summary>
		static object GetRemovePasscodeParameter(SettingsModel a) {
			return a;
		}
		static (ICommand can, bool _) GetDoneCommand(SettingsModel a) {
			var e = a;
			if (e != null) {
				return (e.Done, true);
			}
			return default;
		}
		static object GetDoneParameter(SettingsModel a) {
			return a;
		}
		static (SettingsModel can, bool _) GetFooterModel(SettingsModel a) {
			return (a, true);
		}
	}
}
