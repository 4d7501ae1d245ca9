/*
 * Models one selectable status entry in a group, with a menu position, a numeric code, a
 * description, an extra qualifier, an optional follow-on executable with its parameter, and a save
 * flag. Setters pass through OnPropertyChanging, then validate and notify. InitializeBusinessRules
 * registers range checks for the menu position and the code, plus a uniqueness check tied to a
 * flag. Clone builds a fresh object and overwrites its fields inside BeginInitialize and
 * EndInitialize, so the copying is not recorded as edits.
 */
using System;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA {
    public class StatusCode : DataObject, ICloneable {

        #region constructor
        /// <summary>
        /// These defaults satisfy every rule: menu order 0 and code 0 are inside their ranges, and
        /// uniqueCodeAndExtra starts true so the uniqueness rules pass. GroupID is not set and
        /// stays 0.
        /// </summary>
        public StatusCode() {
            BeginInitialize();

            this.menuOrder = 0;
            this.code = 0;
            this.description = "";
            this.statusExtra = "";

            this.optionalNextExeName = "";
            this.optionalNextExeParam = "";
            this.uniqueCodeAndExtra = true;
            this.saveEnabled = false;    

            IsNew = true;
            MarkClean();
            EndInitialize();
        }
        #endregion

        //Standard Clone method
        public object Clone() {
            // The new instance has already run the constructor, so any field not copied below
            // keeps its default. uniqueCodeAndExtra is not copied, so every clone holds true
            // whatever the source held.
            StatusCode clone = new StatusCode();
            clone.BeginInitialize();
            clone.Id = this.Id;
            clone.groupID = this.groupID;
            clone.menuOrder = this.menuOrder;
            clone.code = this.code;
            clone.description = this.description;
            clone.statusExtra = this.statusExtra;
            clone.optionalNextExeName = this.optionalNextExeName;
            clone.optionalNextExeParam = this.optionalNextExeParam;
            clone.saveEnabled = this.saveEnabled;
            // IsNew is carried over, so a clone of a stored record is not new. The clone stays
            // clean because of the constructor's MarkClean.
            clone.IsNew = this.IsNew;
            clone.EndInitialize();
            return clone;
        }

        private long groupID;
        public long GroupID {
            get { return this.groupID; }
            set {
                if (OnPropertyChanging(this.groupID, value)) {
                    this.groupID = value;
                    OnValidateProperty("GroupID");
                    OnPropertyChanged("GroupID");
                }
            }
        }

        private int menuOrder;
        public int MenuOrder {
            get { return menuOrder; }
            set {
                if (this.OnPropertyChanging(menuOrder, value)) {
                    this.menuOrder = value;
                    this.OnValidateProperty("MenuOrder");
                    this.OnPropertyChanged("MenuOrder");
                }
            }
        }

        private int code;
        public int Code {
            get { return this.code; }
            set {
                if (OnPropertyChanging(this.code, value)) {
                    this.code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }

        private string description;
        public string Description {
            get { return this.description; }
            set {
                if (OnPropertyChanging(this.description, value)) {
                    this.description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        private string statusExtra;
        public string StatusExtra {
            get { return statusExtra; }
            set {
                if (OnPropertyChanging(statusExtra, value)) {
                    statusExtra = value;
                    OnValidateProperty("StatusExtra");
                    OnPropertyChanged("StatusExtra");
                }
            }
        }

        private string optionalNextExeName;
        public string OptionalNextExeName {
            get { return optionalNextExeName; }
            set {
                if (OnPropertyChanging(optionalNextExeName, value)) {
                    optionalNextExeName = value;
                    OnValidateProperty("OptionalNextExeName");
                    OnPropertyChanged("OptionalNextExeName");
                }
            }
        }

        private string optionalNextExeParam;
        public string OptionalNextExeParam {
            get { return optionalNextExeParam; }
            set {
                if (OnPropertyChanging(optionalNextExeParam, value)) {
                    optionalNextExeParam = value;
                    OnValidateProperty("OptionalNextExeParam");
                    OnPropertyChanged("OptionalNextExeParam");
                }
            }
        }

        private bool saveEnabled;
        public bool SaveEnabled {
            get { return saveEnabled; }
            set {
                if (OnPropertyChanging(saveEnabled, value)) {
                    saveEnabled = value;
                    OnValidateProperty("SaveEnabled");
                    OnPropertyChanged("SaveEnabled");
                }
            }
        }

        private bool uniqueCodeAndExtra;
        public bool UniqueCodeAndExtra {
            get { return uniqueCodeAndExtra; }
            // Unlike the other setters this writes straight to the field, with no change check,
            // validation or notification, so changing it does not by itself re-run the uniqueness
            // rules.
            set { uniqueCodeAndExtra = value; }
        }

        public override void InitializeBusinessRules() {
            //DataObject rules
            base.InitializeBusinessRules();
            // Each rule pairs a property name, a failure message and a predicate, and the message
            // applies when the predicate returns false.
            base.AddBusinessRule(new BusinessRule("MenuOrder", "The position on menu must be between 0 and 999", new DelegateBusinessRule(ValidateMenuOrder)));
            base.AddBusinessRule(new BusinessRule("Code", "The status code must be between 0 and 5", new DelegateBusinessRule(ValidateCode)));
            // Code and StatusExtra register the same uniqueness predicate, so a failure is
            // reported against both fields.
            base.AddBusinessRule(new BusinessRule("Code", "A record already exists with this status code and status extra combination", new DelegateBusinessRule(ValidateCodeForUniqueness)));
            base.AddBusinessRule(new BusinessRule("StatusExtra", "A record already exists with this status code and status extra combination", new DelegateBusinessRule(ValidateCodeForUniqueness)));
        }

        private bool ValidateMenuOrder() {
            // The range is inclusive: 0 and 999 pass, while -1 and 1000 fail.
            if (this.menuOrder < 0 || this.menuOrder > 999) {
                return false;
            }
            return true;
        }

        private bool ValidateCode() {
            // Inclusive range with six valid codes, 0 to 5, so 6 fails.
            if (this.code < 0 || this.code > 5) {
                return false;
            }
            return true;
        }

        private bool ValidateCodeForUniqueness() {
            // Looks at no other records. It returns whatever UniqueCodeAndExtra was last set to,
            // so the rule fails only after that flag has been set to false.
            return this.uniqueCodeAndExtra;
        }        

    }

    public class StatusCodeCollection : BaseObjectCollection<StatusCode> {
    }
}
