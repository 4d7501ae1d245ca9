/*
 * Shows the driver-details page with the V2 details view. After the base class initializes, it
 * hooks a tap on the "boxViewTap" box to open signature capture and fills the header labels from
 * the language manager. Collection-proof statuses get collection wording; everything else gets
 * delivery wording. A captured signature comes back as a base64 string and is written to
 * CurrentView.DriverSignature.
 */
using System;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	/// <summary>
	/// Driver Details Page
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverDetailsPage : SaveablePage<DriverDetailsModel>
    {
        /// <summary>
        /// Default View for this page.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                // Each read builds a new view instance rather than returning a stored one.
                return new DefaultViews.V2.DriverDetailsView();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DriverDetailsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handle initialize complete
        /// </summary>
        /// <param name="context"></param>
        protected override void InitializeCompleted(object context)
        {
            // The finally block hides the wait dialog whether setup succeeds or throws, so the
            // page is not left behind it.
            try
            {
                // let the base do whatever they want
                base.InitializeCompleted(context);

                // Setup click event on signature
                BoxView signature = this.ContentView.FindByName<BoxView>("boxViewTap");
                // Tap wiring is skipped when the view has no element named boxViewTap, so views
                // without a signature box still load.
                if (signature != null)
                    signature.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new DelegateCommand<object>(this.executeNavigateSignature) });

                // set the title labels
                Label labelHeader = this.ContentView.FindByName<Label>("labelHeader");
                Label labelSubHeader = this.ContentView.FindByName<Label>("labelSubHeader");
                // Any other case, including a null view or no selected status, falls through to
                // the delivery wording.
                if (this.CurrentView != null && this.CurrentView.SelectedStatus != null && this.CurrentView.SelectedStatus.ProofDocumentRequiredType == ProofType.Collection)
                {
                    if (labelHeader != null)
                        labelHeader.Text = Application.LanguageManager.GetString("DriverDetailsHeaderCollectionLabel");
                    if (labelSubHeader != null)
                        labelSubHeader.Text = Application.LanguageManager.GetString("DriverDetailsSubTitleCollectionLabel");
                }
                else
                {
                    if (labelHeader != null)
                        labelHeader.Text = Application.LanguageManager.GetString("DriverDetailsHeaderDeliveryLabel");
                    if (labelSubHeader != null)
                        labelSubHeader.Text = Application.LanguageManager.GetString("DriverDetailsSubTitleDeliveryLabel");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                WindowManager.HideWaitDialog();
            }
        }

        /// <summary>
        /// Called when the signature control is tapped so we can launch the capture data.
        /// </summary>
        /// <param name="arg"></param>
        private async void executeNavigateSignature(object arg)
        {
            try
            {
                // Highlights the tapped box first, as visual feedback before the capture page
                // opens.
                WindowManager.HighlightView(this.ContentView.FindByName<BoxView>("boxViewTap"));
                if (this.CurrentView != null)
                {
                    // The current signature is passed in so the capture page can start from it;
                    // the call awaits until that page returns.
                    string base64 = await SignaturesPage.GetSignature(Application.LanguageManager.GetString("SignaturePageHeader"),
                        Application.LanguageManager.GetString("SignaturePageClearText"),
                        Application.LanguageManager.GetString("SignaturePageSubmitText"),
                        this.CurrentView.DriverSignature);

                    // A null or empty result leaves the previously stored signature untouched.
                    if (!String.IsNullOrEmpty(base64))
                        this.CurrentView.DriverSignature = base64;
                }
            }
            catch (Exception ex)
            {
                // Because this handler is async void, a caller could not observe its exceptions,
                // so they are logged here instead.
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
