/*
 * A reusable split template made of a code, a description and a list of StandardSplitStage entries
 * that describe its stages. Changes go through guarded setters that validate the property and then
 * raise change notifications. The constructor starts with empty strings and an empty stage list,
 * so none of the reference fields is null on a new object.
 */
using System;
using System.ComponentModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StandardSplit : CompanyDataObject
    {
        private String code;
        public String Code
        {
            get { return code; }
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Replacing the list through the setter announces StageCollection. Adding or removing
        /// stages on the existing list does not pass through this setter.
        /// </summary>
        private SuspendableObservableCollection<StandardSplitStage> stageCollection;
        public SuspendableObservableCollection<StandardSplitStage> StageCollection
        {
            get { return stageCollection; }
            set
            {
                if (OnPropertyChanging(stageCollection, value))
                {
                    stageCollection = value;
                    OnValidateProperty("StageCollection");
                    OnPropertyChanged("StageCollection");
                }
            }
        }

        /// <summary>
        /// Fields are set directly, so building a split raises no notifications and runs no
        /// validation.
        /// </summary>
        public StandardSplit()
        {
            code = "";
            description = "";
            stageCollection = new SuspendableObservableCollection<StandardSplitStage>();
        }
    }
}
