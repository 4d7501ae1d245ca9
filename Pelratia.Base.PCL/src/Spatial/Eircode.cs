/*
 * Splits an Eircode string into a three-character routing key and a four-character identifier,
 * skipping spaces, and exposes the key's leading letter and its numeric remainder.
 */
using System;
using System.Xml.Serialization;

namespace Pelratia.Base.Spatial {
    public class Eircode {

        public string RoutingKey { get; set; }

        public string RoutingLetter {
            get {
                if (this.RoutingKey.Length == 0)
                    return "";

                return this.RoutingKey.Substring(0,1);
            }
        }

        /// <summary>
        /// Parses the characters after the first one, so key "D02" gives 2. A key of one character
        /// or less, or a non-numeric remainder, gives 0.
        /// </summary>
        public int RoutingNumbers {
            get {
                int routingNumbers;
                if (this.RoutingKey.Length > 1 && Int32.TryParse(this.RoutingKey.Substring(1), out routingNumbers))
                {
                    return routingNumbers;
                }

                return 0;
            }
        }

        public string UnqiueIdentifier { get; set; }

        public string FullEircode { get; set; }

        public Eircode() {
            this.RoutingKey = "";
            this.UnqiueIdentifier = "";
            this.FullEircode = "";
        }

        /// <summary>
        /// Example: "D02 X285" gives RoutingKey "D02" and UnqiueIdentifier "X285". After seven
        /// non-space characters the tracker is 2, no case matches, and later characters are
        /// dropped. A shorter input leaves later parts short or empty. A null argument throws at
        /// ToCharArray.
        /// </summary>
        public Eircode(string eircode){
            this.RoutingKey = "";
            this.UnqiueIdentifier = "";
            this.FullEircode = eircode;

            int tracker = 0;

            char[] line = this.FullEircode.ToCharArray();

            for (int i = 0; i < line.Length; i++) {
                char itemType = eircode[i];

                if (itemType != ' '){
                    switch (tracker) {
                        case 0:
                            this.RoutingKey += itemType.ToString();

                            if (this.RoutingKey.Length == 3) {
                                tracker++;
                            }
                            break;
                        case 1:
                            this.UnqiueIdentifier += itemType.ToString();

                            if (this.UnqiueIdentifier.Length == 4) {
                                tracker++;
                            }
                            break;
                    }
                }
            }
        }

    }
}
