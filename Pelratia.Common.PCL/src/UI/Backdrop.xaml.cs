/*
 * Exposes two slots of a XAML layout as properties, with elements nested in the tag going to the
 * body slot, plus a header flag that notifies bindings when set.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.Common.UI
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    [ContentProperty("BackdropContent")]
	public partial class Backdrop
    {
        public View BackdropHeader
        {
            get { return contentViewHeader.Content; }
            set { contentViewHeader.Content = value; }
        }

        public View BackdropContent
        {
            get { return contentViewFrame.Content; }
            set { contentViewFrame.Content = value; }
        }

        private bool showHeader = true;

        /// <summary>
        /// Raises the change notification on every set, even when the value is unchanged.
        /// </summary>
        public bool ShowHeader
        {
            get { return showHeader; }
            set
            {
                showHeader = value;
                OnPropertyChanged("ShowHeader");
            }
        }

        public Backdrop()
        {
            // Loads the XAML that supplies the named header and body views, so the slot properties
            // can only be used after this runs.
            InitializeComponent();
        }
    }
}
