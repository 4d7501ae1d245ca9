/*
 * Describes one import layout: the kind of record it imports, whether imported rows are merged,
 * which layout type it is, and the list of LayoutField entries it is made of. The constructor
 * picks TypeOfImport.Customers, MergeImportOn.No and ImportLayoutType.Both, and it starts with an
 * empty field list.
 */
using Pelratia.Base ;
using Pelratia.Base.ObjectModel ;
using Pelratia.AdvancedServices.Core.ObjectModel ;
using Pelratia.AdvancedServices.Core.ImportExport ;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class Layout : LayoutBase
    {
        #region Member Variables
        private TypeOfImport typeOfImport ;
        private MergeImportOn mergeRecordOn ;
        private SuspendableObservableCollection<LayoutField> importLayoutFieldCollection;
        private ImportLayoutType importLayoutType ;
        #endregion Member Variables

        #region Construction And Destruction
        public Layout()
        {
            typeOfImport = TypeOfImport.Customers;
            mergeRecordOn = MergeImportOn.No ;
            importLayoutType = ImportLayoutType.Both ;

            // Starting with an empty collection lets callers add fields at once without a null
            // check.
            importLayoutFieldCollection = new SuspendableObservableCollection<LayoutField> () ;
        }
        #endregion Construction And Destruction

        #region Properties
        public TypeOfImport TypeOfImport
        {
            get {return typeOfImport ;}
            set 
            {
                if(OnPropertyChanging(typeOfImport, value))
                {
                    typeOfImport = value ;
                    this.OnValidateProperty("TypeOfImport");
                    this.OnPropertyChanged("TypeOfImport");
                }
            }
        }

        public MergeImportOn MergeRecordOn
        {
            get {return mergeRecordOn ;}
            set 
            {
                if(OnPropertyChanging(mergeRecordOn, value))
                {
                    mergeRecordOn = value ;
                    this.OnValidateProperty("MergeRecordOn");
                    this.OnPropertyChanged("MergeRecordOn");
                }
            }
        }

        public SuspendableObservableCollection<LayoutField> ImportLayoutFieldCollection
        {
            get {return importLayoutFieldCollection ;}
            // Unlike the other setters, this one stores the new collection directly, with no
            // changing check, validation or change notice, so swapping the list is not reported;
            // assigning null makes the getter return null.
            set 
            {
                importLayoutFieldCollection = value ;
            }
        }

        public ImportLayoutType ImportLayoutType
        {
            get {return importLayoutType ;}
            set 
            {
                if(OnPropertyChanging(importLayoutType, value))
                {
                    importLayoutType = value ;
                    this.OnValidateProperty("ImportLayoutType");
                    this.OnPropertyChanged("ImportLayoutType");
                }
            }
        }

        #endregion Properties
    }
}
