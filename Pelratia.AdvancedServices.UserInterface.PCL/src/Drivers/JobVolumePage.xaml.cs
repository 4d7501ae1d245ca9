/*
 * Hosts a saveable page for JobVolumeModel with the V2 JobVolumeView as its default content. A
 * Completed action whose message is "Finish" sets PageResult to true and pops the page through
 * WindowManager without calling the base handler. All other actions go to the base handler. An
 * exception thrown by the base back-button handling is logged, and the press is treated as
 * handled.
 */
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobVolumePage : SaveablePage<ViewModels.Drivers.JobVolumeModel>
    {
        public JobVolumePage()
        {
            InitializeComponent();
        }

        protected override ContentView DefaultView
        {
            get { return new DefaultViews.V2.JobVolumeView(); }
        }

        protected override bool OnBackButtonPressed()
        {
            try
            {
                return base.OnBackButtonPressed();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return true;
            }
        }

        public bool PageResult = false;
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            bool clear = false;
            // The match is exact and case-sensitive, so "finish" or "Done" falls through to the
            // base handler.
            if (e.ActionType == ViewActionType.Completed && e.Message == "Finish")
            {
                PageResult = true;
                WindowManager.PopAsync();
                clear = true;
            }
            if (!clear)
                base.CurrentViewActionCompleted(sender, e);
        }
    }
}
