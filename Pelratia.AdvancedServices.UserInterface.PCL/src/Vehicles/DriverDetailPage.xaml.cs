/*
 * Page for a driver record: OnInitialize sets up a DriverEditModel data context, and tapping the
 * telephone cell dials that record's number.
 */
using System;

using Xamarin.Forms;
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Vehicles
{
	public partial class DriverDetailPage : BasicPage
	{
		public DriverEditModel CurrentView
		{
			get
			{
				// Yields null while the binding context is unset or of another type.
				return BindingContext as DriverEditModel;
			}
		}
		
		public DriverDetailPage()
		{
			InitializeComponent();
		}

        void viewCellTelephone_Tapped(object sender, System.EventArgs e)
        {
            // Empty or null numbers place no call.
            if (!String.IsNullOrEmpty(CurrentView.BoundObject.Telephone))
            {
                WindowManager.MakeCall(CurrentView.BoundObject.Telephone);
            }
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverEditModel>();
        }
	}
}
