/*
 * Code-behind for a page listing downloadable map packages, bound to a DownloadMapModel. When the
 * view reports a Close action, the message "Close" pops this page and "ViewChildren" pushes a
 * DownloadContinentMapForm for the selected package. CanSetMapOnline is cleared while that child
 * page is open and set back to true when it disappears.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Pelratia.Common;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DownloadMapForm : DynamicPage
    {

        /// <summary>
        /// Null whenever BindingContext is not a DownloadMapModel, so it is only usable once the
        /// data context has been assigned.
        /// </summary>
        public DownloadMapModel CurrentView => BindingContext as DownloadMapModel;

        public override string DefaultTitle => "World";

        protected override ContentView DefaultView
        {
            get { return new DownloadMapView(); }
        }
        public bool CanSetMapOnline
        {
            get; set;
        }
        public DownloadMapForm()
        {
            InitializeComponent();
            // Starts true. Only the ViewChildren branch clears it, and the child page's
            // Disappearing handler restores it.
            CanSetMapOnline = true;
        }
        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<DownloadMapModel>();
        }
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
        }
        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }
        private void DownloadContinentMapForm_Disappearing(object sender, EventArgs e)
        {
            CanSetMapOnline = true;
        }
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            // Only Close-type actions are handled here, and the message text picks the branch. Any
            // message other than "Close" or "ViewChildren" is ignored.
            if (e.ActionType == ViewActionType.Close)
            {
                if (e.Message == "Close")
                {
                    WindowManager.PopAsync();
                }
                else
                {
                    if (e.Message == "ViewChildren")
                    {
                        // The selected package arrives as the sender of the action rather than in
                        // the event args.
                        MapPackageWrapper mapPackageWrapper = sender as MapPackageWrapper;
                        CanSetMapOnline = false;
                        // The child page gets everything through Parameters: the selected wrapper,
                        // its title and a collection the model builds from that wrapper.
                        var continentMapForm = new DownloadContinentMapForm()
                        {
                            Parameters = new Dictionary<string, object>()
                            {
                                { "SelectedMapPackageWrapper", mapPackageWrapper },
                                { "Title", mapPackageWrapper.Title },
                                {"MapPackagesFilteredCollection",CurrentView.GenerateMapPackageCollection(mapPackageWrapper) }

                            }
                        };
                        // Subscribing before the push ensures CanSetMapOnline returns to true
                        // however the child page is left.
                        continentMapForm.Disappearing += DownloadContinentMapForm_Disappearing;
                        WindowManager.PushAsync(continentMapForm);
                    }
                }
            }
        }
    }
}
