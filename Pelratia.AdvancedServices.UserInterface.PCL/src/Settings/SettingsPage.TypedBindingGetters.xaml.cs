/*
 * Static getters that take a SettingsModel and return either the model itself or one of its
 * commands, mostly paired with a flag saying whether a value was found.
 */
namespace Pelratia.AdvancedServices.UserInterface.Settings {
	using Pelratia.AdvancedServices.ViewModels.Settings;
	using Pelratia.Common.UI;
	using System.Windows.Input;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	public partial class SettingsPage : BasicPage {
		/// <summary>
		/// Reports resolved as true even when the model is null, so a null model comes back as
		/// (null, true).
		/// </summary>
		static (SettingsModel value, bool resolved) GetModel(SettingsModel model) {
			return (model, true);
		}
		static (SettingsModel value, bool resolved) GetPasscodeModel(SettingsModel model) {
			return (model, true);
		}
		/// <summary>
		/// A null model returns default, which is (null, false), so the command counts as
		/// unresolved.
		/// </summary>
		static (ICommand value, bool resolved) GetRemovePasscodeCommand(SettingsModel model) {
			if (model != null) {
				return (model.RemovePasscode, true);
			}
			return default;
		}
		/// <summary>
		/// Returns the model unchanged as the command's argument, including null, with no resolved
		/// flag.
		/// </summary>
		static object GetRemovePasscodeParameter(SettingsModel model) {
			return model;
		}
		static (ICommand value, bool resolved) GetDoneCommand(SettingsModel model) {
			if (model != null) {
				return (model.Done, true);
			}
			return default;
		}
		static object GetDoneParameter(SettingsModel model) {
			return model;
		}
		static (SettingsModel value, bool resolved) GetFooterModel(SettingsModel model) {
			return (model, true);
		}
	}
}
