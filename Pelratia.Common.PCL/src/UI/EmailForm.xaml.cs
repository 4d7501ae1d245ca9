/*
 * A compose screen for sending email. It gets its view model through InitializeDataContextAsync
 * and lets the user add recipients from the device contacts. On send, it checks the recipients and
 * turns line breaks into HTML breaks. It then hands the compressed email to the view model's email
 * client, closes the page and shows a toast.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Pelratia.Base;
using Pelratia.Common.UI;
using Pelratia.Common.Language;

namespace Pelratia.Common.UI
{
    public partial class EmailForm : BasicPage
    {
        /// <summary>
        /// Returns null when BindingContext is not an EmailFormViewModel, and both click handlers
        /// use it without a null check.
        /// </summary>
        public EmailFormViewModel DataContext
        {
            get
            {
                return this.BindingContext as EmailFormViewModel;
            }
        }

        public EmailForm()
            : base()
        {
            InitializeComponent();

            buttonContacts.Clicked += buttonContacts_Clicked;
            buttonSend.Clicked += buttonSend_Clicked;
        }

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<EmailFormViewModel>();
        }

        private void buttonSend_Clicked(object sender, EventArgs e)
        {
            // Only the recipients are checked: no account list is filled, so no sender can be picked.
            if (!DataContext.ValidateReipients())
            {
                WindowManager.ShowToast(Pelratia.Common.Language.Resources.EmailFormRecipientNotBlank, ToastLength.Long);
                return;
            }

            // Only Environment.NewLine is replaced, so "Hi" + NewLine + "Bob" becomes
            // "Hi<br/>Bob". The view model's MessageBody is rewritten in place before sending.
            if (DataContext.MessageBody.Contains(Environment.NewLine))
            {
                DataContext.MessageBody = DataContext.MessageBody.Replace(Environment.NewLine, "<br/>");
            }

            // The email is built from the view model at this point, so it includes the converted
            // body.
            DataContext.EmailClient.SendEmailAsync(DataContext.GetCompressedEmail());

            WindowManager.PopAsync();
            WindowManager.ShowToast(Pelratia.Common.Language.Resources.EmailFormSent, ToastLength.Long);
        }

        private async void buttonContacts_Clicked(object sender, EventArgs e)
        {
            try
            {
                var emailAddress = await DependencyService.Get<IContacts>().SelectEmailAddress();

                // The address is applied through the dispatcher rather than directly after the
                // await. A null or empty result leaves Recipients unchanged.
                CurrentDispatcher.BeginInvoke(() => 
                        {
                            if (!string.IsNullOrEmpty(emailAddress))
                            {
                                // The first address is added with no separator and later ones with
                                // "; ", so picking "a@x" then "b@y" gives "a@x; b@y".
                                if(string.IsNullOrEmpty(DataContext.Recipients))
                                {                                 
                                    DataContext.Recipients += emailAddress;
                                }
                                else
                                {
                                    DataContext.Recipients += "; " + emailAddress;
                                }
                            }
                        });
            }
            catch (Exception ex)
            {
                // Exceptions while selecting an address are logged and swallowed, and the form
                // stays as it was.
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
