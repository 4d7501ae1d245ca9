/*
 * Groups CompanyJobShare entries under one header that records a creator number, starting with an
 * empty JobShares collection so entries can be added at once. CreatedBy uses the full changing,
 * validate and changed sequence, while the JobShares setter validates but never raises
 * OnPropertyChanged.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    [JsonDataObject()]
    [CodeTypeDeclarationAttribute("CompanyJobShareHeader", IsClass = true, TypeAttributes = (System.Reflection.TypeAttributes.Sealed | System.Reflection.TypeAttributes.Public))]
    public class CompanyJobShareHeader : CompanyDataObject
    {
        public CompanyJobShareHeader()
        {
            this.BeginInitialize();
            // Created inside the initialisation block and written to the field directly, so
            // JobShares is not null on a fresh header until a later assignment replaces it.
            jobShares = new CompanyJobShareCollection();
            IsNew = true;
            MarkClean();
            this.EndInitialize();
        }

        private int createdBy;

        [CodeMemberProperty()]
        [ColumnAttribute("CreatedBy", Type = typeof(int))]
        [JsonProperty(PropertyName = "CreatedBy")]
        [DataMember(Name = "CreatedBy")]
        public int CreatedBy
        {
            get
            {
                return this.createdBy;
            }
            set
            {
                if (this.OnPropertyChanging(this.createdBy, value))
                {
                    this.createdBy = value;
                    this.OnValidateProperty("CreatedBy");
                    this.OnPropertyChanged("CreatedBy");
                }
            }
        }

        private CompanyJobShareCollection jobShares;

        [CodeMemberProperty(MemberFilter = "NN")]
        [ColumnAttribute("JobShares", Type = typeof(CompanyJobShareCollection), IsFilled = true)]
        [JsonProperty(PropertyName = "JobShares")]
        [DataMember(Name = "JobShares")]
        public CompanyJobShareCollection JobShares {
            get {
                return this.jobShares;
            }
            set {
                if (this.OnPropertyChanging(this.jobShares, value)) {
                    // Replacing the collection is not followed by OnPropertyChanged, and adding
                    // items to the existing collection does not pass through this setter at all.
                    this.jobShares = value;
                    this.OnValidateProperty("JobShares");
                }
            }
        }
    }
}
