/*
 * A Xamarin.Forms control that keeps a signature as string data and exposes it, with a read-only
 * flag and a "signature provided" flag, as two-way bindable properties. A tap opens the signature
 * page only when the control is not read-only; otherwise it shows a toast. The button handler
 * opens the page without that check. After each visit to the page, the returned data replaces
 * SignatureData and SignatureProvided is recomputed from it.
 */
using System.Threading.Tasks;
using static Pelratia.AdvancedServices.Core.Application;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WindowManager = Pelratia.Common.UI.WindowManager;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignatureView
    {
        public static readonly BindableProperty SignatureDataProperty =
            BindableProperty.Create("SignatureData", typeof(string), typeof(SignatureView), null,
                BindingMode.TwoWay);

        public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create("IsReadOnly", typeof(bool),
            typeof(SignatureView), false, BindingMode.TwoWay);

        public static readonly BindableProperty SignatureProvidedProperty = BindableProperty.Create(
            "SignatureProvided", typeof(bool), typeof(SignatureView), false, BindingMode.TwoWay);

        /// <summary>
        /// InitializeComponent runs before the flags are assigned, so the XAML-built content exists
        /// when their change notifications fire.
        /// </summary>
        public SignatureView(bool signatureProvided, bool isReadOnly)
        {
            InitializeComponent();

            SignatureProvided = signatureProvided;
            IsReadOnly = isReadOnly;
        }

        public SignatureView()
        {
            InitializeComponent();

            SignatureProvided = false;
        }

        public string SignatureData
        {
            get => (string) GetValue(SignatureDataProperty);
            set
            {
                // The setter can only raise SignatureProvided to true, never clear it;
                // SignaturePad resets it afterwards. Bindings that call SetValue directly skip
                // this logic.
                if (value != null)
                {
                    SignatureProvided = true;
                }

                SetValue(SignatureDataProperty, value);
                OnPropertyChanged();
            }
        }

        public bool IsReadOnly
        {
            get => (bool) GetValue(IsReadOnlyProperty);
            set
            {
                // An equal value is ignored, so no redundant change notification is raised.
                if (IsReadOnly != value)
                {
                    SetValue(IsReadOnlyProperty, value);
                    OnPropertyChanged();
                }
            }
        }

        public bool SignatureProvided
        {
            get => (bool) GetValue(SignatureProvidedProperty);
            set
            {
                if (SignatureProvided != value)
                {
                    SetValue(SignatureProvidedProperty, value);
                    OnPropertyChanged();
                }
            }
        }

        private async void Signature_Tapped(object sender, System.EventArgs e)
        {
            if (!IsReadOnly)
            {
                await SignaturePad();
            }
            else
            {
                WindowManager.ShowToast("Re-inspect this inspection to update the signature.");
            }
        }

        private async Task SignaturePad()
        {
            // The current data is passed as the last argument, and whatever the page returns, null
            // included, overwrites it.
            SignatureData = await SignaturesPage.GetSignature(
                LanguageManager.GetString("SignaturePageHeader"),
                LanguageManager.GetString("SignaturePageClearText"),
                LanguageManager.GetString("SignaturePageSubmitText"),
                SignatureData);
            // An empty result gives false, even though the setter has just set it to true for "".
            SignatureProvided = !string.IsNullOrEmpty(SignatureData);
        }

        private async void Button_Clicked(object sender, System.EventArgs e)
        {
            // Runs whether or not IsReadOnly is set.
            await SignaturePad();
        }
    }
}
