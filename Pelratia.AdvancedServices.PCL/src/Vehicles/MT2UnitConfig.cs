/*
 * Holds one unit configuration entry read from XML (name, raw length, buffer offset, raw and human
 * value) and also acts as an editing model for it. Edits arrive either as text through NewValue,
 * which is checked against MinimumValue and MaximumValue and reported through
 * INotifyDataErrorInfo, or as a choice of peripheral through SelectedPeripheral. Either path
 * overwrites HumanValue only while CheckState is true. ToUnitConfigUpdate then wraps the name and
 * the human value in an update fragment. The peripheral list, selection, bounds and check state
 * are marked XmlIgnore, so they are not serialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.TrackerConfiguration;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class MT2UnitConfig : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        private string name = "";
        [XmlElement("N")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string rawLength = "";
        [XmlElement("RawLength")]
        public string RawLength
        {
            get { return rawLength; }
            set { rawLength = value; }
        }

        private string bufferOffset = "";
        [XmlElement("BufferOffset")]
        public string BufferOffset
        {
            get { return bufferOffset; }
            set { bufferOffset = value; }
        }

        private string rawValue = "";
        [XmlElement("RawValue")]
        public string RawValue
        {
            get { return rawValue; }
            set { rawValue = value; } 
        }

        private string humanValue = "";
        [XmlElement("HumanValue")]
        public string HumanValue
        {
            get { return humanValue; }
            set { humanValue = value; } 
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        private bool checkState = false;
        [XmlIgnore]
        public bool CheckState
        {
            get { return checkState; }
            set 
            { 
                checkState = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CheckState"));
            }
        }

        public MT2UnitConfig()
        {
            
        }

        public string ToUnitConfigUpdate()
        {
            // Only HumanValue goes through SecurityElement.Escape, so a human value of a<b is
            // written as a&lt;b, while Name is concatenated as stored.
            return "<UnitConfig><N>" + name + "</N><HumanValue>" + System.Security.SecurityElement.Escape(humanValue) + "</HumanValue></UnitConfig>";
        }

        #region Peripheral Management

        private List<Peripheral> peripheralCollection = new List<Peripheral>();
        [XmlIgnore]
        public List<Peripheral> PeripheralCollection
        {
            // There is no setter, so the list instance never changes and callers fill or clear it
            // in place.
            get { return peripheralCollection; }
        }

        private Peripheral selectedPeripheral = null;
        [XmlIgnore]
        public Peripheral SelectedPeripheral
        {
            get { return selectedPeripheral; }
            set 
            { 
                selectedPeripheral = value;

                // The backing field is written directly and the HumanValue change is raised by
                // hand. Setting the selection to null leaves HumanValue as it was.
                if(selectedPeripheral != null && CheckState)
                {
                    humanValue = selectedPeripheral.Name;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HumanValue"));
                }
            }
        }
        #endregion

        #region Number Boxes
        [XmlIgnore]
        public double MinimumValue { get; set; }
        [XmlIgnore]
        public double MaximumValue { get; set; }
        [XmlIgnore]
        public int SignificantFigures { get; set; }

        private string newValue = "";
        [XmlIgnore]
        public string NewValue
        {
            get
            {
                // The value is lazily seeded from HumanValue, so reading after an empty assignment
                // returns and stores HumanValue again.
                if (String.IsNullOrEmpty(newValue))
                {
                    newValue = HumanValue;
                }

                return newValue;
            }
            set
            {
                // Clearing first means the errors.Add in AddError never meets an existing key, so
                // at most one error is held after each assignment.
                this.ClearErrors();
                newValue = value;

                if (String.IsNullOrEmpty(newValue))
                {
                    AddError();
                }
                else
                {
                    double temp = 0;
                    if(!double.TryParse(newValue, out temp))
                    {
                        AddError();
                    }
                    else if(temp < this.MinimumValue || temp > this.MaximumValue)
                    {
                        AddError();
                    }
                }

                // The copy into HumanValue does not depend on the validation result above.
                if(CheckState)
                {
                    humanValue = newValue;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HumanValue"));
                }
            }
        }

        #region INotifyDataErrorInfo Implementation

        [XmlIgnore]
        public bool HasErrors
        {
            get { return errors.Count > 0; } 
        }

        private Dictionary<string, string> errors = new Dictionary<string, string>();

        public IEnumerable GetErrors(string propertyName)
        {                        
            // propertyName is ignored and the whole dictionary is returned, so enumeration yields
            // key/value pairs rather than message strings.
            return errors; 
        }

        private void ClearErrors()
        {
            errors.Clear();

            if(this.ErrorsChanged != null)
            {
                // This event fires on every NewValue assignment, even when there were no errors to
                // clear.
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("NewValue"));
            }
        }

        private void AddError()
        {
            // The same bounds message is used for empty, unparsable and out-of-range input.
            errors.Add("NewValue", "Minimum value: " + this.MinimumValue + Environment.NewLine
                       + "Maximum value: " + this.MaximumValue);

            if (this.ErrorsChanged != null)
            {
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("NewValue"));
            }
        }
        #endregion

        #endregion
    }
}
