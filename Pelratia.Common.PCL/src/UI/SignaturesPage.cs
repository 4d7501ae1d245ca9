/*
 * Modal page that captures a signature and is opened through GetSignature, which blocks a worker
 * task until the page disappears and then returns the page's signature field. The field starts as
 * the caller's current signature and is copied into a SignatureModel once the data context is
 * ready. Clear empties the field, Submit replaces it with the pad's string, and Cancel leaves it
 * unchanged.
 */
using System;
using System.Threading.Tasks;
using Pelratia.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Pelratia.Common.UI
{
    public partial class SignaturesPage : BasicPage
    {
        private string signature = "";
        public String Signature
        {
            get { return signature; }
            set { this.signature = value; }
        }

        /// <summary>
        /// Runs on a thread-pool task: the UI work is posted to the dispatcher while the task waits
        /// on an event that only the page's Disappearing handler sets. Example: with currentSig
        /// "abc", Cancel returns "abc", but Clear followed by Cancel returns "".
        /// </summary>
        public static Task<string> GetSignature(string title, string clearText, string submitText, string currentSig)
		{
            return Task.Factory.StartNew(() => {
                try
                {
                    System.Threading.ManualResetEvent mre = new System.Threading.ManualResetEvent(false);
                    var result = "";
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        try
                        {
                            SignaturesPage page = new SignaturesPage
                            {
                                Title = title,
                                Signature = currentSig,
                            };
                            page.SetSubmitText(submitText);
                            page.SetClearText(clearText);
                            // The result is written before the event is set, so the waiting task
                            // reads the final value once WaitOne returns.
                            page.Disappearing += (sender, e) =>
                            {
                                try
                                {
                                    result = (sender as SignaturesPage).Signature;
                                }
                                catch (Exception ex)
                                {
                                    result = "";
                                    ErrorLogger.WriteLog(ex);
                                }
                                finally
                                {
                                    mre.Set();
                                }
                            };
                            var resultPage = new NavigationPage(page);
                            WindowManager.SetToolBarTop(resultPage);
                            resultPage.Title = title;
                            resultPage.AssignPelratiaTheme();
                            WindowManager.Navigation.PushModalAsync(resultPage);
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                    });
                    // Blocks this worker thread, not the UI thread, until the page disappears.
                    mre.WaitOne();
                    return result;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            });
        }
        public SignatureModel CurrentView => (BindingContext as SignatureModel);
        public SignaturesPage()
        {
            this.InitializeComponent();
            // Cancel closes the page without touching the field, so the caller gets whatever value
            // the field already holds.
            this.ToolbarItems.Add(new ToolbarItem
            {
                Text = "Cancel",
                IconImageSource = ToolBarIconHelper.GetNameIgnoringThemeSettings("clear_menu"),
                Command = new Command(() =>
                {
                    this.ClosePage();
                })
            });

            buttonSubmit.Clicked += ButtonSubmit_Clicked;
            buttonClear.Clicked += ButtonClear_Clicked;
            buttonSubmit.IsVisible = true;
        }

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<SignatureModel>();
        }

        /// <summary>
        /// Pushes the field, set earlier through the Signature initializer, into the model and
        /// gives the model the pad declared in XAML.
        /// </summary>
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            CurrentView.Signature = signature;
            CurrentView.SignaturePad = drawSignature;
        }

        public void SetClearText(string text)
        {
            buttonClear.Text = text;
        }

        public void SetSubmitText(string text)
        {
            buttonSubmit.Text = text;
        }

        private void ButtonClear_Clicked(object sender, EventArgs e)
        {
            CurrentView.SignaturePad.SignatureTapped = false;
            // Switching between null and empty means the new bindable value always differs from
            // the current one, so a change is raised even when the pad is already blank.
            if (drawSignature.SignatureString != null)
            {
                drawSignature.SignatureString = null;
            }
            else
            {
                drawSignature.SignatureString = "";
            }
            signature = "";
        }
        private void ButtonSubmit_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Asks the pad to return its signature, then keeps a non-empty string or falls
                // back to empty.
                drawSignature.ReturnSignature = true;
                if (drawSignature != null && !string.IsNullOrEmpty(drawSignature.SignatureString))
                {
                    signature = drawSignature.SignatureString;
                }
                else
                {
                    signature = "";
                }
                // The waiting caller is released by the Disappearing event, not by this call.
                ClosePage();
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        private void ClosePage()
        {
           WindowManager.Navigation.PopModalAsync();
        }
    }
}
