/*
 * Shows a saveable tonnage-details page that fills the complete button's text from the view model
 * once initialisation finishes. It also copies each geolocator position update into the view
 * model's current position.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TonnageDetailsPage : SaveablePage<TonnageDetailsModel>
    {
        public override string DefaultTitle => Core.Application.LanguageManager.GetString("TonnageDetailsDefaultTitle");
        protected override ContentView DefaultView => new DefaultViews.V1.TonnageDetailsView();

        public TonnageDetailsPage()
        {
            InitializeComponent();
            EnableConfirmClose();
        }

        protected override async void InitializeCompleted(object context)
        {
            // The base call sits outside the try, so its exceptions are not caught here.
            base.InitializeCompleted(context);
            try
            {
                var buttonComplete = ContentView.FindByName<Button>("buttonComplete");
                {
                    // The text is awaited from the view model, and any failure is logged rather
                    // than thrown. A view without buttonComplete keeps its default text.
                    if (buttonComplete != null) buttonComplete.Text = await CurrentView.GetButtonText();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        protected override void GeolocatorPositionChanged(PositionEventArgs e)
        {
            // Updates are ignored when the event, its position or the view model is missing;
            // otherwise the position is converted with ToGeoPoint.
            if (e != null && e.Position != null && CurrentView != null)
            {
                CurrentView.CurrentPosition = e.Position.ToGeoPoint();
            }
        }
    }
}
