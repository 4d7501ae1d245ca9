/*
 * Holds a database field name, DBFieldName, together with two int positions, ArrayItem and
 * IndexItem, for a company. Setters store a value only when OnPropertyChanging returns true, then
 * validate and notify by name. Unlike the other company records here, the constructor runs between
 * BeginInitialize and EndInitialize. Before ending, it sets IsNew and then calls MarkClean, so a
 * fresh object starts flagged as new with no pending changes.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.POD
{
    public class PODConfig : Core.ObjectModel.CompanyDataObject
    {
        public PODConfig()
        {
            base.BeginInitialize();

            // Fields are written directly, so no change events fire during setup. The string
            // starts empty and both positions start at 0.
            dbFieldName = "";
            arrayItem = 0;
            indexItem = 0;

            base.IsNew = true;
            base.MarkClean();
            base.EndInitialize();
        }

        #region Business Properties

        private string dbFieldName;

        public string DBFieldName
        {
            get { return dbFieldName; }
            set
            {
                if (OnPropertyChanging(dbFieldName, value) == true)
                {
                    dbFieldName = value;
                    OnValidateProperty("DBFieldName");
                    OnPropertyChanged("DBFieldName");
                }
            }
        } //DBFieldName

        private int arrayItem;

        public int ArrayItem
        {
            get { return arrayItem; }
            set
            {
                if (OnPropertyChanging(arrayItem, value) == true)
                {
                    arrayItem = value;
                    OnValidateProperty("ArrayItem");
                    OnPropertyChanged("ArrayItem");
                }
            }
        } //ArrayItem

        private int indexItem;

        public int IndexItem
        {
            get { return indexItem; }
            set
            {
                if (OnPropertyChanging(indexItem, value) == true)
                {
                    indexItem = value;
                    OnValidateProperty("IndexItem");
                    OnPropertyChanged("IndexItem");
                }
            }
        } //IndexItem

        #endregion
    }
}
