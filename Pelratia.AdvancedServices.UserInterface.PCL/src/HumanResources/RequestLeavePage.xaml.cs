/*
 * Displays a leave request screen backed by a RequestLeaveModel that loads asynchronously. When
 * loading completes, the page shares the model through RequestLeavePageHelper, starts a new leave
 * request, adds a refresh toolbar button and wires up list taps. Later action results from the
 * model either reorder the accordion or close the page. The static helper exposes a Delete command
 * that acts on whichever model was stored there most recently.
 */
using System;
using System.Collections.Generic;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class RequestLeavePage : DynamicPage
	{

		/// <summary>
		/// Returns null until the binding context holds a RequestLeaveModel.
		/// </summary>
		public AdvancedServices.ViewModels.HumanResources.RequestLeaveModel CurrentView { get { return this.BindingContext as RequestLeaveModel; } }

		public override string DefaultTitle
		{
			get
			{
				return AdvancedServices.Core.Application.UserName;
			}
		}

		protected override ContentView DefaultView
		{
			get
			{
				return new HumanResources.DefaultViews.RequestLeaveView();
			}
		}
		public RequestLeavePage ()
		{
			InitializeComponent ();
		}

		protected override void OnInitialize()
		{
			this.InitializeDataContextAsync<RequestLeaveModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			try
			{
				base.InitializeCompleted(context);
				// Stored statically so the helper's Delete command, which has no reference to this
				// page, acts on this page's model; until this runs, deletes do nothing.
				RequestLeavePageHelper.CurrentView = this.CurrentView;

				this.CurrentView.CreateNewLeaveRequest();

				// Clearing first keeps a repeated initialization from adding a second refresh
				// button.
				this.ToolbarItems.Clear();
				this.ToolbarItems.Add(new ToolbarItem()
				{
					Text = AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveRefreshText"),
					IconImageSource = Common.UI.ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
					Command = this.CurrentView.Refresh
				});

				// The list sits inside the content view, so it is looked up by name; if that view
				// has no such element, taps go unhandled.
				var radListViewItems = this.ContentView.FindByName<RadListView>("radListViewItems");

				if (radListViewItems != null)
				{
					radListViewItems.ItemTapped += RadListViewItems_ItemTapped;
				}
				
			}
			catch (System.Exception exp)
			{
				Base.ErrorLogger.WriteLog(exp);
			}
		}

		public override void CurrentViewActionCompleted(object sender, Base.ViewModel.ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);
			if (e.ActionType == ViewActionType.Refreshed)
			{
				if (e.Message == "UI")
				{
					this.UpdateUi();
				}
			}
			else if (e.ActionType == ViewActionType.Closed)
			{
				if (e.Message == "Close")
				{
					// With only this page on the stack there is nothing to pop back to, so the
					// menu is opened instead.
					if (WindowManager.navigationPage.Navigation.NavigationStack.Count == 1)
					{
						WindowManager.OpenMenu();
					}
					else
					{

						WindowManager.PopAsync();
					}
				}
			}
		}

		private void UpdateUi()
		{
			// Queued on the dispatcher so the control changes run there rather than in the
			// caller's context.
			CurrentDispatcher.BeginInvoke(() =>
			{
				try
				{
					Common.UI.WindowManager.ShowWaitDialog();
					var accordion = this.ContentView.FindByName<RadAccordion>("radAccordion");
					var previousSection = this.ContentView.FindByName<AccordionItem>("accordionItemPrevious");
					if (accordion != null && previousSection != null)
					{
						// Removing and then re-adding the section moves it to the end of the
						// accordion, below the other sections, without adding it twice.
						accordion.Children.Remove(previousSection);
						accordion.Children.Add(previousSection);
					}
				}
				catch (Exception exp)
				{
					Base.ErrorLogger.WriteLog(exp);
				}
				finally
				{
					// Placed in finally so the wait dialog is hidden even when the lookup or move
					// throws.
					Common.UI.WindowManager.HideWaitDialog();
				}
			});
		}

		void RadListViewItems_ItemTapped(object sender, ItemTapEventArgs e)
		{
			try
			{
				// Taps on items that are not a LeaveRequest are ignored.
				var leaveRequest = e.Item as AdvancedServices.HumanResources.LeaveRequest;
				if (leaveRequest != null)
				{
					this.CurrentView.CreateMessage(leaveRequest);
				}
			}
			catch (Exception exp)
			{
				Base.ErrorLogger.WriteLog(exp);
			}
		}
	}

	public static class RequestLeavePageHelper
	{
		/// <summary>
		/// Holds the model of the most recently initialized RequestLeavePage; it stays null until
		/// one finishes loading.
		/// </summary>
		public static RequestLeaveModel CurrentView;
		static DelegateCommand<object> delete = null;
		public static System.Windows.Input.ICommand Delete
		{
			get
			{
				// Created on first access and then reused, so every binding shares one command
				// instance.
				if (delete == null)
				{
					delete = new DelegateCommand<object>(executeDelete);
				}
				return delete;
			}
		}

		private static void executeDelete(object arg)
		{
			try
			{
				// A null argument or any non-LeaveRequest argument fails this check and is
				// ignored.
				if (arg is AdvancedServices.HumanResources.LeaveRequest)
				{
					AdvancedServices.HumanResources.LeaveRequest leaveRequest = (AdvancedServices.HumanResources.LeaveRequest)arg;
					if (CurrentView != null)
					{
						CurrentView.DeleteLeaveRequest(leaveRequest);
					}
				}
			}
			catch (Exception exp)
			{
				Base.ErrorLogger.WriteLog(exp);
			}
		}
	}
}
