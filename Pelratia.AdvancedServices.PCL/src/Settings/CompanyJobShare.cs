/*
 * Holds one entry pointing at another account by number, with code and name strings, plus a
 * collection that joins those account numbers into a comma-separated string. The constructor and
 * Clone both write fields directly between BeginInitialize and EndInitialize. Only AccountToAccess
 * uses the full changing, validate and changed setter sequence; the two company strings are
 * assigned after OnPropertyChanging alone.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings {
    //--- Entity "CompanyJobShare" ---
    [JsonDataObject()]
    [CodeTypeDeclarationAttribute("CompanyJobShare", IsClass=true, TypeAttributes=(System.Reflection.TypeAttributes.Sealed | System.Reflection.TypeAttributes.Public))]
    public class CompanyJobShare : CompanyDataObject, System.ICloneable {
        //--- Constructors ---
        public CompanyJobShare() {
            this.BeginInitialize();
            // Set through the field, not the property, so no changing check, validation or
            // notification runs for the initial 0.
            accountToAccess = 0;
            IsNew = true;
            MarkClean();
            EndInitialize();
        }
        //--- Properties ---
        private int accountToAccess;
        
        private string accessCompanyCode;
        
        private string accessCompanyName;

        /// <summary>
        /// The JSON and data-member name is "AccounToAccess", spelled differently from the column
        /// name and the property, so incoming JSON must use exactly that key to fill this value.
        /// </summary>
        [CodeMemberProperty()]
        [ColumnAttribute("AccountToAccess", Type=typeof(int))]
        [JsonProperty(PropertyName="AccounToAccess")]
        [DataMember(Name="AccounToAccess")]
        public int AccountToAccess {
            get {
                return this.accountToAccess;
            }
            set {
                if (this.OnPropertyChanging(this.accountToAccess, value)) {
                    this.accountToAccess = value;
                    this.OnValidateProperty("AccountToAccess");
                    this.OnPropertyChanged("AccountToAccess");
                }
            }
        }
        [CodeMemberProperty()]
        [JsonProperty(PropertyName="AccessCompanyCode")]
        [DataMember(Name="AccessCompanyCode")]
        public string AccessCompanyCode {
            get {
                return this.accessCompanyCode;
            }
            // No OnValidateProperty or OnPropertyChanged follows the assignment and no
            // ColumnAttribute is declared, and AccessCompanyName below works the same way.
            set {
                if (this.OnPropertyChanging(this.accessCompanyCode, value)) {
                    this.accessCompanyCode = value;
                }
            }
        }
        [CodeMemberProperty()]
        [JsonProperty(PropertyName="AccessCompanyName")]
        [DataMember(Name="AccessCompanyName")]
        public string AccessCompanyName {
            get {
                return this.accessCompanyName;
            }
            set {
                if (this.OnPropertyChanging(this.accessCompanyName, value)) {
                    this.accessCompanyName = value;
                }
            }
        }

        #region ICloneable Members

        /// <summary>
        /// Create a deep clone of the CompanyJobShare object
        /// </summary>
        public object Clone() {
            // Starting from a new instance runs the constructor first, and its defaults are then
            // overwritten by the copied values.
            CompanyJobShare clonedValue = new CompanyJobShare();
            
            clonedValue.BeginInitialize();
            clonedValue.Id = this.Id;
            clonedValue.CompanyId = this.CompanyId;
            // Fields are copied directly instead of through the setters, so OnPropertyChanging is
            // not consulted for the clone's values.
            clonedValue.accountToAccess = this.accountToAccess;
            clonedValue.accessCompanyCode = this.accessCompanyCode;
            clonedValue.accessCompanyName = this.accessCompanyName;
            // IsNew comes from the source, so cloning an entry whose IsNew is false gives a clone
            // with IsNew false, overriding the constructor's true.
            clonedValue.IsNew = this.IsNew;
            clonedValue.EndInitialize();
            return clonedValue;
        }

        #endregion
    }

    //--- Entity Collection "CompanyJobShareCollection" ---
    [CodeTypeDeclarationAttribute("CompanyJobShareCollection", IsClass=true, TypeAttributes=(System.Reflection.TypeAttributes.Sealed | System.Reflection.TypeAttributes.Public))]
    public class CompanyJobShareCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<CompanyJobShare> {
        public string ToCommaSeparatedIdString() {
            var ids = "";
            foreach (var oneJobShare in this){
                // Example: for accounts 5, 12 and 5 the loop builds "5,12,5,", keeping duplicates
                // and the collection's order.
                ids = ids + oneJobShare.AccountToAccess + ",";
            }
            // The trailing comma is dropped only when something was added; an empty collection
            // returns an empty string.
            return ids.Length > 0 ? ids.Remove(ids.Length - 1) : ids;
        }
    }
}
