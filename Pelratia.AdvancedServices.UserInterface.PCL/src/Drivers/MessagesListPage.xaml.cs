/*
 * Shows a list of message headers and opens a MessageThreadPage for a tapped or chosen header, or
 * for a new message. After initialization, the model runs its Refresh command when the network
 * status is anything but NotReachable, and otherwise calls ReloadCollection. Each thread page gets
 * the header, LoadId and LoadNumber as parameters. When it disappears, its result is folded back
 * into the list: a deleted existing header is removed, and an edited one is refreshed. A new
 * header is passed on only if it has recipients or groups and also has text. "Close" pops the page
 * or opens the menu, depending on LoadId.
 */
using System;
using Xamarin.Forms;
using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.AdvancedServices.DataClient;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;

using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MessagesListPage : DynamicPage<MessageHeader>
	{
        public MessagesListModel CurrentView
        {
            get { return this.BindingContext as MessagesListModel; }
        }

        public override string DefaultTitle
        {
            get { return DriverSettings.Current.VehiclesSummary; }
        }

        protected override ContentView DefaultView
        {
            get { return new DefaultViews.V2.MessagesListView(); }
        }

        public MessagesListPage()
		{
			InitializeComponent();

            this.DisableContextCaching();
        }

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<MessagesListModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                // Unlike CurrentViewActionCompleted, the base call here is inside the try, so its
                // exceptions are logged.
                base.InitializeCompleted(context);

                var radListViewItems = this.ContentView.FindByName<RadListView>("radListViewItems");
                // The tap handler is attached only if a list view with this name exists in the
                // content view; otherwise taps do nothing here.
                if (radListViewItems != null)
                { 
                    radListViewItems.ItemTapped += RadListViewItems_ItemTapped;
                }

                if (this.CurrentView != null)
                {
                    // Any status other than NotReachable counts as reachable, and Refresh is
                    // executed with a null parameter; offline, the model reloads its collection
                    // instead.
                    if (DependencyService.Get<INetworkStatus>().FetchNetworkStatus() != NetworkStatus.NotReachable)
                    {
                        this.CurrentView.Refresh.Execute(null);
                    }
                    else
                    {
                        this.CurrentView.ReloadCollection();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            try
            {
                if (e.ActionType == Pelratia.Base.ViewModel.ViewActionType.Custom)
                {
                    if (e.Message == "Navigate")
                    {
                        // SelectedMessageHeader may be null, and NavigateToMessageThread then
                        // treats it exactly like a new message.
                        NavigateToMessageThread(this.CurrentView.SelectedMessageHeader);
                    }
                    else if (e.Message == "NewMessage")
                    {
                        NavigateToMessageThread(null);
                    }
                    else if (e.Message == "Close")
                    {
                        // A positive LoadId pops this page; zero or a negative value opens the
                        // menu instead.
                        if (this.CurrentView.LoadId > 0)
                        {
                            WindowManager.PopAsync();
                        }
                        else
                        {
                            WindowManager.OpenMenu();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void RadListViewItems_ItemTapped(object sender, ItemTapEventArgs e)
        {
            try
            {
                var radListView = this.ContentView.FindByName<RadListView>("radListView");
                // The selection is cleared before navigating; if no control has this name, the
                // clear is skipped and navigation still happens.
                if (radListView != null)
                    radListView.SelectedItem = null;

                // A tapped item that is not a MessageHeader becomes null here, which opens a new,
                // empty thread.
                NavigateToMessageThread(e.Item as MessageHeader);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void NavigateToMessageThread(MessageHeader messageHeader)
        {
            try
            {
                // Without a bound model nothing is pushed, since LoadId and LoadNumber are read
                // from it.
                if (this.CurrentView != null)
                {
					var page = new MessageThreadPage();
                    // The thread page reads these three keys; the header is added even when it is
                    // null, for a new message.
                    page.Parameters.Add("MessageHeader", messageHeader);
                    page.Parameters.Add("LoadId", this.CurrentView.LoadId);
                    page.Parameters.Add("LoadNumber", this.CurrentView.LoadNumber);

                    // The handler captures the original header and reads the thread page's model
                    // only once that page disappears, when the user's edits are final.
                    page.Disappearing += (sender, e) =>
                    {
                        try
                        {
                            var currentView = page.CurrentView;
                            if (currentView != null && this.CurrentView != null)
                            {
                                // A non-null header that is not IsNew is an existing entry: a
                                // delete removes it, and otherwise RefreshHeader gets the old
                                // header and the edited one.
                                if (messageHeader != null && !messageHeader.IsNew)
                                {
                                    if (currentView.IsDeleted)
                                    {
                                        this.CurrentView.RemoveHeader(messageHeader);
                                    }
                                    else
                                    {
                                        this.CurrentView.RefreshHeader(messageHeader, currentView.MessageHeader);
                                    }
                                }
                                else if (!string.IsNullOrEmpty(currentView.MessageHeader.RecipientIds) || !string.IsNullOrEmpty(currentView.MessageHeader.GroupIds))
                                {
                                    // A null or new header reaches this point only when
                                    // RecipientIds or GroupIds is non-empty. It is then kept only
                                    // if Text is also non-empty, for example recipients set but
                                    // empty text discards it. It is passed with no old header.
                                    if (!string.IsNullOrEmpty(currentView.MessageHeader.Text))
                                    {
                                        this.CurrentView.RefreshHeader(null, currentView.MessageHeader);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                    };

                    // The push comes after the Disappearing subscription, so the handler is in
                    // place before the page can close.
                    WindowManager.PushAsync(page);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
