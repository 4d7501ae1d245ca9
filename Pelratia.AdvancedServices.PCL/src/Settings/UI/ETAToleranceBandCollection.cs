using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Settings.UI
{
    /// <summary>
    /// A generic collection of ETAToleranceBand. Inherits from System.Collections.ObjectModel.ObservableCollection.  ObservableCollection provides the following events: ((System.Collections.Specialized.INotifyCollectionChanged)(this)).CollectionChanged and ((System.ComponentModel.INotifyPropertyChanged)(this)).PropertyChanged
    /// </summary>
    // This file was originally generated from table ETAToleranceBands by CodeGen.
    public class ETAToleranceBandCollection : BaseObjectCollection<ETAToleranceBand>
    {
        #region Public methods
        /// <summary>
        /// Loads every band for every company and form; filtering is left to the caller.
        /// </summary>
        public static ETAToleranceBandCollection Fill()
        {
            using(IDbCommand command = DatabaseCommand.Create())
            {
                // SELECT * relies on LoadFromReader finding each column by name, so column order
                // does not matter.
                command.CommandText = @"SELECT * FROM [UI_ETA_ToleranceBands]";
                return Fill<ETAToleranceBandCollection>(command);
            }
        }
        #endregion

    }
}
