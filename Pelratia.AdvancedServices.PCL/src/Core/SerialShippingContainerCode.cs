/*
 * Holds the parts of a serial shipping container code as digit strings. It formats them as one
 * code behind the "(00)" prefix and computes the check digit from the other three parts.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core
{
    public class SerialShippingContainerCode : BaseObject
    {
        private string extensionDigit;
        private string companyPrefix;
        private string serialReference;
        private string checkDigit;

        public string ExtensionDigit
        {
            get { return extensionDigit; }
            set
            {
                if (OnPropertyChanging(extensionDigit, value))
                {
                    extensionDigit = value;
                    OnValidateProperty("ExtensionDigit");
                    OnPropertyChanged("ExtensionDigit");
                }
            }
        }

        public string CompanyPrefix
        {
            get { return companyPrefix; }
            set
            {
                if (OnPropertyChanging(companyPrefix, value))
                {
                    companyPrefix = value;
                    OnValidateProperty("CompanyPrefix");
                    OnPropertyChanged("CompanyPrefix");
                }
            }
        }
        public string SerialReference
        {
            get { return serialReference; }
            set
            {
                if (OnPropertyChanging(serialReference, value))
                {
                    serialReference = value;
                    OnValidateProperty("SerialReference");
                    OnPropertyChanged("SerialReference");
                }
            }
        }
        public string CheckDigit
        {
            get { return checkDigit; }
            set
            {
                if (OnPropertyChanging(checkDigit, value))
                {
                    checkDigit = value;
                    OnValidateProperty("CheckDigit");
                    OnPropertyChanged("CheckDigit");
                }
            }
        }

        public SerialShippingContainerCode()
        {
            extensionDigit = "";
            companyPrefix = "";
            serialReference = "";
            checkDigit = "";
        }

        public override string ToString()
        {
            return "(00)" + extensionDigit + companyPrefix + serialReference + checkDigit;
        }

        /// <summary>
        /// Counting from the left, each digit gets weight 3 at even positions (0, 2, ...) and
        /// weight 1 at odd ones. The check digit is whatever brings the sum up to the next multiple
        /// of ten. For the digits 0, 1, 2, 3 the sum is 0+1+6+3 = 10, giving (1+1)*10-10 = 10,
        /// which becomes 0.
        /// </summary>
        public void CalculateCheckDigit()
        {
            int validLength = 0;
            int digitTempCheck = 0;

            foreach (char c in (extensionDigit + companyPrefix + serialReference).ToCharArray())
            {
                // Any non-digit character, a space included, makes int.Parse throw, so the parts
                // must hold digits only.
                int digit = int.Parse(c.ToString());

                if (validLength % 2 == 0)
                    digit *= 3;

                digitTempCheck += digit;
                validLength++;

                // The throw happens on the eighteenth digit, so up to 17 combined digits are
                // accepted. Empty parts give a sum of 0 and a check digit of 0.
                if (validLength >= 18)
                    throw new Exception("SSCC codes cannot be longer than 17 digits.");
            }

            int checkDigit = (digitTempCheck / 10 + 1) * 10 - digitTempCheck;

            if (checkDigit == 10)
                checkDigit = 0;

            this.CheckDigit = checkDigit.ToString();
        }
    }
}
