/*
 * Provides the page for changing a delivery address, built on SaveablePage with
 * ChangeDeliveryAddressModel and Location as its type arguments and with ChangeDeliveryAddressView
 * as its default content. Once base initialization has run, it refreshes the current view's
 * collection and adds a toolbar item whose command is the view's Refresh command. Any exception
 * during that step is logged rather than rethrown.
 */
using System;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Pelratia.Base;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Geofencing;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChangeDeliveryAddressPage : SaveablePage<ChangeDeliveryAddressModel, Location>
    {
        protected override ContentView DefaultView => new ChangeDeliveryAddressView();

        public ChangeDeliveryAddressPage()
        {
            InitializeComponent();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);

                // Without a current view, neither the refresh nor the toolbar item happens. Each
                // call that gets past this check adds one more toolbar item.
                if(CurrentView != null)
                {
                    CurrentView.RefreshCollection();

                    ToolbarItems.Add(new ToolbarItem
                    {
                        Text = Core.Application.LanguageManager.GetString("ChangeAddressRefreshOption"),
                        IconImageSource = ToolBarIconHelper.GetName("refresh", Core.ClientDataCache.ToolbarIconThemeMode),
                        Command = CurrentView.Refresh,
                    });
                }
            }
            catch(Exception ex)
            {
                // The exception is swallowed, including one thrown by base.InitializeCompleted, so
                // the page still opens but may have no refresh item.
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
