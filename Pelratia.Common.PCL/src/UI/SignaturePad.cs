/*
 * Image subclass that exposes signature settings as two-way bindable properties, so a platform
 * renderer or view model can exchange the drawn signature as a string, toggle editing, request its
 * return and set the ink color. A separate tapped flag is a plain notifying property.
 */
using Xamarin.Forms;
namespace Pelratia.Common.UI
{
    public class SignaturePad : Image
    {
		/// <summary>
		/// Defaults to an empty string; SignaturesPage switches it between null and empty to clear
		/// the pad.
		/// </summary>
		public static readonly BindableProperty SignatureStringProperty =
            BindableProperty.Create(nameof(SignatureString), typeof(string), typeof(SignaturePad), "", BindingMode.TwoWay);

        public static readonly BindableProperty EditableSignatureProperty =
            BindableProperty.Create(nameof(EditableSignature), typeof(bool), typeof(SignaturePad), false, BindingMode.TwoWay);

        /// <summary>
        /// SignaturesPage sets this to true on submit before it reads SignatureString.
        /// </summary>
        public static readonly BindableProperty ReturnSignatureProperty =
            BindableProperty.Create(nameof(ReturnSignature), typeof(bool), typeof(SignaturePad), false, BindingMode.TwoWay);

        public static readonly BindableProperty SignatureColorProperty =
            BindableProperty.Create(nameof(SignatureColor), typeof(Color), typeof(SignaturePad), Color.Black, BindingMode.TwoWay);

        /// <summary>
        /// Not a bindable property, so it cannot be a binding target; the page resets it to false
        /// on clear.
        /// </summary>
        private bool signatureTapped = false;
        public bool SignatureTapped
        {
            get { return signatureTapped; }
            set
            {
                signatureTapped = value;
                OnPropertyChanged();
            }
        }

        public string SignatureString
		{
			get { return (string)GetValue(SignatureStringProperty); }
			set { SetValue(SignatureStringProperty, value); }
		}

        public bool EditableSignature
        {
            get { return (bool)GetValue(EditableSignatureProperty); }
            set { SetValue(EditableSignatureProperty, value); }
        }

        public bool ReturnSignature
        {
            get { return (bool)GetValue(ReturnSignatureProperty); }
            set { SetValue(ReturnSignatureProperty, value); }
        }

        public Color SignatureColor
        {
            get { return (Color)GetValue(SignatureColorProperty); }
            set { SetValue(SignatureColorProperty, value); }
        }
    }
}
