/*
 * Page that binds to a VehicleOdosModel, loaded asynchronously when the page initializes, and
 * reacts to actions the model raises. After loading, it pulls two item templates from the view's
 * resources. A "Close" action and the back button both depend on the model's Validate result,
 * which keeps the page open while the distance check fails. A "SelectVehicle" action opens a
 * searchable picker, writes the chosen vehicle into the model's timesheet activity record and
 * refreshes the UI.
 */
using System;
using System.Text;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Common.UI;
using Pelratia.Base.ViewModel;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleOdosPage : DynamicPage
	{
        #region Public Properties

        /// <summary>
        /// Both templates stay null unless InitializeCompleted finds a grid named gridLayout in the
        /// view.
        /// </summary>
        public DataTemplate VehicleIndexItem;
        public DataTemplate VehicleGroupItem;

        /// <summary>
        /// Null until the async load has set a VehicleOdosModel as binding context, or if the
        /// context is of another type.
        /// </summary>
        public VehicleOdosModel CurrentView { get { return this.BindingContext as VehicleOdosModel; } }

        public override string DefaultTitle
        {
            get { return Core.Application.UserName; }
        }

        protected override ContentView DefaultView
        {
            // Each read builds a new view instance.
            get { return new VehicleOdosView(); }
        }

        #endregion

        #region Constructor

        public VehicleOdosPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Loading starts here; InitializeCompleted runs once the model is ready.
            this.InitializeDataContextAsync<VehicleOdosModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            try
            {
                // A missing resource key makes the indexer throw, so the catch logs it and leaves
                // both templates unchanged.
                if (this.ContentView.FindByName<Grid>("gridLayout") != null)
                {
                    VehicleIndexItem = this.ContentView.Resources["vehicleIndexItem"] as DataTemplate;
                    VehicleGroupItem = this.ContentView.Resources["vehicleGroupItem"] as DataTemplate;
                }
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }


        #endregion

        #region Event Handling

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            try
            {
                // Only CloseView actions are handled; their Message picks the branch, and other
                // messages are ignored.
                if (e.ActionType == ViewActionType.CloseView)
                {
                    if (e.Message == "Close")
                    {
                        // The page is popped only after validation passes. Otherwise the view
                        // model reports an Error action with the localized distance error, and the
                        // page stays open.
                        if ((this.CurrentView.Validate()) == true)
                        {
                            // CurrentView is not null-checked here, so a missing model throws and
                            // is only logged by the catch below.
                            WindowManager.PopAsync();
                        }
                        else
                        {
                            this.CurrentView.OnActionCompleted(ViewActionType.Error, Core.Application.LanguageManager.GetString("VehicleOdosDistanceError"));
                        }
                    }
                    else if (e.Message == "SelectVehicle")
                    {
                        this.SelectVehicle();
                    }
                }
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }

        protected override Boolean OnBackButtonPressed()
        {
            try
            {
                if (this.CurrentView != null)
                {
                    // Returning true consumes the back press, so the page stays open; a null or
                    // valid model falls through to base handling.
                    if (this.CurrentView.Validate() == false)
                    {
                        this.CurrentView.OnActionCompleted(ViewActionType.Error, Core.Application.LanguageManager.GetString("VehicleOdosDistanceError"));
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // After a logged exception the press still goes to base handling, so the page may
                // close.
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }

            return base.OnBackButtonPressed();
        }

        #endregion

        /// <summary>
        /// Callers cannot await this async void method, so every failure must be caught and logged
        /// inside it.
        /// </summary>
        private async void SelectVehicle()
        {
            try
            {
                if (this.CurrentView != null)
                {
                    if (this.CurrentView.TimesheetActivityRecord != null)
                    {
                        // The model supplies both the vehicle list and the filter applied to the
                        // typed search text; "FleetName" is passed to the picker as given.
                        AdvancedServices.Vehicles.Vehicle vehicle = await CardGroupIndexPage.SelectItem<AdvancedServices.Vehicles.Vehicle>(Core.Application.LanguageManager.GetString("ChangeVehicleSelectVehicleTitle"), Core.Application.LanguageManager.GetString("ChangeVehicleSelectVehicleSearchLabel"), this.CurrentView.BuildVehicleCollection(), (collection, search) => { return this.CurrentView.Filter(collection, search); }, "FleetName");
                        // A null result keeps the previous vehicle, yet UpdateUI still runs either
                        // way.
                        if (vehicle != null)
                        {
                            this.CurrentView.TimesheetActivityRecord.SelectedVehicle = vehicle;
                        }
                        this.CurrentView.UpdateUI();
                    }
                }
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
    }
}
