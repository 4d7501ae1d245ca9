/*
 * Holds one load: its reference, a preformatted text and the list of LoadItem entries. Each setter
 * assigns the value and raises OnPropertyChanged without a changing or validation step, so every
 * assignment notifies, even one that repeats the current value.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Jobs
{
    public class ManifestLoad : BaseObject
    {
        private string loadReference = "";
        private String loadFormattedContent = "";
        /// <summary>
        /// The list is created up front, so LoadItemCollection is non-null on a new instance.
        /// Adding or removing items raises no notification; only replacing the whole list does.
        /// </summary>
        private List<LoadItem> loadItemCollection = new List<LoadItem>();

        public String LoadReference
        {
            get
            {
                return this.loadReference;
            }
            set
            {
                this.loadReference = value;
                OnPropertyChanged("LoadReference");
            }
        }

        public String LoadFormattedContent
        {
            get
            {
                return this.loadFormattedContent;
            }
            set
            {
                this.loadFormattedContent = value;
                OnPropertyChanged("LoadFormattedContent");
            }
        }

        public List<LoadItem> LoadItemCollection
        {
            get
            {
                return this.loadItemCollection;
            }
            set
            {
                this.loadItemCollection = value;
                OnPropertyChanged("LoadItemCollection");
            }
        }


        public ManifestLoad()
        {
            this.loadReference = "";
        }
    }
}
