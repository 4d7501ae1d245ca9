/*
 * Maps one status code to a conformed flag and a conformance code, as a company-scoped data
 * object. The constructor sets defaults inside the initialize bracket, then marks the record new
 * and clean. Each setter asks OnPropertyChanging before writing, then validates and announces the
 * change under the property's own name.
 */
namespace Pelratia.AdvancedServices.Torvelin
{
    using System.ComponentModel.DataAnnotations;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.AdvancedServices.Core;

    /// <summary>
    /// Company-level mapping from a status code to whether it counts as conformed, and which
    /// conformance code it gives.
    /// </summary>
    public class StatusCodes : CompanyDataObject
    {
        public StatusCodes()
            : base()
        {
            this.BeginInitialize();

            // Empty codes and not-conformed are the defaults until the mapping is loaded.
            this.torvelinCode = "";
            this.isConformed = false;
            this.conformanceCode = "";

            // MarkClean after IsNew means a freshly built mapping is unsaved, yet none of the
            // defaults above count as changes.
            this.IsNew = true;
            this.MarkClean();

            this.EndInitialize();
        }

        private string torvelinCode;
        public string TorvelinCode
        {
            get
            {
                return this.torvelinCode;
            }
            set
            {
                // When OnPropertyChanging refuses, the old code stays and no validation or
                // notification runs.
                if (this.OnPropertyChanging(this.torvelinCode, value))
                {
                    this.torvelinCode = value;
                    this.OnValidateProperty("TorvelinCode");
                    this.OnPropertyChanged("TorvelinCode");
                }
            }
        }

        private bool isConformed;
        public bool IsConformed
        {
            get
            {
                return this.isConformed;
            }
            set
            {
                // IsConformed and ConformanceCode are set independently; nothing here keeps them
                // in step, so a record can say conformed while its code is still empty.
                if (this.OnPropertyChanging(this.isConformed, value))
                {
                    this.isConformed = value;
                    this.OnValidateProperty("IsConformed");
                    this.OnPropertyChanged("IsConformed");
                }
            }
        }

        private string conformanceCode;
        public string ConformanceCode
        {
            get
            {
                return this.conformanceCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.conformanceCode, value))
                {
                    this.conformanceCode = value;
                    this.OnValidateProperty("ConformanceCode");
                    this.OnPropertyChanged("ConformanceCode");
                }
            }
        }
    }
}
