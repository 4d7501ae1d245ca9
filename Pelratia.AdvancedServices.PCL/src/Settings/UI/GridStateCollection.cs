using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Settings.UI
{
    /// <summary>
    /// A generic collection of GridState. Inherits from System.Collections.ObjectModel.ObservableCollection.  ObservableCollection provides the following events: ((System.Collections.Specialized.INotifyCollectionChanged)(this)).CollectionChanged and ((System.ComponentModel.INotifyPropertyChanged)(this)).PropertyChanged
    /// </summary>
    // This file was originally generated from table GridState by CodeGen.
    public class GridStateCollection : BaseObjectCollection<GridState>
    {
        #region Public methods
        /// <summary>
        /// Returns layouts for all users and companies; the caller filters by user, company and
        /// form.
        /// </summary>
        public static GridStateCollection Fill()
        {
            using(IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = @"SELECT * FROM [UI_GridState]";
                return Fill<GridStateCollection>(command);
            }
        }
        #endregion

    }
}
