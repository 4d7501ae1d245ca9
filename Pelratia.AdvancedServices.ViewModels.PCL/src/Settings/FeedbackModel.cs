/*
 * Backs a feedback screen. The user enters text, confirms, and the text is passed to the analytics
 * feedback call and the box is cleared. The support phone number can also be dialed through the
 * window manager.
 */
using System;
using System.Windows.Input;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.Common.UI;
using Pelratia.Base.ViewModel;
using Pelratia.Base.Analytics;
namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class FeedbackModel : BaseView
    {
        #region Fields
        private String content = "";
        /// <summary>
        /// A public property exposes this number, and changes to it are notified.
        /// </summary>
        private String supportNumber = "01632 960000";  
        private DelegateCommand<object> sendFeedback;

        public String Content
        {
            get { return content; }
            set { content = value; this.OnPropertyChanged("Content"); }
        }
        public String SupportNumber
        {
            get { return supportNumber; }
            set { supportNumber = value; this.OnPropertyChanged("SupportNumber"); }
        }
        public ICommand SendFeedback
        {
            get
            {
                if (sendFeedback == null)
                {
                    sendFeedback = new DelegateCommand<object>(executeSendFeedback);
                }
                return sendFeedback;
            }
        }
        private async void executeSendFeedback(object arg)
        {
            // Empty or null content does nothing: no dialog is shown and nothing is sent.
            if (!String.IsNullOrEmpty(content))
            {
                // Only the Yes result sends the feedback. Any other answer leaves the text in
                // place.
                var result = await MessageWindow.ShowAsync("Confirm Upload", "Are you sure you want to send this feedback?", MessageWindowButtonEnum.YesNo);

                if (result == MessageWindow.ResultYes)
                {
                    Insights.Feedback(content);

                    MessageWindow.Show("Message has been saved and queued for upload", "Thank you for the feedback", MessageWindowIconEnum.Information);

                    // Cleared through the property so the bound text box empties too.
                    Content = "";
                }
            }
        }
        public void MakeSupportCall()
        {
            // Dials whatever SupportNumber currently holds.
            WindowManager.MakeCall(supportNumber);
        }
        #endregion
    }
}
