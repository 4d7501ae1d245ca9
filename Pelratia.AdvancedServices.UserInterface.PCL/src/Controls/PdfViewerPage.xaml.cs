/*
 * Shows a PDF document in the page's pdfViewer control, taking the document from a PdfViewerModel
 * that serves as the page's binding context. OnInitialize asks for that model, and
 * InitializeCompleted then picks one document source from it. CurrentViewActionCompleted closes
 * the page when the model reports a custom "Close" action. Both handlers log exceptions and
 * swallow them.
 */
using System;
using System.Resources;
using System.IO;
using System.Runtime.CompilerServices;
using Telerik.XamarinForms.PdfViewer;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using Telerik.Windows.Documents.Fixed.Model;
using Telerik.Windows.Documents;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Pelratia.AdvancedServices.UserInterface.Controls {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PdfViewerPage : Pelratia.Common.UI.BasicPage   {
        public Pelratia.AdvancedServices.ViewModels.Controls.PdfViewerModel CurrentView {
            get {
                // The "as" cast yields null when the binding context is not a PdfViewerModel.
                // Reading members on that null throws, and the catch blocks below log it.
                return BindingContext as Pelratia.AdvancedServices.ViewModels.Controls.PdfViewerModel;
            }
        }
        public PdfViewerPage()        {
            InitializeComponent();
        }
        protected override void OnInitialize() {
            InitializeDataContextAsync<Pelratia.AdvancedServices.ViewModels.Controls.PdfViewerModel>();
        }
        protected override void InitializeCompleted(object context) {
            try {
                base.InitializeCompleted(context);
                // Sources are tried in a fixed order: stream, fixed document, Uri, byte array,
                // then file path. Only the first one present is used, so a model with both Uri and
                // ByteArray set shows the Uri. If none is set, Source is left unchanged.
                if (CurrentView.Stream != null && CurrentView.Stream.Length > 0) {
                    pdfViewer.Source = CurrentView.GetFromStream();
                }
                else if (!String.IsNullOrEmpty(CurrentView.FixedDocument) && CurrentView.FixedDocumentAssembly != null) {
                    pdfViewer.Source = CurrentView.GetFixedDocument();
                }
                else if (CurrentView.Uri != null) {
                    pdfViewer.Source = CurrentView.GetFromUri();
                }
                else if (CurrentView.ByteArray != null && CurrentView.ByteArray.Length > 0) {
                    pdfViewer.Source = CurrentView.GetFromByteArray();
                }
                else if (!String.IsNullOrEmpty(CurrentView.FilePath)) {
                    pdfViewer.Source = CurrentView.GetFilePath(); ;
                }
            }
            catch (Exception ex) {
                // Failures are only logged, so the page stays open without a document.
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }        
        public override void CurrentViewActionCompleted(Object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e) {
            base.CurrentViewActionCompleted(sender, e);
            try {
                switch (e.ActionType) {
                    case Pelratia.Base.ViewModel.ViewActionType.Custom:
                        switch (e.Message) {
                            // Only a Custom action whose message is exactly "Close" pops the page.
                            // Other actions fall through, and PopAsync is not awaited.
                            case "Close":
                                Pelratia.Common.UI.WindowManager.PopAsync();
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex) {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
    }
}
