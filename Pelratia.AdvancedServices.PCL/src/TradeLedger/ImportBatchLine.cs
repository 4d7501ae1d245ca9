/*
 * Holds one line of an import: the id of its batch header, the line's data as XML text, its own
 * ImportState and an error text. Unlike ImportBatch, it derives from DataObject rather than
 * CompanyDataObject. Every setter uses the change-check, validate and notify order.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.TradeLedger
{
    public class ImportBatchLine : DataObject
    {
        /// <summary>
        /// Links the line to its batch by id; nothing here sets it from the owning ImportBatch.
        /// </summary>
        private long importBatchHeaderId;
        private string dataXml = "";
        /// <summary>
        /// Starts as Outstanding, independent of the batch's own State.
        /// </summary>
        private ImportState state = ImportState.Outstanding;
        /// <summary>
        /// Starts as "" rather than null.
        /// </summary>
        private string errorText = "";

        public long ImportBatchHeaderId
        {
            get { return importBatchHeaderId; }
            set
            {
                if (OnPropertyChanging(importBatchHeaderId, value))
                {
                    importBatchHeaderId = value;
                    OnValidateProperty("ImportBatchHeaderId");
                    OnPropertyChanged("ImportBatchHeaderId");
                }
            }
        }

        public string DataXml
        {
            get { return dataXml; }
            set
            {
                if (OnPropertyChanging(dataXml, value))
                {
                    dataXml = value;
                    OnValidateProperty("DataXml");
                    OnPropertyChanged("DataXml");
                }
            }
        }

        public ImportState State
        {
            get { return state; }
            set
            {
                if (OnPropertyChanging(state, value))
                {
                    state = value;
                    OnValidateProperty("State");
                    OnPropertyChanged("State");
                }
            }
        }

        public string ErrorText
        {
            get { return errorText; }
            set
            {
                if (OnPropertyChanging(errorText, value))
                {
                    errorText = value;
                    OnValidateProperty("ErrorText");
                    OnPropertyChanged("ErrorText");
                }
            }
        }
        
    }

    /// <summary>
    /// Only fixes the item type of BaseObjectCollection to ImportBatchLine.
    /// </summary>
    public class ImportBatchLineCollection : BaseObjectCollection<ImportBatchLine>
    {
    }
}
