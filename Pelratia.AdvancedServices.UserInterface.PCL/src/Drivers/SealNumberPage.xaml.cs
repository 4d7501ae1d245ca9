/*
 * Collects seal numbers for a SealNumberModel in a page that turns off context caching when it is
 * built. After initialization it relabels the view's "buttonComplete" button with localized text.
 * A Success result with the message "Finish" sets PageResult and pops the page, and any other
 * result goes to the base handler. PageResult lets whoever opened the page check afterwards
 * whether it closed through Finish.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SealNumberPage : SaveablePage<SealNumberModel>
	{
		/// <summary>
		/// Starts false and is only ever set to true, by the Finish path. Leaving by the back
		/// button keeps it false.
		/// </summary>
		public bool PageResult;

		public override string DefaultTitle { get { return DataClient.DriverSettings.Current.VehiclesSummary; } }

		protected override ContentView DefaultView
		{
			get
			{
				return new SealNumberView();
			}
		}

		public SealNumberPage()
		{
			InitializeComponent();
			DisableContextCaching();
		}

		protected override bool OnBackButtonPressed()
		{
			try
			{
				return base.OnBackButtonPressed();
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
				// In Xamarin.Forms, returning true marks the back press as handled, so the page
				// stays open when the base handler throws.
				return true;
			}
		}

		protected override void InitializeCompleted(object context)
		{
			// The base call runs first so the button lookup below sees whatever the base
			// initialization sets up.
			base.InitializeCompleted(context);
			try
			{
				if(CurrentView != null)
				{
					var buttonComplete = this.ContentView.FindByName<Button>("buttonComplete");
					// If the view has no element named "buttonComplete", the label is left
					// unchanged.
					if (buttonComplete != null)
						buttonComplete.Text = Core.Application.LanguageManager.GetString("SealNumbersDoneButtonLabel");
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			var handled = false;

			if (e.ActionType == ViewActionType.Success && e.Message == "Finish")
			{
				// This is set before the pop, so the flag is already true when the page leaves the
				// stack.
				PageResult = true;
				WindowManager.PopAsync();
				handled = true;
			}
			// Only results that the Finish branch did not consume reach the base handler.
			if (!handled)
				base.CurrentViewActionCompleted(sender, e);
		}
	}
}
