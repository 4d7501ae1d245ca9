using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews
{
    /// <summary>
    /// Provides sign off page
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignOffPageView
    {
        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="SignOffPageView"/> class.
        /// </summary>
        public SignOffPageView()
        {
            // Loads the XAML, whose HintText, ShowHint, Back and Submit bindings resolve against
            // the BindingContext.
            InitializeComponent();
        }
    }
}
