/*
 * Displays the settings screen: it shows SettingsView as its default content and loads a
 * SettingsModel asynchronously as the binding context, taking its title from the language manager.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Telerik.XamarinForms.DataControls;
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.Base;
using Pelratia.Common.UI;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class SettingsPage : DynamicPage
	{
		/// <summary>
		/// Returns null until the asynchronously loaded binding context is a SettingsModel.
		/// </summary>
		public AdvancedServices.ViewModels.Settings.SettingsModel CurrentView { get { return this.BindingContext as SettingsModel; } }

		public override string DefaultTitle
		{
			get
			{
				return AdvancedServices.Core.Application.LanguageManager.GetString("SettingsTitle");
			}
		}

		protected override ContentView DefaultView
		{
			get
			{
				return new HumanResources.DefaultViews.SettingsView();
			}
		}

		public SettingsPage ()
		{
			InitializeComponent ();
		}


		protected override void OnInitialize()
		{
			this.InitializeDataContextAsync<SettingsModel>();
		}

	}
}
