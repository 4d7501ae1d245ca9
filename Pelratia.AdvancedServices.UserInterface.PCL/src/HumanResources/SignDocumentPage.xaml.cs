/*
 * Lets the current user sign a document, or view one already signed, on a SignDocumentView bound
 * to a SignDocumentModel. The constructor switches on geolocation and turns off context caching,
 * and every position reported afterwards is copied into the model's CurrentPosition. When
 * InitializeCompleted runs, the model's DocumentListMode sets up the page. In unsigned mode,
 * tapping the "boxViewTap" box opens signature capture, and a non-empty result is stored in
 * DocumentUpdate.Signature. In signed mode, the declaration label loses its tap handlers and the
 * recipient's existing signature is copied into DocumentUpdate. A Default action with message
 * "Finish" returns to the root page, and every handler logs exceptions instead of rethrowing them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignDocumentPage
    {
        /// <summary>
        /// Null when the binding context is not a SignDocumentModel; the InitializeCompleted code
        /// reads it without a null check, so a wrong context ends in a logged exception.
        /// </summary>
        public virtual SignDocumentModel CurrentView
        {
            get
            {
                return BindingContext as SignDocumentModel;
            }
        }
        public override string DefaultTitle
        {
            get
            {
                return Application.UserName;
            }
        }
        protected override ContentView DefaultView
        {
            get
            {
                return new SignDocumentView();
            }
        }
        public SignDocumentPage()
        {
            InitializeComponent();
            // Without this, GeolocatorPositionChanged gets no positions and CurrentPosition is
            // never set.
            EnableGeolocator();
            DisableContextCaching();
        }
        protected override void OnInitialize()
        {
            InitializeDataContextAsync<SignDocumentModel>();
        }
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            try
            {
                Label labelDeclartionText = ContentView.FindByName<Label>("labelDeclartionText");
                // In signed mode, taps on the declaration text are removed so it no longer reacts.
                if (labelDeclartionText != null && CurrentView.DocumentListMode == DocumentListMode.SignedDocuments)
                    labelDeclartionText.GestureRecognizers.Clear();
                BoxView boxViewTap = ContentView.FindByName<BoxView>("boxViewTap");
                if(boxViewTap != null)
                {
                    // Only unsigned documents get a tap handler, which runs
                    // executeNavigateSignature with the tapped argument.
                    if(CurrentView.DocumentListMode == DocumentListMode.UnsignedDocuments)
                    {
                        boxViewTap.GestureRecognizers.Add(new TapGestureRecognizer()
                        {
                            Command = new DelegateCommand<object>(executeNavigateSignature)
                        });
                    }
                    else
                    {
                        // Waits 100 ms off the UI thread and then, on the UI thread, copies the
                        // recipient's existing signature into the update, so the view shows the
                        // signature already given. Any failure is only logged.
                        Task.Run(() =>
                        {
                            try
                            {
                                Thread.Sleep(100);
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    try
                                    {
                                        CurrentView.DocumentUpdate.Signature = CurrentView.PublishedDocumentRecipient.Signature;
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }
                                });
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                            return;
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            try
            {
                // "Finish" unwinds all the way to the root page, not just this one.
                if (e.ActionType == ViewActionType.Default && e.Message == "Finish")
                {
                    NavigateToRoot();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        protected override void GeolocatorPositionChanged(PositionEventArgs e)
        {
            try
            {
                // Null events or positions are skipped; each valid position is stored as a geo
                // point and replaces the one before.
                if (e != null && e.Position != null && CurrentView != null)
                    CurrentView.CurrentPosition = e.Position.ToGeoPoint();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return;
        }
        /// <summary>
        /// Is async void because it runs as a command handler, so its own try/catch is the only
        /// thing that catches failures from the awaited signature capture.
        /// </summary>
        private async void executeNavigateSignature(object arg)
        {
            try
            {
                // Highlights the tapped box before the signature page opens.
                WindowManager.HighlightView(ContentView.FindByName<BoxView>("boxViewTap"));
                if (CurrentView != null)
                {
                    // Header, clear and submit texts come from the language manager; the last
                    // argument is an empty string.
                    var signature = await SignaturesPage.GetSignature(Application.LanguageManager.GetString("SignaturePageHeader"), Application.LanguageManager.GetString("SignaturePageClearText"), 
                                                                      Application.LanguageManager.GetString("SignaturePageSubmitText"), "");
                    // A null or empty result leaves any earlier signature in DocumentUpdate as it
                    // was.
                    if (!string.IsNullOrEmpty(signature))
                    {
                        CurrentView.DocumentUpdate.Signature = signature;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
