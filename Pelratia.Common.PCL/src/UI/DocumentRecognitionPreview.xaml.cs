/*
 * A view whose code-behind only loads its compiled XAML markup; it has no fields, properties or
 * handlers of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base;
using Telerik.XamarinForms.Primitives;

namespace Pelratia.Common.UI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentRecognitionPreview : ContentView
    {
        public DocumentRecognitionPreview()
        {
            InitializeComponent();
        }
    }
}
