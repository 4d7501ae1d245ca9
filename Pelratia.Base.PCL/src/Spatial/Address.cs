using System;
using System.Net;
using System.Xml.Serialization;

namespace Pelratia.Base.Spatial {
    /// <summary>
    /// The fixed XmlType name keeps serialised data readable if the class is moved or renamed.
    /// </summary>
    [XmlType("Pelratia.Base.Spatial.Address")]
    public class Address: Pelratia.Base.ObjectModel.BaseObject, IComparable<Address>, ICloneable {
        private string addressLine1;
        private string addressLine2;
        private string addressLine3;
        private string addressLine4;
        private string addressLine5;
        private string addressLine6;
        private string addressLine7;

        private string postcode;

        private GeoPoint geoPoint = GeoPoint.Null;

        /// <summary>
        /// Gets or sets the address line 1.
        /// </summary>
        /// <value>The address line 1.</value>
        public string AddressLine1 {
            get { return addressLine1; }

            set {
                // Each setter stores the value and raises a change notice only when
                // OnPropertyChanging returns true.
                if (OnPropertyChanging(this.addressLine1, value)) {
                    this.addressLine1 = value;
                    this.OnPropertyChanged("AddressLine1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the address line 2.
        /// </summary>
        /// <value>The address line 2.</value>
        public string AddressLine2 {
            get { return addressLine2; }

            set {
                if (OnPropertyChanging(this.addressLine2, value)) {
                    this.addressLine2 = value;
                    this.OnPropertyChanged("AddressLine2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the address line 3.
        /// </summary>
        /// <value>The address line 3.</value>
        public string AddressLine3 {
            get { return addressLine3; }

            set {
                if (OnPropertyChanging(this.addressLine3, value)) {
                    this.addressLine3 = value;
                    this.OnPropertyChanged("AddressLine3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the address line 4.
        /// </summary>
        /// <value>The address line 4.</value>
        public string AddressLine4 {
            get { return addressLine4; }

            set {
                if (OnPropertyChanging(this.addressLine4, value)) {
                    this.addressLine4 = value;
                    this.OnPropertyChanged("AddressLine4");
                }
            }
        }

        /// <summary>
        /// Gets or sets the address line 5.
        /// </summary>
        /// <value>The address line 5.</value>
        public string AddressLine5 {
            get { return addressLine5; }

            set {
                if (OnPropertyChanging(this.addressLine5, value)) {
                    this.addressLine5 = value;
                    this.OnPropertyChanged("AddressLine5");
                }
            }
        }

        /// <summary>
        /// Gets or sets the address line 6.
        /// </summary>
        /// <value>The address line 6.</value>
        public string AddressLine6 {
            get { return addressLine6; }

            set {
                if (OnPropertyChanging(this.addressLine6, value)) {
                    this.addressLine6 = value;
                    this.OnPropertyChanged("AddressLine6");
                }
            }
        }

        /// <summary>
        /// Gets or sets the address line 7.
        /// </summary>
        /// <value>The address line 7.</value>
        public string AddressLine7 {
            get { return addressLine7; }

            set {
                if (OnPropertyChanging(this.addressLine7, value)) {
                    this.addressLine7 = value;
                    this.OnPropertyChanged("AddressLine7");
                }
            }
        }

        /// <summary>
        /// Gets or sets the postcode.
        /// </summary>
        /// <value>
        /// The postcode.
        /// </value>
        /// <remarks>
        /// Changing the names of these fields will have a big impact on a number of files that rely on the reflection *PostCode
        /// </remarks>
        public string Postcode {
            get { return postcode; }

            set {
                if (OnPropertyChanging(this.postcode, value)) {
                    this.postcode = value;
                    // Only the postcode runs validation, and it does so before the change notice,
                    // so listeners see the result already validated.
                    this.OnValidateProperty("Postcode");
                    this.OnPropertyChanged("Postcode");
                }
            }
        }

        public GeoPoint GeoPoint {
            get { return geoPoint; }
            // Unlike the other properties, this skips OnPropertyChanging, so every set raises a
            // change notice even when the value is the same.
            set {
                geoPoint = value;
                OnPropertyChanged("GeoPoint");
            }
        }

        /// <summary>
        /// Blank Contructor
        /// </summary>
        public Address() {
            this.addressLine1 = "";
            this.addressLine2 = "";
            this.addressLine3 = "";
            this.addressLine4 = "";
            this.addressLine5 = "";
            this.addressLine6 = "";
            this.addressLine7 = "";

            this.postcode = "";
        }

        /// <summary>
        /// Constructor from an address array
        /// </summary>
        /// <param name="address">The address.</param>
        public Address(string[] address)
            : this() {
            // Lines are written to the fields directly, with no notices, and the object is then
            // marked clean, so a freshly built address does not count as changed.
            this.BeginInitialize();

            int i = 0;

            // Up to seven lines are accepted. An eighth throws before MarkClean and EndInitialize
            // run. A null array throws in the foreach.
            foreach (string addressItem in address) {
                switch (i) {
                    case 0:
                        this.addressLine1 = addressItem;
                        break;
                    case 1:
                        this.addressLine2 = addressItem;
                        break;
                    case 2:
                        this.addressLine3 = addressItem;
                        break;
                    case 3:
                        this.addressLine4 = addressItem;
                        break;
                    case 4:
                        this.addressLine5 = addressItem;
                        break;
                    case 5:
                        this.addressLine6 = addressItem;
                        break;
                    case 6:
                        this.addressLine7 = addressItem;
                        break;
                    default:
                        throw new BrokenBusinessRuleException("Too many address lines!");
                }

                i++;
            }

            this.MarkClean();

            this.EndInitialize();
        }

        /// <summary>
        /// Copies from an address object.
        /// </summary>
        /// <param name="sourceAddress">The source address.</param>
        public void CopyFromAddress(Address sourceAddress) {
            this.addressLine1 = sourceAddress.addressLine1;
            this.addressLine2 = sourceAddress.addressLine2;
            this.addressLine3 = sourceAddress.addressLine3;
            this.addressLine4 = sourceAddress.addressLine4;
            this.addressLine5 = sourceAddress.addressLine5;
            this.addressLine6 = sourceAddress.addressLine6;
            this.addressLine7 = sourceAddress.addressLine7;
            this.postcode = sourceAddress.postcode;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString() {
            String address = "";

            if (!String.IsNullOrEmpty(addressLine1)) {
                address += addressLine1 + ", ";
            }

            if (!String.IsNullOrEmpty(addressLine2)) {
                address += addressLine2 + ", ";
            }

            if (!String.IsNullOrEmpty(addressLine3)) {
                address += addressLine3 + ", ";
            }

            if (!String.IsNullOrEmpty(addressLine4)) {
                address += addressLine4 + ", ";
            }

            if (!String.IsNullOrEmpty(addressLine5)) {
                address += addressLine5 + ", ";
            }

            if (!String.IsNullOrEmpty(addressLine6)) {
                address += addressLine6 + ", ";
            }

            if (!String.IsNullOrEmpty(addressLine7)) {
                address += addressLine7 + ", ";
            }

            if (!String.IsNullOrEmpty(postcode)) {
                if (!address.Contains(postcode)) {
                    address += postcode;
                }
            }

            if (address.EndsWith(", ")) {
                address = address.Substring(0, address.Length - 2);
            }

            return address;
        }

        /// <summary>
        /// Gets the formatted address.
        /// </summary>
        /// <value>The formatted address.</value>
        public string Formatted {
            get { return this.ToString(); }
        }

        /// <summary>
        /// To the piped string.
        /// </summary>
        /// <returns></returns>
        public String ToPipedString() {
            // Holds the seven lines only and leaves out the postcode. Six pipes are always
            // present, even when every line is empty.
            return "" +
                addressLine1 + "|" +
                addressLine2 + "|" +
                addressLine3 + "|" +
                addressLine4 + "|" +
                addressLine5 + "|" +
                addressLine6 + "|" +
                addressLine7;
        }

        /// <summary>
        /// To multi line string.
        /// </summary>
        /// <returns></returns>
        public String ToMultiLineString {
            // This replaces every ", " in the text, including any inside a single line, so such a
            // line is also split.
            get { return this.ToString().Replace(", ", Environment.NewLine); }
        }

        /// <summary>
        /// To HTML multi line string.
        /// </summary>
        /// <returns></returns>
        public String ToHtmlMultiLineString {
            get { return WebUtility.HtmlEncode(this.ToString()).Replace(", ", "<br />"); }
        }

        /// <summary>
        /// Gets the value of this instance.
        /// </summary>
        /// <value>The value.</value>
        public string Value {
            get { return this.ToString(); }
        }

        /// <summary>
        /// Determines whether this instance is blank.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is blank; otherwise, <c>false</c>.
        /// </returns>
        public bool IsBlank() {
            if (
                String.IsNullOrEmpty(addressLine1) &&
                String.IsNullOrEmpty(addressLine2) &&
                String.IsNullOrEmpty(addressLine3) &&
                String.IsNullOrEmpty(addressLine4) &&
                String.IsNullOrEmpty(addressLine5) &&
                String.IsNullOrEmpty(addressLine6) &&
                String.IsNullOrEmpty(addressLine7) &&
                String.IsNullOrEmpty(postcode)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Compares to.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        public int CompareTo(Address other) {
            return String.Compare(this.ToString(), other.ToString(), StringComparison.Ordinal);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone() {
            // MemberwiseClone shares the strings, which cannot change. GeoPoint is cloned
            // separately so the copy does not share the location object.
            Address a = (Address)MemberwiseClone();

            a.GeoPoint = (GeoPoint)geoPoint.Clone();
            return a;
        }
    }
}
