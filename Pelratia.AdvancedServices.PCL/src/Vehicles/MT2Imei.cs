/*
 * Wraps one IMEI string that starts empty; the setter stores a value only when OnPropertyChanging
 * accepts it, then validates, raising no changed notification.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class MT2Imei : BaseObject
    {
        private string _value;

        public string Value
        {
            get { return _value; }
            set
            {
                if (OnPropertyChanging(_value, value))
                {
                    _value = value;
                    OnValidateProperty("Value");
                }
            }
        }


        public MT2Imei()
        {
            _value = "";
        }
    }
}
