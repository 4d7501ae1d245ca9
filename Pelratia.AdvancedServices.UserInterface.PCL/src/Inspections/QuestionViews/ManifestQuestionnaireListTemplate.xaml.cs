/*
 * Code-behind for a list cell whose layout comes from XAML that is compiled when the app is built.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.QuestionViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManifestQuestionnaireListTemplate : ViewCell
    {
        public ManifestQuestionnaireListTemplate()
        {
            // Builds the cell's view tree from the XAML, so it must run before the cell's content
            // is used.
            InitializeComponent();
        }
    }
}
