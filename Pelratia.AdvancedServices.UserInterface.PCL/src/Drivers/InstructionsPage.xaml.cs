/*
 * Hosts a saveable page for InstructionsModel with the V2 InstructionsView as its default content.
 * When the view reports a Completed action with message "Done", the page sets PageResult and pops
 * itself; every other action goes to the base handler. A back press while the current view shows a
 * dialog runs that view's Finish command instead of leaving the page.
 */
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionsPage : SaveablePage<ViewModels.Drivers.InstructionsModel>
    {
        /// <summary>
        /// Stays false unless the "Done" completion arrives, so after the page closes it tells a
        /// "Done" close apart from any other.
        /// </summary>
        public bool PageResult = false;

        public override string DefaultTitle { get { return DriverSettings.Current.VehiclesSummary; } }

        protected override ContentView DefaultView
        {
            get { return new DefaultViews.V2.InstructionsView(); }
        }

        public InstructionsPage()
        {
            InitializeComponent(); 
            DisableContextCaching();
        }

        protected override bool OnBackButtonPressed()
        {
            try
            {
                // Returning true consumes the back press, so the page stays open. The cast to
                // BaseSaveableModel throws if CurrentView is some other type, which lands in the
                // catch.
                if (CurrentView.DialogView)
                {
                    ((ViewModels.Drivers.BaseSaveableModel)CurrentView).Finish.Execute(null);
                    return true;
                }
                return base.OnBackButtonPressed();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                // After an exception the press is still reported as handled, so the page is not
                // popped.
                return true;
            }
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            bool clear = false;
            if (e.ActionType == ViewActionType.Completed && e.Message == "Done")
            {
                PageResult = true;
                WindowManager.PopAsync();
                // Setting clear keeps the base handler from also acting on the "Done" action.
                clear = true;
            }
            if (!clear)
                base.CurrentViewActionCompleted(sender, e);
        }
    }
}
