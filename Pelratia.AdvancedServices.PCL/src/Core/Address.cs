/*
 * Extends the spatial base Address with an address type and an Id, and can fill up to seven
 * address lines from a string array. The constructors chain. The parameterless one sets the type
 * to NotSet and marks the object new. The array one assigns the lines between BeginInitialize and
 * EndInitialize and calls MarkClean before ending. The typed one then writes the type field. Both
 * setters store a value only when OnPropertyChanging allows it.
 */
using System;
using Pelratia.Base;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Core
{
    public class Address : Pelratia.Base.Spatial.Address, IComparable<Address>
    {
        public Address()
            : base()
        {
            this.addressType = AddressType.NotSet;
            base.IsNew = true;
        }

        public Address(string[] address)
            : this()
        {
            base.BeginInitialize();

             int index = 0;
             // Entries go to lines in array order. An empty array leaves every line at its base
             // value.
             foreach (string addressLine in address)
             {
                 switch (index)
                 {
                     case 0: base.AddressLine1 = addressLine; break;
                     case 1: base.AddressLine2 = addressLine; break;
                     case 2: base.AddressLine3 = addressLine; break;
                     case 3: base.AddressLine4 = addressLine; break;
                     case 4: base.AddressLine5 = addressLine; break;
                     case 5: base.AddressLine6 = addressLine; break;
                     case 6: base.AddressLine7 = addressLine; break;
                     // An array of eight or more entries throws on the eighth entry, after the
                     // first seven lines were already assigned.
                     default:
                         throw new BrokenBusinessRuleException("To many address lines!");
                 }
                 ++index;
             }
            
            base.MarkClean();
            base.EndInitialize();
        }

        public Address(string[] address, AddressType addressType)
            : this(address)
        {
            // Writes the field directly, so this assignment skips OnPropertyChanging and happens
            // after MarkClean.
            this.addressType = addressType;
        }

        private AddressType addressType;
        public AddressType AddressType
        {
            get
            {
                return this.addressType;
            }
            set
            {
                // Unlike Id, no validation or changed notification follows the store.
                if (this.OnPropertyChanging(this.addressType, value))
                {
                    this.addressType = value;
                }
            }
        }

        private string id;
        public string Id
        {
            get { return this.id; }
            set
            {
                if (this.OnPropertyChanging(this.id, value))
                {
                    id = value;
                    this.OnValidateProperty("Id");
                    this.OnPropertyChanged("Id");
                }
            }
        }

        public int CompareTo(Address other)
        {
            // Returns 0 when the ToString texts match, otherwise their ordinal order. A null other throws.
            return string.CompareOrdinal(this.ToString(), other.ToString());
        }
    }
}
