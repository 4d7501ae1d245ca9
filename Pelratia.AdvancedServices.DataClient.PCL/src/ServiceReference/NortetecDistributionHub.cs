namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NortetecDistributionHub", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Jobs")]
    public class NortetecDistributionHub : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private string AmbientWorkTypeField;
        
        private string ChilledWorkTypeField;
        
        private string CodeField;
        
        private int DefaultAmbientSplitPointField;
        
        private int DefaultChilledSplitPointField;
        
        private int DefaultFrozenSplitPointField;
        
        private int DefaultFruitVegSplitPointField;
        
        private int DefaultMaximumAmbientField;
        
        private int DefaultMaximumChilledField;
        
        private int DefaultMaximumFrozenField;
        
        private int DefaultMaximumFruitVegField;
        
        private string DisplayNameField;
        
        private string FrozenWorkTypeField;
        
        private string FruitVegWorkTypeField;
        
        private string StandardDirectJobCodeField;
        
        private string StandardHubJobCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AmbientWorkType {
            get {
                return this.AmbientWorkTypeField;
            }
            set {
                this.AmbientWorkTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChilledWorkType {
            get {
                return this.ChilledWorkTypeField;
            }
            set {
                this.ChilledWorkTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultAmbientSplitPoint {
            get {
                return this.DefaultAmbientSplitPointField;
            }
            set {
                this.DefaultAmbientSplitPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultChilledSplitPoint {
            get {
                return this.DefaultChilledSplitPointField;
            }
            set {
                this.DefaultChilledSplitPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultFrozenSplitPoint {
            get {
                return this.DefaultFrozenSplitPointField;
            }
            set {
                this.DefaultFrozenSplitPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultFruitVegSplitPoint {
            get {
                return this.DefaultFruitVegSplitPointField;
            }
            set {
                this.DefaultFruitVegSplitPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultMaximumAmbient {
            get {
                return this.DefaultMaximumAmbientField;
            }
            set {
                this.DefaultMaximumAmbientField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultMaximumChilled {
            get {
                return this.DefaultMaximumChilledField;
            }
            set {
                this.DefaultMaximumChilledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultMaximumFrozen {
            get {
                return this.DefaultMaximumFrozenField;
            }
            set {
                this.DefaultMaximumFrozenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultMaximumFruitVeg {
            get {
                return this.DefaultMaximumFruitVegField;
            }
            set {
                this.DefaultMaximumFruitVegField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FrozenWorkType {
            get {
                return this.FrozenWorkTypeField;
            }
            set {
                this.FrozenWorkTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FruitVegWorkType {
            get {
                return this.FruitVegWorkTypeField;
            }
            set {
                this.FruitVegWorkTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StandardDirectJobCode {
            get {
                return this.StandardDirectJobCodeField;
            }
            set {
                this.StandardDirectJobCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StandardHubJobCode {
            get {
                return this.StandardHubJobCodeField;
            }
            set {
                this.StandardHubJobCodeField = value;
            }
        }
    }
}
