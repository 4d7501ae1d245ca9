/*
 * Adds one integer, Field, to LayoutFieldBase; Layout keeps these objects in its
 * ImportLayoutFieldCollection.
 */
using Pelratia.Base ;
using Pelratia.Base.ObjectModel ;
using Pelratia.AdvancedServices.Core.ImportExport ;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class LayoutField : LayoutFieldBase
    {
        #region Member Variables
        private int field;
        #endregion Member Variables

        #region Construction and Destruction
        public LayoutField()
		{
        }
        #endregion Construction and Destruction

        #region Properties
        /// <summary>
        /// A new LayoutField reads 0 here until it is set; the setter goes through
        /// OnPropertyChanging, then stores the value, validates it and announces the change as
        /// "Field".
        /// </summary>
        public int Field
        {
            get {return field;}
            set 
            {
                if(OnPropertyChanging(field, value))
                {
                    field = value ;
                    this.OnValidateProperty("Field");
                    this.OnPropertyChanged("Field");
                }
            }
        }
        #endregion Properties
    }


}
