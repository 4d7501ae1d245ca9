/*
 * Describes one company-scoped import run: the import type, a layout in XML, a thread group
 * number, a state that starts as Outstanding, the user id and the original file name. Its lines
 * sit in an observable collection of ImportBatchLine, which may be suspended. Each line carries an
 * ImportBatchHeaderId and its own ImportState, so state is tracked for the batch and for each line
 * separately.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.TradeLedger

{
    public class ImportBatch : CompanyDataObject
    {
        private TypeOfImport typeOfImport;
        /// <summary>
        /// Starts as "", so a new batch reads as empty XML text rather than null.
        /// </summary>
        private string layoutXml = "";
        private int threadGroup;
        /// <summary>
        /// A new batch starts as Outstanding, the same default each ImportBatchLine uses.
        /// </summary>
        private ImportState state = ImportState.Outstanding;
        private long userId;
        private string originalFilename = "";

        /// <summary>
        /// Created eagerly so a new batch has an empty line list to add to.
        /// </summary>
        private SuspendableObservableCollection<ImportBatchLine> lineCollection = new SuspendableObservableCollection<ImportBatchLine>();

        public TypeOfImport TypeOfImport
        {
            get { return typeOfImport; }
            set
            {
                if (OnPropertyChanging(typeOfImport, value))
                {
                    typeOfImport = value;
                    OnValidateProperty("TypeOfImport");
                    OnPropertyChanged("TypeOfImport");
                }
            }
        }

        public string LayoutXml
        {
            get { return layoutXml; }
            set
            {
                if (OnPropertyChanging(layoutXml, value))
                {
                    layoutXml = value;
                    OnValidateProperty("LayoutXml");
                    OnPropertyChanged("LayoutXml");
                }
            }
        }

        public int ThreadGroup
        {
            get { return threadGroup; }
            set
            {
                if (OnPropertyChanging(threadGroup, value))
                {
                    threadGroup = value;
                    OnValidateProperty("ThreadGroup");
                    OnPropertyChanged("ThreadGroup");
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

        public long UserId
        {
            get { return userId; }
            set
            {
                if (OnPropertyChanging(userId, value))
                {
                    userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }

        public string OriginalFilename
        {
            get { return originalFilename; }
            set
            {
                if (OnPropertyChanging(originalFilename, value))
                {
                    originalFilename = value;
                    OnValidateProperty("OriginalFilename");
                    OnPropertyChanged("OriginalFilename");
                }
            }
        }

        public SuspendableObservableCollection<ImportBatchLine> LineCollection
        {
            get { return lineCollection; }
            // Plain assignment, with no change check, validation or notice, and no null check.
            // Subscribers to the old collection are not told when it is replaced.
            set { lineCollection = value; }
        }
        
    }

    /// <summary>
    /// Only fixes the item type of BaseObjectCollection to ImportBatch.
    /// </summary>
    public class ImportBatchCollection : BaseObjectCollection<ImportBatch> { }
}
