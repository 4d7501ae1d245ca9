using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.AdvancedServices.UserInterface.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : BasicPage
    {
        /// <summary>
        /// Null when the BindingContext is not an AboutModel; the tap handlers read it only when a
        /// tap happens.
        /// </summary>
        public AboutModel CurrentView => this.BindingContext as AboutModel;

        public AboutPage()
        {
            this.InitializeComponent();
        }

        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<AboutModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);

                this.gridAddress.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() => this.NavigateToMap())
                });

                bool disableWebsiteNavigationNavigation = false;
                if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.satnavhub")
                {
                    disableWebsiteNavigationNavigation = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationNavigation", false);
                }
                else
                {
                    disableWebsiteNavigationNavigation = false;
                }

                if (disableWebsiteNavigationNavigation == false)
                {
                    this.gridWebsite.GestureRecognizers.Add(new TapGestureRecognizer()
                    {
                        Command = new Command(() => this.NavigateToWebsite(gridWebsite, this.CurrentView.Website))
                    });

                    this.gridHereCopyrightInformation.GestureRecognizers.Add(new TapGestureRecognizer()
                    {
                        Command = new Command(() => this.NavigateToWebsite(gridHereCopyrightInformation, this.CurrentView.CopyrightInformation))
                    });
                }

                this.gridOfficeTelephone.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() => this.MakeCall(gridOfficeTelephone, this.CurrentView.OfficeTelephone))
                });

                this.gridSupportTelephone.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() => this.MakeCall(gridSupportTelephone, this.CurrentView.SupportTelephone))
                });
            }
            catch (Exception ex)
            {
                // An exception here also stops the remaining handlers from being attached; for
                // example, a failure on the website grid leaves both telephone grids without taps.
                ErrorLogger.WriteLog(ex);
            }
        }

        private void MakeCall(View view, string number)
        {
            WindowManager.HighlightView(view);
            // Strips "(0)" and spaces before dialing, so "+44 (0)191 123 4567" becomes
            // "+441911234567".
            WindowManager.MakeCall(number.Replace("(0)", "").Replace(" ", ""));
        }

        private void NavigateToMap()
        {
            WindowManager.HighlightView(this.gridAddress);
            // Opens the maps app at fixed coordinates with a fixed label, not at anything taken
            // from the view model.
            DependencyService.Get<IExternalApplicationHelper>().OpenInMaps(new GeoPoint() { Lat = 55.065762, Long = -1.585056 }, "Pelratia Ltd");
        }

        private void NavigateToWebsite(Grid selectedGrid, string website)
        {
            WindowManager.HighlightView(selectedGrid);
            DependencyService.Get<IExternalApplicationHelper>().OpenInWebBrowser(website);
        }
    }
}
