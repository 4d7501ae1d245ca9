/*
 * Describes a company-scoped depot: a code, description, cost centre, name, an Address, a country
 * id and three contact strings. Every property except Address routes changes through
 * OnPropertyChanging, OnValidateProperty and OnPropertyChanged, and stores the value only when the
 * change check returns true. The constructor sets every string to empty and creates a fresh
 * Address, so a new depot has no null strings and countryId starts at 0.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Pelratia.Base.Spatial;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic
{
    public class Depot : CompanyDataObject
    {
        private string code;
        private string description;
        private string costCentre;
        private string name;
        private Address address;
        private long countryId;
        private string telephone;
        private string email;
        private string mobile;

        public string Code
        {
            get { return code; }
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }
        
        public string CostCentre
        {
            get { return costCentre; }
            set
            {
                if (OnPropertyChanging(costCentre, value))
                {
                    costCentre = value;
                    OnValidateProperty("CostCentre");
                    OnPropertyChanged("CostCentre");
                }
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Unlike the other properties, this setter stores the value at once, with no change check,
        /// validation or notification. Replacing the Address object therefore raises no property
        /// change, and null is accepted.
        /// </summary>
        public Address Address
        {
            get { return address; }
            set 
            {
                address = value;
            }
        }

        /// <summary>
        /// CountryId is a numeric id kept separately from Address. Nothing in this class keeps the
        /// two consistent.
        /// </summary>
        public long CountryId
        {
            get { return countryId; }
            set
            {
                if (OnPropertyChanging(countryId, value))
                {
                    countryId = value;
                    OnValidateProperty("CountryId");
                    OnPropertyChanged("CountryId");
                }
            }
        }

        public string Telephone
        {
            get { return telephone; }
            set
            {
                if (OnPropertyChanging(telephone, value))
                {
                    telephone = value;
                    OnValidateProperty("Telephone");
                    OnPropertyChanged("Telephone");
                }
            }
        }

        public string Email
        {
            get { return email; }
            set
            {
                if (OnPropertyChanging(email, value))
                {
                    email = value;
                    OnValidateProperty("Email");
                    OnPropertyChanged("Email");
                }
            }
        }

        public string Mobile
        {
            get { return mobile; }
            set
            {
                if (OnPropertyChanging(mobile, value))
                {
                    mobile = value;
                    OnValidateProperty("Mobile");
                    OnPropertyChanged("Mobile");
                }
            }
        }

        /// <summary>
        /// Strings are set to empty rather than left null. The fields are written directly, so no
        /// notifications fire during construction.
        /// </summary>
        public Depot()
        {
            code = "";
            description = "";
            costCentre = "";
            name = "";
            address = new Address();
            telephone = "";
            email = "";
            mobile = "";
        }

        /// <summary>
        /// Returns the depot code, which is empty on a new instance.
        /// </summary>
        public override string ToString()
        {
            return code;
        }
    }

    /// <summary>
    /// Named collection type for Depot, with no members of its own.
    /// </summary>
    public class DepotCollection : BaseObjectCollection<Depot>
    {
    }
}
