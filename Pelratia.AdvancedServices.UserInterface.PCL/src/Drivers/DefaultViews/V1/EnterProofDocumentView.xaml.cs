/*
 * Builds this view's control tree from its XAML markup and binds each named element to a field, so
 * the rest of the partial class can reach the controls directly. The single method first loads the
 * markup onto this instance, then looks up each named element in the resulting name scope. The
 * lookups depend on the load having run first, because names are registered only while the markup
 * is parsed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    public partial class EnterProofDocumentView : ContentView
    {
        /// <summary>
        /// Until this runs, the fields it assigns hold their default null, so any code that reads
        /// the controls relies on this having been called first.
        /// </summary>
        void __InitComponentRuntime()
        {
            // Parses the markup tied to this type, attaches the resulting elements to this view
            // and registers each x:Name in the view's name scope. Markup that cannot be parsed
            // makes this call throw, so none of the lookups below run.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1.EnterProofDocumentView));
            // Each lookup returns the element registered under that exact name, cast to the
            // requested type. A name absent from the markup yields null rather than an error, so
            // renaming an element in the markup silently leaves its field null.
            this.gridMain = this.FindByName<global::Xamarin.Forms.Grid>("gridMain");
            this.labelBarcodeSummaryTitle = this.FindByName<global::Xamarin.Forms.Label>("labelBarcodeSummaryTitle");
            this.boxBarcodeSummaryBorder = this.FindByName<global::Xamarin.Forms.BoxView>("boxBarcodeSummaryBorder");
            this.frameBarcodeSummary = this.FindByName<global::Xamarin.Forms.Frame>("frameBarcodeSummary");
            this.stackBarcodeSummary = this.FindByName<global::Xamarin.Forms.StackLayout>("stackBarcodeSummary");
            // Sections follow the same pattern of title label, border box and container. Each
            // string must match the markup's x:Name exactly, including case, or the field stays
            // null.
            this.labelQuestionnaireTitle = this.FindByName<global::Xamarin.Forms.Label>("labelQuestionnaireTitle");
            this.boxQuestionnaireBorder = this.FindByName<global::Xamarin.Forms.BoxView>("boxQuestionnaireBorder");
            this.frameQuestionnaireSection = this.FindByName<global::Xamarin.Forms.Frame>("frameQuestionnaireSection");
            this.stackQuestionnaireSection = this.FindByName<global::Xamarin.Forms.StackLayout>("stackQuestionnaireSection");
            this.entryPODBy = this.FindByName<global::Xamarin.Forms.Entry>("entryPODBy");
            this.labelReferenceOne = this.FindByName<global::Xamarin.Forms.Label>("labelReferenceOne");
            this.labelReferenceTwo = this.FindByName<global::Xamarin.Forms.Label>("labelReferenceTwo");
            this.datepicker = this.FindByName<global::Xamarin.Forms.DatePicker>("datepicker");
            this.timepicker = this.FindByName<global::Xamarin.Forms.TimePicker>("timepicker");
            this.entryName = this.FindByName<global::Xamarin.Forms.Entry>("entryName");
            this.entryEmail = this.FindByName<global::Xamarin.Forms.Entry>("entryEmail");
            this.labelDocumentationSection = this.FindByName<global::Xamarin.Forms.Label>("labelDocumentationSection");
            this.boxViewDocumentationSectionBorder = this.FindByName<global::Xamarin.Forms.BoxView>("boxViewDocumentationSectionBorder");
            this.frameDocumentationSection = this.FindByName<global::Xamarin.Forms.Frame>("frameDocumentationSection");
            this.stackDocumentationSection = this.FindByName<global::Xamarin.Forms.StackLayout>("stackDocumentationSection");
            this.labelJobAttachmentSection = this.FindByName<global::Xamarin.Forms.Label>("labelJobAttachmentSection");
            this.boxViewJobAttachmentSectionBorder = this.FindByName<global::Xamarin.Forms.BoxView>("boxViewJobAttachmentSectionBorder");
            this.frameJobAttachmentSection = this.FindByName<global::Xamarin.Forms.Frame>("frameJobAttachmentSection");
            this.stackJobAttachmentSection = this.FindByName<global::Xamarin.Forms.StackLayout>("stackJobAttachmentSection");
            this.labelDeclarationSection = this.FindByName<global::Xamarin.Forms.Label>("labelDeclarationSection");
            this.boxViewDeclarationSectionBorder = this.FindByName<global::Xamarin.Forms.BoxView>("boxViewDeclarationSectionBorder");
            this.gridDeclarationSection = this.FindByName<global::Xamarin.Forms.Grid>("gridDeclarationSection");
            this.labelExtraGoodsSection = this.FindByName<global::Xamarin.Forms.Label>("labelExtraGoodsSection");
            this.boxviewExtraGoodsSection = this.FindByName<global::Xamarin.Forms.BoxView>("boxviewExtraGoodsSection");
            this.stackExtraGoods = this.FindByName<global::Xamarin.Forms.StackLayout>("stackExtraGoods");
            // The signature pad is a custom control, so its XAML namespace must resolve to the
            // Pelratia.Common.UI assembly. Otherwise the load above fails before this line runs.
            this.signature = this.FindByName<global::Pelratia.Common.UI.SignaturePad>("signature");
            // The order of these lookups among themselves does not matter, and they could be
            // rearranged. None of them may move above the load call, since before it the name
            // scope holds nothing to find.
            this.boxViewTap = this.FindByName<global::Xamarin.Forms.BoxView>("boxViewTap");
            this.buttonComplete = this.FindByName<global::Xamarin.Forms.Button>("buttonComplete");
        }
    }
}
