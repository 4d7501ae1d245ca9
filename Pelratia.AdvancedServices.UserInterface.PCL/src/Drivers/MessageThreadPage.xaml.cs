/*
 * Shows one message thread in a chat view and acts on string-tagged actions that its view model
 * reports. The page picks an iOS or Android thread model when it initializes. When an action
 * completes, "ScrollToLast" scrolls the RadChat to its last item through the dispatcher, "Close"
 * pops the page, and "Add" pushes a recipient picker. When the picker disappears, its selections
 * are written into the thread's message header. Exceptions in the action handling after the base
 * call are logged, not rethrown.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.DataClient;
using Telerik.XamarinForms.ConversationalUI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessageThreadPage : DynamicPage<MessageText>
    {
        public BaseMessageThreadModel CurrentView
        {
            // Null until a BaseMessageThreadModel is bound, which is why the picker's Disappearing
            // handler checks it before writing to the header.
            get { return this.BindingContext as BaseMessageThreadModel; }
        }

        public override string DefaultTitle
        {
            get { return DriverSettings.Current.VehiclesSummary; }
        }

        protected override ContentView DefaultView
        {
            get { return new DefaultViews.V2.MessageThreadView(); }
        }

        public MessageThreadPage()
		{
			InitializeComponent();
		}

        protected override void OnInitialize()
        {
            // Only iOS and Android have a thread model, so initializing on any other runtime
            // platform throws NotImplementedException.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    this.InitializeDataContextAsync<IOsMessageThreadModel>();
                    break;
                case Device.Android:
                    this.InitializeDataContextAsync<AndroidMessageThreadModel>();;
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            // The base call sits outside the try, so exceptions from it reach the caller instead
            // of being logged here.
            base.CurrentViewActionCompleted(sender, e);

            try
            {
                switch (e.ActionType)
                {
                    case ViewActionType.Update:
                        // The message is matched by exact string equality, so any other Update
                        // message is ignored.
                        if (e.Message == "ScrollToLast")
                        {
                            var radChat = this.ContentView.FindByName<RadChat>("radChat");
                            if (radChat != null)
                            {
                                // The scroll is queued through CurrentDispatcher with its own
                                // try/catch, so a failure inside the queued action is logged
                                // there.
                                CurrentDispatcher.BeginInvoke(new Action(() =>
                                {
                                    try
                                    {
                                        // The last index is the count minus one: with 3 items it
                                        // scrolls to index 2, and with an empty source it passes
                                        // -1, and any resulting exception is logged.
                                        radChat.ScrollTo(this.CurrentView.GetSourceCollectionCount() - 1);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }
                                }));
                            }
                        }
                        break;
                    case ViewActionType.Custom:
                        if (e.Message == "Close")
                        {
                            WindowManager.PopAsync();
                        }
                        else if (e.Message == "Add")
                        {
                            var page = new MessageRecipientListPage();
                            // This is subscribed before the push, so the selections are read when
                            // the picker leaves the screen.
                            page.Disappearing += (sender2, e2) =>
                            {
                                try
                                {
                                    if (this.CurrentView != null)
                                    {
                                        // Both lists replace the existing values outright: group
                                        // Id values and recipient MemberId values are each joined
                                        // with ToCsv.
                                        this.CurrentView.MessageHeader.GroupIds = page.CurrentView.SelectedGroups.Select(o => o.Id).ToCsv();
                                        this.CurrentView.MessageHeader.RecipientIds = page.CurrentView.SelectedRecipients.Select(o => o.MemberId).ToCsv();

                                        // The header is refreshed only after both fields are set,
                                        // so it sees the groups and the recipients together.
                                        this.CurrentView.MessageHeader.Refresh();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                            };

                            WindowManager.PushAsync(page);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
