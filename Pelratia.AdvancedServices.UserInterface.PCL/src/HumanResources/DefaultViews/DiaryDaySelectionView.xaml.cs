/*
 * Code-behind for a Xamarin.Forms content view whose layout comes entirely from its compiled XAML
 * markup.
 */
using Pelratia.AdvancedServices.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DiaryDaySelectionView: ContentView
    {
        public DiaryDaySelectionView()
        {
            // Builds the XAML-defined child elements; any code touching named elements must come
            // after this call.
            InitializeComponent();
        }
    }
}
