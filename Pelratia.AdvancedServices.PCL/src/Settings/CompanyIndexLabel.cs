/*
 * Holds a cabinet name, a cabinet label, twenty string labels and twenty nullable display flags on
 * a CompanyDataObject, plus an empty collection type for lists of these records. Every setter
 * follows one sequence from the base class's hooks: OnPropertyChanging gets the old and new
 * values, and only when it returns true is the field written, then OnValidateProperty and
 * OnPropertyChanged run with the property's name. No constructor is declared, so a new instance
 * starts with every value null. When Json.NET fills an instance by these JsonProperty names, it
 * goes through the same setters.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings {
    //--- Entity "CompanyIndexLabel" ---
    [JsonDataObject]
    [CodeTypeDeclarationAttribute("CompanyIndexLabel", IsClass=true, TypeAttributes=(System.Reflection.TypeAttributes.Sealed | System.Reflection.TypeAttributes.Public))]
    public class CompanyIndexLabel : CompanyDataObject {
        //--- Properties ---
        private string cabinetName;
        
        /// <summary>
        /// Neither cabinet field nor any label carries a length, required or format attribute in
        /// this class, even though DataAnnotations is imported.
        /// </summary>
        private string cabinetLabel;
        
        /// <summary>
        /// label1 to label20 are written only inside their own property setters, so every change
        /// made through this class passes the changing check first; writing a field directly would
        /// skip that check, the validation and the notification.
        /// </summary>
        private string label1;
        
        private string label2;
        
        private string label3;
        
        private string label4;
        
        private string label5;
        
        private string label6;
        
        private string label7;
        
        private string label8;

        private string label9;
        
        private string label10;
        
        private string label11;
        
        private string label12;
        
        private string label13;
        
        private string label14;
        
        private string label15;
        
        private string label16;
        
        private string label17;
        
        private string label18;

        private string label19;
        
        private string label20;

        /// <summary>
        /// display1 to display20 are bool?, giving three states: null when never set or cleared,
        /// true and false; readers must decide what null means rather than assume it equals false.
        /// </summary>
        private bool? display1;

        private bool? display2;

        private bool? display3;

        private bool? display4;

        private bool? display5;
        
        private bool? display6;

        private bool? display7;

        private bool? display8;

        private bool? display9;

        private bool? display10;

        private bool? display11;

        private bool? display12;

        private bool? display13;

        private bool? display14;

        private bool? display15;

        private bool? display16;

        private bool? display17;

        private bool? display18;

        private bool? display19;

        private bool? display20;




        /// <summary>
        /// Column, JSON and data-member names all read "CabinetName"; renaming the C# property
        /// alone leaves the storage and wire names unchanged, while editing one attribute string
        /// alone makes them disagree.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("CabinetName", Type=typeof(string))]
        [JsonProperty(PropertyName="CabinetName")]
        [DataMember(Name="CabinetName")]
        public string CabinetName {
            // Getters return the field unchanged, with no trimming or default, so a value never
            // set reads back as null, and reading calls none of the hooks.
            get {
                return this.cabinetName;
            }
            // Example: with cabinetName "A", assigning "B" calls OnPropertyChanging("A", "B"); if
            // that returns true the field becomes "B" and validation and notification then run for
            // "CabinetName"; if it returns false the field stays "A" and neither later call
            // happens.
            set {
                if (this.OnPropertyChanging(this.cabinetName, value)) {
                    // The field is written before OnValidateProperty, so validation that reads
                    // this property sees the new value, not the old one.
                    this.cabinetName = value;
                    // The name string must match the property exactly; a mismatch would send
                    // validation and notification for some other name while this property changes
                    // unreported.
                    this.OnValidateProperty("CabinetName");
                    // Notification comes last, after storing and validating, so listeners that
                    // read CabinetName on this event get the stored value.
                    this.OnPropertyChanged("CabinetName");
                }
            }
        }

        /// <summary>
        /// Same guarded sequence as CabinetName; the two values are independent, and nothing here
        /// requires either one to be set or keeps them consistent.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("CabinetLabel", Type=typeof(string))]
        [JsonProperty(PropertyName="CabinetLabel")]
        [DataMember(Name="CabinetLabel")]
        public string CabinetLabel {
            get {
                return this.cabinetLabel;
            }
            set {
                if (this.OnPropertyChanging(this.cabinetLabel, value)) {
                    this.cabinetLabel = value;
                    this.OnValidateProperty("CabinetLabel");
                    this.OnPropertyChanged("CabinetLabel");
                }
            }
        }

        /// <summary>
        /// Label1 to Label20 are separate properties rather than an array, each with its own
        /// column, JSON and data-member name "LabelN"; code that wants the n-th label has to pick
        /// the property by its number.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("Label1", Type=typeof(string))]
        [JsonProperty(PropertyName="Label1")]
        [DataMember(Name="Label1")]
        public string Label1
        {
            get {
                return this.label1;
            }
            // If OnPropertyChanging throws, the field keeps its old value, because the assignment
            // happens only after it returns.
            set {
                // Equal values, nulls and empty strings all reach OnPropertyChanging unfiltered;
                // whether an unchanged or empty value is accepted is decided by its return value,
                // not by this setter.
                if (this.OnPropertyChanging(this.label1, value)) {
                    this.label1 = value;
                    this.OnValidateProperty("Label1");
                    this.OnPropertyChanged("Label1");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label2", Type=typeof(string))]
        [JsonProperty(PropertyName="Label2")]
        [DataMember(Name="Label2")]
        public string Label2
        {
            get {
                return this.label2;
            }
            set {
                // Only the accepted path reaches OnPropertyChanged, so a rejected assignment to
                // Label2 produces no change notification.
                if (this.OnPropertyChanging(this.label2, value)) {
                    this.label2 = value;
                    this.OnValidateProperty("Label2");
                    this.OnPropertyChanged("Label2");
                }
            }
        }

        /// <summary>
        /// Example: the JSON object {"Label3": "Region"} sets Label3 through this setter, while an
        /// object without a "Label3" key leaves the property as it was.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("Label3", Type=typeof(string))]
        [JsonProperty(PropertyName="Label3")]
        [DataMember(Name="Label3")]
        public string Label3
        {
            get {
                return this.label3;
            }
            set {
                if (this.OnPropertyChanging(this.label3, value)) {
                    this.label3 = value;
                    this.OnValidateProperty("Label3");
                    this.OnPropertyChanged("Label3");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label4", Type=typeof(string))]
        [JsonProperty(PropertyName="Label4")]
        [DataMember(Name="Label4")]
        public string Label4
        {
            get {
                return this.label4;
            }
            set {
                if (this.OnPropertyChanging(this.label4, value)) {
                    this.label4 = value;
                    this.OnValidateProperty("Label4");
                    this.OnPropertyChanged("Label4");
                }
            }
        }

        /// <summary>
        /// From here on the attribute spacing and brace layout differ from Label1 to Label4, but
        /// the behaviour is identical.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("Label5", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label5")]
        [DataMember(Name = "Label5")]
        public string Label5 {
            get {
                return this.label5;
            }
            set
            {
                // Each setter touches only its own field; setting Label5 never changes Label4,
                // Label6 or Display5.
                if (this.OnPropertyChanging(this.label5, value))
                {
                    this.label5 = value;
                    this.OnValidateProperty("Label5");
                    this.OnPropertyChanged("Label5");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label6", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label6")]
        [DataMember(Name = "Label6")]
        public string Label6 {
            get {
                return this.label6;
            }
            set {
                if (this.OnPropertyChanging(this.label6, value))
                {
                    this.label6 = value;
                    this.OnValidateProperty("Label6");
                    this.OnPropertyChanged("Label6");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label7", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label7")]
        [DataMember(Name = "Label7")]
        public string Label7
        {
            get {
                return this.label7;
            }
            set {
                if (this.OnPropertyChanging(this.label7, value))
                {
                    this.label7 = value;
                    this.OnValidateProperty("Label7");
                    this.OnPropertyChanged("Label7");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label8", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label8")]
        [DataMember(Name = "Label8")]
        public string Label8
        {
            get {
                return this.label8;
            }
            set {
                if (this.OnPropertyChanging(this.label8, value))
                {
                    this.label8 = value;
                    this.OnValidateProperty("Label8");
                    this.OnPropertyChanged("Label8");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label9", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label9")]
        [DataMember(Name = "Label9")]
        public string Label9
        {
            get {
                return this.label9;
            }
            set {
                if (this.OnPropertyChanging(this.label9, value))
                {
                    this.label9 = value;
                    this.OnValidateProperty("Label9");
                    this.OnPropertyChanged("Label9");
                }
            }
        }

        /// <summary>
        /// Names run "Label1" to "Label20" with no zero padding, so in plain string order "Label10"
        /// sorts after "Label1" and before "Label2"; sorting these names as text gives Label1,
        /// Label10 … Label19, Label2, Label20, Label3.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("Label10", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label10")]
        [DataMember(Name = "Label10")]
        public string Label10
        {
            get {
                return this.label10;
            }
            set {
                if (this.OnPropertyChanging(this.label10, value))
                {
                    this.label10 = value;
                    this.OnValidateProperty("Label10");
                    this.OnPropertyChanged("Label10");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label11", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label11")]
        [DataMember(Name = "Label11")]
        public string Label11
        {
            get {
                return this.label11;
            }
            set {
                if (this.OnPropertyChanging(this.label11, value))
                {
                    this.label11 = value;
                    this.OnValidateProperty("Label11");
                    this.OnPropertyChanged("Label11");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label12", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label12")]
        [DataMember(Name = "Label12")]
        public string Label12
        {
            get {
                return this.label12;
            }
            set {
                if (this.OnPropertyChanging(this.label12, value))
                {
                    this.label12 = value;
                    this.OnValidateProperty("Label12");
                    this.OnPropertyChanged("Label12");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label13", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label13")]
        [DataMember(Name = "Label13")]
        public string Label13
        {
            get {
                return this.label13;
            }
            set {
                if (this.OnPropertyChanging(this.label13, value))
                {
                    this.label13 = value;
                    this.OnValidateProperty("Label13");
                    this.OnPropertyChanged("Label13");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label14", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label14")]
        [DataMember(Name = "Label14")]
        public string Label14
        {
            get {
                return this.label14;
            }
            set {
                if (this.OnPropertyChanging(this.label14, value))
                {
                    this.label14 = value;
                    this.OnValidateProperty("Label14");
                    this.OnPropertyChanged("Label14");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label15", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label15")]
        [DataMember(Name = "Label15")]
        public string Label15
        {
            get {
                return this.label15;
            }
            set {
                if (this.OnPropertyChanging(this.label15, value))
                {
                    this.label15 = value;
                    this.OnValidateProperty("Label15");
                    this.OnPropertyChanged("Label15");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label16", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label16")]
        [DataMember(Name = "Label16")]
        public string Label16
        {
            get {
                return this.label16;
            }
            set {
                if (this.OnPropertyChanging(this.label16, value))
                {
                    this.label16 = value;
                    this.OnValidateProperty("Label16");
                    this.OnPropertyChanged("Label16");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label17", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label17")]
        [DataMember(Name = "Label17")]
        public string Label17
        {
            get {
                return this.label17;
            }
            set {
                if (this.OnPropertyChanging(this.label17, value))
                {
                    this.label17 = value;
                    this.OnValidateProperty("Label17");
                    this.OnPropertyChanged("Label17");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label18", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label18")]
        [DataMember(Name = "Label18")]
        public string Label18
        {
            get {
                return this.label18;
            }
            set {
                if (this.OnPropertyChanging(this.label18, value))
                {
                    this.label18 = value;
                    this.OnValidateProperty("Label18");
                    this.OnPropertyChanged("Label18");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Label19", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label19")]
        [DataMember(Name = "Label19")]
        public string Label19
        {
            get {
                return this.label19;
            }
            set {
                if (this.OnPropertyChanging(this.label19, value))
                {
                    this.label19 = value;
                    this.OnValidateProperty("Label19");
                    this.OnPropertyChanged("Label19");
                }
            }
        }

        /// <summary>
        /// Last of the label series; adding another label means repeating the field, the property,
        /// its four attributes and both hook strings, with the same number in each.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("Label20", Type = typeof(string))]
        [JsonProperty(PropertyName = "Label20")]
        [DataMember(Name = "Label20")]
        public string Label20
        {
            get {
                return this.label20;
            }
            set {
                if (this.OnPropertyChanging(this.label20, value))
                {
                    this.label20 = value;
                    this.OnValidateProperty("Label20");
                    this.OnPropertyChanged("Label20");
                }
            }
        }

        /// <summary>
        /// The column type is declared as bool?, and JSON true, false and null all deserialise into
        /// this property, with null staying null.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("Display1", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display1")]
        [DataMember(Name = "Display1")]
        public bool? Display1
        {
            // Returns the nullable value unchanged; a bool? cannot be the condition of an if
            // directly, so callers need a form such as Display1 == true or GetValueOrDefault(),
            // both of which treat null as false.
            get
            {
                return this.display1;
            }
            set
            {
                // Example: with display1 null, assigning false calls OnPropertyChanging(null,
                // false); null and false are distinct values here, so clearing a flag back to null
                // is a real change as well.
                if (this.OnPropertyChanging(this.display1, value))
                {
                    this.display1 = value;
                    this.OnValidateProperty("Display1");
                    this.OnPropertyChanged("Display1");
                }
            }
        }


        [CodeMemberProperty()]
        [ColumnAttribute("Display2", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display2")]
        [DataMember(Name = "Display2")]
        public bool? Display2
        {
            get
            {
                return this.display2;
            }
            set
            {
                // Assigning a plain bool such as true converts implicitly to bool? before it
                // reaches OnPropertyChanging, so callers need no cast.
                if (this.OnPropertyChanging(this.display2, value))
                {
                    this.display2 = value;
                    this.OnValidateProperty("Display2");
                    this.OnPropertyChanged("Display2");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display3", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display3")]
        [DataMember(Name = "Display3")]
        public bool? Display3
        {
            get
            {
                return this.display3;
            }
            set
            {
                if (this.OnPropertyChanging(this.display3, value))
                {
                    this.display3 = value;
                    this.OnValidateProperty("Display3");
                    this.OnPropertyChanged("Display3");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display4", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display4")]
        [DataMember(Name = "Display4")]
        public bool? Display4
        {
            get
            {
                return this.display4;
            }
            set
            {
                if (this.OnPropertyChanging(this.display4, value))
                {
                    this.display4 = value;
                    this.OnValidateProperty("Display4");
                    this.OnPropertyChanged("Display4");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display5", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display5")]
        [DataMember(Name = "Display5")]
        public bool? Display5
        {
            get
            {
                return this.display5;
            }
            set {
                if (this.OnPropertyChanging(this.display5, value))
                {
                    this.display5 = value;
                    this.OnValidateProperty("Display5");
                    this.OnPropertyChanged("Display5");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display6", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display6")]
        [DataMember(Name = "Display6")]
        public bool? Display6
        {
            get
            {
                return this.display6;
            }
            set {
                if (this.OnPropertyChanging(this.display6, value))
                {
                    this.display6 = value;
                    this.OnValidateProperty("Display6");
                    this.OnPropertyChanged("Display6");
                }
            }
        }


        [CodeMemberProperty()]
        [ColumnAttribute("Display7", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display7")]
        [DataMember(Name = "Display7")]
        public bool? Display7
        {
            get
            {
                return this.display7;
            }
            set
            {
                if (this.OnPropertyChanging(this.display7, value))
                {
                    this.display7 = value;
                    this.OnValidateProperty("Display7");
                    this.OnPropertyChanged("Display7");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display8", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display8")]
        [DataMember(Name = "Display8")]
        public bool? Display8
        {
            get
            {
                return this.display8;
            }
            set
            {
                if (this.OnPropertyChanging(this.display8, value))
                {
                    this.display8 = value;
                    this.OnValidateProperty("Display8");
                    this.OnPropertyChanged("Display8");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display9", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display9")]
        [DataMember(Name = "Display9")]
        public bool? Display9
        {
            get
            {
                return this.display9;
            }
            set
            {
                if (this.OnPropertyChanging(this.display9, value))
                {
                    this.display9 = value;
                    this.OnValidateProperty("Display9");
                    this.OnPropertyChanged("Display9");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display10", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display10")]
        [DataMember(Name = "Display10")]
        public bool? Display10
        {
            get
            {
                return this.display10;
            }
            set
            {
                if (this.OnPropertyChanging(this.display10, value))
                {
                    this.display10 = value;
                    this.OnValidateProperty("Display10");
                    this.OnPropertyChanged("Display10");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display11", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display11")]
        [DataMember(Name = "Display11")]
        public bool? Display11
        {
            get
            {
                return this.display11;
            }
            set
            {
                if (this.OnPropertyChanging(this.display11, value))
                {
                    this.display11 = value;
                    this.OnValidateProperty("Display11");
                    this.OnPropertyChanged("Display11");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display12", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display12")]
        [DataMember(Name = "Display12")]
        public bool? Display12
        {
            get
            {
                return this.display12;
            }
            set
            {
                if (this.OnPropertyChanging(this.display12, value))
                {
                    this.display12 = value;
                    this.OnValidateProperty("Display12");
                    this.OnPropertyChanged("Display12");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display13", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display13")]
        [DataMember(Name = "Display13")]
        public bool? Display13
        {
            get
            {
                return this.display13;
            }
            set
            {
                if (this.OnPropertyChanging(this.display13, value))
                {
                    this.display13 = value;
                    this.OnValidateProperty("Display13");
                    this.OnPropertyChanged("Display13");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display14", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display14")]
        [DataMember(Name = "Display14")]
        public bool? Display14
        {
            get
            {
                return this.display14;
            }
            set
            {
                if (this.OnPropertyChanging(this.display14, value))
                {
                    this.display14 = value;
                    this.OnValidateProperty("Display14");
                    this.OnPropertyChanged("Display14");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display15", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display15")]
        [DataMember(Name = "Display15")]
        public bool? Display15
        {
            get
            {
                return this.display15;
            }
            set
            {
                if (this.OnPropertyChanging(this.display15, value))
                {
                    this.display15 = value;
                    this.OnValidateProperty("Display15");
                    this.OnPropertyChanged("Display15");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display16", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display16")]
        [DataMember(Name = "Display16")]
        public bool? Display16
        {
            get
            {
                return this.display16;
            }
            set
            {
                if (this.OnPropertyChanging(this.display16, value))
                {
                    this.display16 = value;
                    this.OnValidateProperty("Display16");
                    this.OnPropertyChanged("Display16");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display17", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display17")]
        [DataMember(Name = "Display17")]
        public bool? Display17
        {
            get
            {
                return this.display17;
            }
            set
            {
                if (this.OnPropertyChanging(this.display17, value))
                {
                    this.display17 = value;
                    this.OnValidateProperty("Display17");
                    this.OnPropertyChanged("Display17");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display18", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display18")]
        [DataMember(Name = "Display18")]
        public bool? Display18
        {
            get
            {
                return this.display18;
            }
            set
            {
                if (this.OnPropertyChanging(this.display18, value))
                {
                    this.display18 = value;
                    this.OnValidateProperty("Display18");
                    this.OnPropertyChanged("Display18");
                }
            }
        }

        [CodeMemberProperty()]
        [ColumnAttribute("Display19", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display19")]
        [DataMember(Name = "Display19")]
        public bool? Display19
        {
            get
            {
                return this.display19;
            }
            set
            {
                if (this.OnPropertyChanging(this.display19, value))
                {
                    this.display19 = value;
                    this.OnValidateProperty("Display19");
                    this.OnPropertyChanged("Display19");
                }
            }
        }

        /// <summary>
        /// Last flag; nothing in this class limits which flags may be true together or ties a
        /// DisplayN value to the LabelN of the same number.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("Display20", Type = typeof(bool?))]
        [JsonProperty(PropertyName = "Display20")]
        [DataMember(Name = "Display20")]
        public bool? Display20
        {
            get
            {
                return this.display20;
            }
            set
            {
                if (this.OnPropertyChanging(this.display20, value))
                {
                    this.display20 = value;
                    // If OnValidateProperty throws, display20 already holds the new value but
                    // OnPropertyChanged is never raised for it.
                    this.OnValidateProperty("Display20");
                    this.OnPropertyChanged("Display20");
                }
            }
        }

    }

    //--- Entity Collection "CompanyIndexLabelCollection" ---
    [CodeTypeDeclarationAttribute("CompanyIndexLabelCollection", IsClass = true, TypeAttributes = (System.Reflection.TypeAttributes.Sealed | System.Reflection.TypeAttributes.Public))]
    public class CompanyIndexLabelCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<CompanyIndexLabel> {
    }

}
