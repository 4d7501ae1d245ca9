/*
 * Code-behind for a settings page that shows language and theme pickers, a set of feature switches
 * and action buttons. The constructor hides five label and switch pairs for four specific
 * application identifiers and then shows the main grid. OnInitialize asks the base page to build a
 * SettingsModel data context asynchronously. When that finishes, InitializeCompleted fills both
 * pickers from the model's dictionaries, selects the current values and only then attaches the
 * change handlers. Changing the language relabels the page, changing the theme refreshes button
 * icons, and every disappearance of the page uploads the settings through the model.
 */
namespace Pelratia.AdvancedServices.UserInterface.Settings;

[global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
[global::Xamarin.Forms.Xaml.XamlFilePath("..\\..\\PCL\\Pelratia.AdvancedServices.UserInterface.PCL\\Settings\\SettingsPage.xaml")]
public partial class SettingsPage : global::Pelratia.Common.UI.BasicPage
{
	public SettingsPage()
	{
		// Must run first, because it assigns the XAML-named fields that the rest of the
		// constructor sets.
		this.InitializeComponent();

		// For each of these four identifiers the repeated-beep, hide-completed, select-all and
		// activity-based-planning rows are hidden; any other identifier leaves them as the XAML
		// defines them.
		if (DataClient.MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.inspectionshub" ||
			DataClient.MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.customerserviceshub" ||
			DataClient.MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.locationtracker" ||
			DataClient.MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.humanresourceshub")
		{
			this.labelRepeatedBeepUnconfirmed.IsVisible = false;
			this.switchRepeatedBeepUnconfirmed.IsVisible = false;
			this.labelHideCompletedJobs.IsVisible = false;
			this.switchHideCompletedJobs.IsVisible = false;
			this.labelHideCompletedLoad.IsVisible = false;
			this.switchHideCompletedLoad.IsVisible = false;
			this.labelSelectedAllJobs.IsVisible = false;
			this.switchSelectedAllJobs.IsVisible = false;
			this.labelActivityBasedPlanning.IsVisible = false;
			this.switchActivityBasedPlanning.IsVisible = false;
		}

		// Set only after the per-application hiding above has been applied.
		this.gridMain.IsVisible = true;
	}

	protected override void OnInitialize()
	{
		// Starts creating the SettingsModel context without waiting for it; the pickers are filled
		// later, in InitializeCompleted.
		this.InitializeDataContextAsync<ViewModels.Settings.SettingsModel>();
	}

	protected override void InitializeCompleted(object context)
	{
		base.InitializeCompleted(context);

		try
		{
			// Null when BindingContext is not a SettingsModel, and in that case both pickers stay
			// empty and have no handlers.
			if (this.CurrentView != null)
			{
				foreach (string key in this.CurrentView.SupportedLanguages.Keys)
				{
					this.pickerLanguages.Items.Add(key);
				}

				// With no current display name, the first language key is selected; for keys
				// "English", "Deutsch" this picks "English".
				if (string.IsNullOrEmpty(this.CurrentView.CurrentLanguage.DisplayName))
				{
					this.pickerLanguages.SelectedIndex = 0;
				}
				else
				{
					try
					{
						// If the display name is not one of the keys, IndexOf gives -1; any
						// exception from the assignment falls back to the first entry.
						this.pickerLanguages.SelectedIndex = this.pickerLanguages.Items.IndexOf(this.CurrentView.CurrentLanguage.DisplayName);
					}
					catch
					{
						this.pickerLanguages.SelectedIndex = 0;
					}
				}

				// Subscribed after the initial selection, so setting SelectedIndex above does not
				// call SetLanguage or relabel the page.
				this.pickerLanguages.SelectedIndexChanged += this.PickerLanguages_SelectedIndexChanged;

				foreach (string key in this.CurrentView.ThemeModes.Keys)
				{
					this.pickerTheme.Items.Add(key);
				}

				// The enum value is used directly as the picker index, so ThemeModes must list its
				// keys in the enum's numeric order; a mode whose value is 1 selects the second
				// key.
				this.pickerTheme.SelectedIndex = (int)this.CurrentView.SelectedThemeMode;
				this.pickerTheme.SelectedIndexChanged += this.PickerTheme_SelectedIndexChanged;
			}
		}
		catch (global::System.Exception ex)
		{
			// A failure part-way through is logged, and the pickers keep whatever entries were
			// already added.
			global::Pelratia.Base.ErrorLogger.WriteLog(ex);
		}
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();

		if (this.CurrentView != null)
		{
			// Runs on every disappearance, so leaving the page by any route uploads the settings,
			// not only the Done button.
			this.CurrentView.UploadSettings();
		}
	}

	public ViewModels.Settings.SettingsModel CurrentView
	{
		// Uses an as cast, so it yields null instead of throwing when the context is unset or of
		// another type.
		get { return this.BindingContext as ViewModels.Settings.SettingsModel; }
	}

	private void PickerLanguages_SelectedIndexChanged(object sender, global::System.EventArgs e)
	{
		try
		{
			// The picker text is the language key passed to SetLanguage; the label and button
			// texts that follow are then read again from LanguageManager so the visible page shows
			// the new language.
			this.CurrentView.SetLanguage(this.pickerLanguages.Items[this.pickerLanguages.SelectedIndex], Language.Resources.ResourceManager);
			this.Title = Core.Application.LanguageManager.GetString("SettingsTitle");
			this.buttonDone.Text = Core.Application.LanguageManager.GetString("SettingsDoneLabel");
			this.labelLanguage.Text = Core.Application.LanguageManager.GetString("SettingsLanguageLabel");
			this.labelRepeatedBeepUnconfirmed.Text = Core.Application.LanguageManager.GetString("SettingsRepeatedBeepUnconfirmedLabel");
			this.labelHideCompletedJobs.Text = Core.Application.LanguageManager.GetString("SettingsHideCompletedJobsLabel");
			this.labelHideCompletedLoad.Text = Core.Application.LanguageManager.GetString("SettingsHideCompletedLoadLabel");
			this.labelSelectedAllJobs.Text = Core.Application.LanguageManager.GetString("SettingsSelectedAllJobsLabel");
			this.labelActivityBasedPlanning.Text = Core.Application.LanguageManager.GetString("SettingsActivityBasedPlanningLabel");
			this.buttonReset.Text = Core.Application.LanguageManager.GetString("SettingsResetLabel");
		}
		catch (global::System.Exception ex)
		{
			global::Pelratia.Base.ErrorLogger.WriteLog(ex);
		}
	}

	private void PickerTheme_SelectedIndexChanged(object sender, global::System.EventArgs e)
	{
		try
		{
			// Maps the selected key back to its mode through the ThemeModes dictionary, the
			// reverse of the index cast in InitializeCompleted.
			this.CurrentView.SelectedThemeMode = this.CurrentView.ThemeModes[this.pickerTheme.Items[this.pickerTheme.SelectedIndex]];
			this.CurrentView.UpdateButtonImage();
			// Only these four buttons get a new icon here, each looked up from its base image
			// name.
			UpdateButton(this.buttonReset, "sync_settings");
			UpdateButton(this.buttonEnrolPasscode, "login_passcode");
			UpdateButton(this.buttonRemovePasscode, "login_passcode");
			UpdateButton(this.buttonSendDatabase, "upload_database");
		}
		catch (global::System.Exception ex)
		{
			global::Pelratia.Base.ErrorLogger.WriteLog(ex);
		}
	}

	private void UpdateButton(global::Pelratia.Common.UI.LargeImageButton button, string imageSource)
	{
		// Looks up the icon from its base name and the cached IconThemeMode through the helper's
		// inverse variant.
		button.ImageSource = global::Pelratia.Common.UI.ToolBarIconHelper.GetResultFromModeInverse(imageSource, Core.ClientDataCache.IconThemeMode);
	}

	/// <summary>
	/// The fields below are generated from the XAML and stay null until InitializeComponent has
	/// run.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Grid gridMain;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Label labelNoSettings;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Label labelLanguage;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Picker pickerLanguages;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Label labelTheme;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Picker pickerTheme;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Label labelRepeatedBeepUnconfirmed;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Switch switchRepeatedBeepUnconfirmed;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Label labelHideCompletedJobs;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Switch switchHideCompletedJobs;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Label labelHideCompletedLoad;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Switch switchHideCompletedLoad;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Label labelSelectedAllJobs;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Switch switchSelectedAllJobs;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Label labelActivityBasedPlanning;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Switch switchActivityBasedPlanning;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Grid gridButtons;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Pelratia.Common.UI.LargeImageButton buttonReset;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Pelratia.Common.UI.LargeImageButton buttonSendDatabase;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Pelratia.Common.UI.LargeImageButton buttonInternalDatabaseMove;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Pelratia.Common.UI.LargeImageButton buttonEnrolBiometrics;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Pelratia.Common.UI.LargeImageButton buttonRemoveBiometricEnrolment;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Pelratia.Common.UI.LargeImageButton buttonEnrolPasscode;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Pelratia.Common.UI.LargeImageButton buttonRemovePasscode;
	[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Button buttonDone;
}
