/*
 * Bundles one extra sensor reading as a type, a text label and a value of any type. A new instance
 * holds NotSet, an empty label and a null Value, so readers must check Value for null and cast it
 * to the type they expect.
 */
using System;

namespace Pelratia.AdvancedServices.Tracking
{
    public class AdditionalSensor
    {
        private AdditionalSensorType type;
        private string label;
        private object _value;
        public AdditionalSensorType Type
        {
            get { return type; }
            set { type = value; }
        }
        public string Label
        {
            get { return label; }
            set { label = value; }
        }
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public AdditionalSensor()
        {
            this.type = AdditionalSensorType.NotSet;
            this.label = "";
            this._value = null;
        }
    }
}
