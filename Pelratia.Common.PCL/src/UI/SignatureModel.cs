/*
 * Bindable model that holds a signature pad and its signature string; each setter stores the value
 * and raises a property change so bound views refresh.
 */
using Pelratia.Base.ViewModel;
namespace Pelratia.Common.UI
{
    public class SignatureModel : BaseModel
    {
        private SignaturePad signaturePad;
        public SignaturePad SignaturePad
        {
            get { return signaturePad; }
            set
            {
                signaturePad = value;
                OnPropertyChanged();
            }
        }
        private string signature = "";
        public string Signature
        {
            get { return signature; }
            set
            {
                signature = value;
                OnPropertyChanged();
            }
        }
    }
}
