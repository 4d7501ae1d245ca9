/*
 * Sets up the terms-and-conditions page, adding a toolbar item once initialization completes that
 * runs the current view's CustomerNotPresent command, with localized text and an icon chosen for
 * the cached toolbar theme mode.
 */
using System;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AP = Pelratia.AdvancedServices.Core.Application;
using BaseUI = Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TorvelinTermsAndConditionsPage : SaveablePage<TorvelinTermsAndConditionsModel>
    {
        public override string DefaultTitle => AP.LanguageManager.GetString("TorvelinTermsAndConditionsDefaultTitle");
        protected override ContentView DefaultView => new TorvelinTermsAndConditionsView();

        public TorvelinTermsAndConditionsPage()
        {
            InitializeComponent();
            BaseUI.WindowManager.ShowWaitDialog();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // If building the item throws, for example when CurrentView is unset, the error is
            // logged and the page opens without the toolbar item.
            try
            {
            //ToolBarItems
            ToolbarItems.Add(new ToolbarItem()
            { 
                Text = AP.LanguageManager.GetString("TorvelinTermsAndConditionsCustomerNotPresentOption"),
                IconImageSource = BaseUI.ToolBarIconHelper.GetName("customer_not_present",ClientDataCache.ToolbarIconThemeMode),
                Command = CurrentView.CustomerNotPresent
            });
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                // Hides the wait dialog shown by the constructor whether or not the toolbar item
                // was added.
                BaseUI.WindowManager.HideWaitDialog();
            }
        }
    }
}
