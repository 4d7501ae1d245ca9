/*
 * Shows the pre-temperature prompt for a PreTemperatureModel and routes its outcome. A Success
 * result whose message is "Positive" moves on to the temperature-reading screen, and every other
 * result is passed to the base page's handling. Exceptions in either path are logged and not
 * rethrown.
 */
using System;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PreTemperaturePromptPage : SaveablePage<PreTemperatureModel>
	{
		public override string DefaultTitle { get { return DriverSettings.Current.VehiclesSummary; } }
		protected override ContentView DefaultView { get { return new PreTemperaturePromptView(); } }

		public PreTemperaturePromptPage()
		{
			InitializeComponent();
		}

		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			try
			{
				// Both the action type and the message must match. For example, Success with any
				// other message, or a non-Success result saying "Positive", takes the base path.
				if (e.ActionType == ViewActionType.Success && e.Message == "Positive")
					ShowTemperatureScreen();
				else
					base.CurrentViewActionCompleted(sender, e);
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		private void ShowTemperatureScreen()
		{
			try
			{
				// With no current view there is nothing to navigate from, so the call does
				// nothing.
				if (CurrentView != null)
					PageNavigationHelper.NavigateToNextScreen(CurrentView, StatusType.TemperatureReading);
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}
	}
}
