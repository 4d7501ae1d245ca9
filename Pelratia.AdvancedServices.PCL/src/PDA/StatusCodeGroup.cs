/*
 * Models a named group of StatusCode entries that belongs to a company. The constructor stamps the
 * current Application.CompanyId and creates an empty item collection. The only business rule
 * requires a name. Clone copies the id, company, name and IsNew, but not the items.
 */
using System;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.PDA {
    public class StatusCodeGroup : CompanyDataObject, ICloneable {

        #region constructor
        public StatusCodeGroup() {
            BeginInitialize();
            CompanyId = Application.CompanyId;
            // Name starts null, so a fresh group fails ValidateName until a name is given.
            this.name = null;
            this.StatusCodeItems = new StatusCodeCollection();

            IsNew = true;
            MarkClean();
            EndInitialize();
        }

        public object Clone() {
            // The constructor runs first, so the clone gets its own new, empty StatusCodeItems
            // instead of the source's entries.
            StatusCodeGroup newStatusCodeGroup = new StatusCodeGroup();
            newStatusCodeGroup.BeginInitialize();
            newStatusCodeGroup.Id = this.Id;
            newStatusCodeGroup.CompanyId = this.CompanyId;
            newStatusCodeGroup.name = this.name;
            newStatusCodeGroup.IsNew = this.IsNew;
            newStatusCodeGroup.EndInitialize();
            return newStatusCodeGroup;
        }
        #endregion

        //*******************************************************
        //* Begin properties
        //*******************************************************
        private string name;
        public string Name {
            get { return name; }
            set {
                if (OnPropertyChanging(name, value)) {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }

        private StatusCodeCollection statusCodeItems;
        public StatusCodeCollection StatusCodeItems {
            get { return statusCodeItems; }
            set {
                // Replacing the collection runs the change check and validation but raises no
                // PropertyChanged, so listeners are not told that the collection changed.
                if (OnPropertyChanging(statusCodeItems, value)) {
                    statusCodeItems = value;
                    OnValidateProperty("StatusCodeItems");
                }
            }
        }
        //*******************************************************
        //* End properties
        //*******************************************************

        public override void InitializeBusinessRules() {
            //DataObject rules
            base.InitializeBusinessRules();
            base.AddBusinessRule(new BusinessRule("Name", "The group name cannot be blank.", new DelegateBusinessRule(ValidateName)));
        }

        private bool ValidateName() {
            // Both null and "" fail. A name made only of spaces passes.
            return !String.IsNullOrEmpty(this.name);
        }
    }
    public class StatusCodeGroupCollection : BaseObjectCollection<StatusCodeGroup> {
    }
}
