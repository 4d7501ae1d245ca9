/*
 * Opens a settings page bound to a dashboard model, and when the user leaves it, saves the model's
 * settings to its preference record and refreshes the model. Show creates the page through
 * TypeFactory, binds it to the model, subscribes to Disappearing and pushes it. The Disappearing
 * handler only acts when WindowManager reports the page as top of the stack, and it then
 * unsubscribes itself. SavePreferences must run while the page's BindingContext is still the
 * dashboard model.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Dashboards;
using Pelratia.Base;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public static class SettingNavigator
    {
        public static void Show<T>(IDashboardModel CurrentView, string title) where T : ContentPage
        {
            var page = TypeFactory.Current.Create<T>();

            if (page != null)
            {
                page.BindingContext = CurrentView;
                page.Disappearing += page_Disappearing;
                // A title of "Sales" shows as "Sales Range".
                page.Title = title + " Range";
                WindowManager.PushAsync(page);
            }
            else
                ErrorLogger.WriteLog(new NullReferenceException("Page is null"));
        }

        private static void page_Disappearing(object sender, EventArgs e)
        {
            var page = sender as Page;
            var vm = page.BindingContext as IDashboardModel;

            // Cases where the page is not top of the stack are ignored, and the handler stays
            // subscribed.
            if (page != null && vm != null && WindowManager.IsPageOnTopOfStack(page))
            {
                // Unsubscribing first means later Disappearing events for this page do nothing
                // here.
                page.Disappearing -= page_Disappearing;
                // Settings are saved before Refresh so the refresh runs after the new values are
                // stored.
                SavePreferences(page);
                vm.Refresh.Execute(null);
                page = null;
            }
        }

        public static void SavePreferences(this Page page)
        {
            var vm = page.BindingContext as IDashboardModel;

            // The record is looked up by the model's Id, and its owner fields are set again on
            // every save.
            var UserModelPref = Preference.FetchName(vm.Id);
            UserModelPref.ModelName = vm.Id;
            UserModelPref.UserId = Core.Application.UserId;
            UserModelPref.CompanyId = Core.Application.CompanyId;
            // Clearing first means the saved collection holds only what OnSuspend writes now, with
            // no stale settings left from an earlier save.
            UserModelPref.SettingCollection.Clear();
            vm.OnSuspend(UserModelPref.SettingCollection);
            UserModelPref.Save();
        }
    }
}
