/*
 * Settings page that binds to a FeedbackModel and starts a support call when the support-number
 * area is tapped. OnInitialize requests the data context, and once InitializeCompleted runs a tap
 * recognizer is attached to stackSupportNumber. Each tap highlights that view and then hands off
 * to the model. Exceptions are logged rather than thrown.
 */
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeedbackPage : BasicPage
	{
        public FeedbackModel CurrentView
        {
            get
            {
                // Yields null if the binding context is not a FeedbackModel; a tap would then
                // throw inside MakeSupportCall, where it is caught and logged.
                return BindingContext as FeedbackModel;
            }
        }

        public FeedbackPage()
		{
			InitializeComponent();

        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<FeedbackModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                // Wired here rather than in the constructor, so taps reach the model only after
                // initialization completes.
                this.stackSupportNumber.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new DelegateCommand<object>(MakeSupportCall)
                });
            }
            catch (Exception ex)
            {
                Base.ErrorLogger.WriteLog(ex);
            }
        }

        private void MakeSupportCall(object sender)
        {
            try
            {
                WindowManager.HighlightView(stackSupportNumber);
                CurrentView.MakeSupportCall();
            }
            catch (Exception ex)
            {
                Base.ErrorLogger.WriteLog(ex);
            }
        }

    }
}
