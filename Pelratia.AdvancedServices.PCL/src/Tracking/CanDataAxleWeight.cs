/*
 * Holds one axle's label and weight as a tracked object that starts new, clean and with an empty
 * label.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class CanDataAxleWeight : BaseObject
    {
        public const int AxleMaximumLimit = 15;
        private string label;
        private int weight;
        public string Label
        {
            get { return label; }
            set
            {
                // Unlike the other data objects here, these setters call OnValidateProperty but
                // not OnPropertyChanged.
                if (OnPropertyChanging(label, value))
                {
                    label = value;
                    OnValidateProperty("Label");
                }
            }
        }
        public int Weight
        {
            get { return weight; }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;
                    OnValidateProperty("Weight");
                }
            }
        }

        public CanDataAxleWeight() 
        {
            label = "";
            // IsNew is set and MarkClean is called after the field setup, so the constructor
            // finishes with the object new and marked clean.
            IsNew = true;
            MarkClean();
        }
    }
}
