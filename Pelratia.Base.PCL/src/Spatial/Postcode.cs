using System;
using System.Diagnostics;

namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// Represents a post code. 
    /// </summary>
    public class Postcode
    {
        private string district;
        /// <summary>
        /// Gets or sets the district segment of the post code.
        /// </summary>
        public string District
        {
            get { return this.district; }
            set { this.district = value; }
        }

        private string deliveryArea;
        /// <summary>
        /// Gets or sets the delivery area segment of the post code.
        /// </summary>
        public string DeliveryArea
        {
            get { return this.deliveryArea; }
            set { this.deliveryArea = value; }
        }

        private string sector;
        /// <summary>
        /// Gets or sets the sector segment of the post code.
        /// </summary>
        public string Sector
        {
            get { return this.sector; }
            set { this.sector = value; }
        }

        
        private string building;
        /// <summary>
        /// Gets or sets the building segment of the post code.
        /// </summary>
        public string Building
        {
            get { return this.building; }
            set { this.building = value; }
        }

        private string fullpostcode = "";
        /// <summary>
        /// Initializes a new instance of the <c>Postcode</c> class.
        /// </summary>
        public Postcode()
        {
            this.district = "";
            this.deliveryArea = "";
            this.sector = "";
            this.building = "";
            this.fullpostcode = "";
        }

        /// <summary>
        /// Initializes an new instance of the <c>Postcode</c> class.
        /// </summary>
        /// <param name="postcode">A string representing a valid UK post code.</param>
        public Postcode(string postcode)
        {
            this.district = "";
            this.deliveryArea = "";
            this.sector = "";
            this.building = "";

            // The postcode is upper-cased before splitting. The characters are then sorted into
            // district letters, delivery area, sector and building in that order.
            this.fullpostcode = postcode.ToUpper();

            var segment = 0;
            var characters = this.fullpostcode.ToCharArray();
            for (var scan = 0 ; scan < characters.Length ; scan++)
            {
                var character = characters[scan];

                switch (segment)
                {
                    case 0:
                        // Leading letters form the district. The first non-letter moves parsing on
                        // to the delivery area.
                        if (char.IsLetter(character))
                            {/*part of district*/}
                        else
                            segment++;
                        break;
                    case 1:
                        // The delivery area ends once it holds two characters, when the next
                        // character is a letter, or at a space.
                        if ((deliveryArea.Length == 2)
                            || ((scan + 1 < characters.Length) && char.IsLetter(characters[scan + 1]))
                            || (character == ' ')) // last char is ' ' in district only postcode AB 
                            segment++;
                        break;
                    case 2:
                        // The sector takes exactly one character and everything after it goes to
                        // Building.
                        if (!string.IsNullOrEmpty(sector))
                            segment++;
                        break;
                    default:
                        break;
                }

                // Spaces can move parsing on to the next segment, but they are never stored in a
                // segment.
                if (character == ' ')
                    continue;

                switch (segment)
                {
                    case 0:
                        this.district += character.ToString();
                        break;
                    case 1:
                        this.deliveryArea += character.ToString();
                        break;
                    case 2:
                        this.sector += character.ToString();
                        break;
                    case 3:
                        this.building += character.ToString();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Provides the string representation of a post code.
        /// </summary>
        public override string ToString()
        {
            // A postcode built without a string is rebuilt from its segments, with a space before
            // the sector.
            if (this.fullpostcode == "")
                return this.district + this.deliveryArea + " " + sector + building;
            else
                return this.fullpostcode;
        }

        /// <summary>
        /// Provides the delivery area value associated with a post code as an integer value.
        /// </summary>
        public int FromDeliveryArea
        {
            get
            {
                if (this.deliveryArea.Trim() == "")
                    return 0;
                return this.DeliveryAreaFromString(this.deliveryArea);
            }
        }

        /// <summary>
        /// Provides the delivery area value associated with a post code as an integer value.
        /// </summary>
        public int ToDeliveryArea
        {
            get
            {
                // An empty delivery area maps to 999 here and to 0 in FromDeliveryArea, so it
                // spans the widest numeric range.
                if (this.deliveryArea.Trim() == "")
                    return 999;
                return this.DeliveryAreaFromString(this.deliveryArea);
            }
        }

        /// <summary>
        /// Converts a string containing a delivery area value into an integer.
        /// </summary>
        /// <param name="source">String containing a delivery area value.</param>
        private int DeliveryAreaFromString(string source)
        {
            var parsedValue = "";
            for (var x = 0; x <= source.Length - 1; x++)
            {
                if (char.IsDigit(source[x]))
                    parsedValue += source[x].ToString();
                else
                {
                    // A letter is replaced by its character code, e.g. "1A" becomes "165" because
                    // 'A' is 65.
                    var temp = (Int32)source[x];
                    parsedValue += temp.ToString();
                }
            }
            // Long letter-heavy values can overflow int and throw, because this parse has no
            // guard.
            return int.Parse(parsedValue);
        }

        /// <summary>
        /// Extracts the district number from a post code.
        /// </summary>
        /// <param name="postcode">String containing post code to evaluate.</param>
        [DebuggerStepThrough]
        public static int DistrictNumberFromPostcodeString(string postcode)
        {
            var district = 0;
            var txt = "";

            foreach (var c in postcode.ToCharArray())
            {
                if (c == ' ')
                    break;

                if (char.IsDigit(c))
                    txt += c.ToString();

                // Letters before the first digit are skipped, and later letters are added as
                // character codes, e.g. "AB12C" gives "1267".
                if (!char.IsDigit(c) && (txt != ""))
                {
                    var temp = (Int32) c;
                    txt += temp.ToString();

                }
            }

            if (txt != "")
            {
                // A value too large for int falls back to 0 instead of throwing.
                try
                {
                    district = int.Parse(txt);
                }
                catch{ /* do nothing */ }
            }

            return district;
        }

    }
}
