/*
 * Skip details page built on SaveablePage<SkipDetailsModel>. It gives a localized default title
 * and a SkipDetailsView as default content, and asks for confirmation on close. Once base
 * initialization completes, it sets the buttonComplete text from the model. It also copies each
 * geolocator position into the model's CurrentPosition.
 */
using System;
using static Pelratia.AdvancedServices.Core.Application;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SkipDetailsPage : SaveablePage<SkipDetailsModel>
    {
        public override string DefaultTitle
        {
            get
            {
                return LanguageManager.GetString("SkipDetailsDefaultTitle");
            }
        }

        protected override ContentView DefaultView
        {
            get
            {
                // A new view instance is built every time this property is read.
                return new SkipDetailsView();
            }
        }

        public SkipDetailsPage()
        {
            InitializeComponent();

            this.EnableConfirmClose();
        }

        protected override async void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                // The method is async void, so exceptions are caught and logged here because no
                // caller can observe them; if the view has no button with this name, its text is
                // left unchanged.
                var button = this.ContentView.FindByName<Button>("buttonComplete");

                if (button != null)
                {
                    button.Text = await this.CurrentView.GetButtonText();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        protected override void GeolocatorPositionChanged(PositionEventArgs e)
        {
            // Position updates are dropped while no model is loaded or when the event carries no
            // position.
            if (e != null && e.Position != null && this.CurrentView != null)
            {
                this.CurrentView.CurrentPosition = e.Position.ToGeoPoint();
            }

        }
    }
}
