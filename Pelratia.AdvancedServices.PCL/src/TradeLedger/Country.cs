/*
 * Holds a company-scoped country record with a code, a name and an ISO3 value, each set through
 * the usual change-check, validate and notify setter. Its business rules reject a blank code or a
 * blank name. ToString returns the code, so lists and bindings that call ToString show the code.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class Country : CompanyDataObject
    {
        private string code = "";
        private string name = "";
        /// <summary>
        /// ISO3 gets no business rule, so unlike Code and Name it may stay blank.
        /// </summary>
        private string iSO3 = "";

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

        public string ISO3
        {
            get { return iSO3; }
            set
            {
                if (OnPropertyChanging(iSO3, value))
                {
                    iSO3 = value;
                    OnValidateProperty("ISO3");
                    OnPropertyChanged("ISO3");
                }
            }
        }

        /// <summary>
        /// Keeps the base class's rules, then adds blank-string checks on Code and Name under their
        /// property names.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
            AddBusinessRule(new BlankStringRule("Code", "The code cannot be blank"));
            AddBusinessRule(new BlankStringRule("Name", "The name cannot be blank"));
        }

        /// <summary>
        /// Returns the code alone, so a country with an empty code displays as an empty string.
        /// </summary>
        public override string ToString()
        {
            return code;
        }
    }

    public class CountryCollection : BaseObjectCollection<Country>
    {
    }
}
