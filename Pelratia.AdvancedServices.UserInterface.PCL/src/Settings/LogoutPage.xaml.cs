using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
	/// <summary>
	/// The page representing the logout page defined in XAML. 
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LogoutPage : BasicPage
	{
		/// <summary>
		/// Gets the <see cref="AccountManagementModel"/> instance backing the page.
		/// </summary>
		public AccountManagementModel CurrentView
		{
			get
			{
				// This is null while the binding context is not an AccountManagementModel, and
				// callers dereference it without checking.
				return BindingContext as AccountManagementModel;
			}
		}

		/// <summary>
		/// Initialises a new instance of the <see cref="LogoutPage"/> class.
		/// </summary>
		public LogoutPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The iniitialisation method for the page and backing instance. (pre-initialisation of data source)
		/// </summary>
		protected override void OnInitialize()
		{
			InitializeDataContextAsync<AccountManagementModel>();
		}

		/// <summary>
		/// The initialisation method for the page and backing instance.
		/// </summary>
		/// <param name="context">The data source that has been initialised.</param>
		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);
			// A failure here is only logged, so the page still opens with the company ID and
			// first-time setup hidden, as the XAML defaults them.
			try
			{ 
				// Check if the Login detais should be shown
				AuthenticationMethods authenticationMethod = MasApplication.Current.AuthenticationMethod;
				// Only DetailsRequired shows the company ID. Every other method keeps the labels
				// hidden.
				switch(authenticationMethod)
				{
					case AuthenticationMethods.DetailsRequired:
						// Make the details visible
						labelCompanyIdHeader.IsVisible = true;
						labelCompanyId.IsVisible = true;
						break;
				}

				// Check if the first time setup should be shown
				if (CurrentView.FirstTimeSetupVisible)
				{
					// This only turns the section on and never hides it again.
					gridFirstTimeSetup.IsVisible = true;
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		/// <summary>
		/// Handles the event when an action should be completed on the page.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">Data for the event.</param>
		public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);
			// Check the data
			switch(e.ActionType)
			{
				case ViewActionType.CloseDialog:
					// The setup reruns only when the user picks "Yes". "No" or closing the dialog
					// leaves everything as it is.
					bool result = await MessageWindow.ShowAsync("Are you sure you want to rerun the first time setup?", "Confirm first time setup", "Yes", "No");
					if (result)
					{
						// Rerun the startup
						CurrentView.StartFirstTimeStartup();
					}

					break;
			}
		}
	}
}
