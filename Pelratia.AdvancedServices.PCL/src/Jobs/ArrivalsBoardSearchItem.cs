/*
 * Models one selectable text entry of a search list, plus a collection type for such entries. Each
 * setter stores its value, then validates and notifies under the property's name, but only when
 * OnPropertyChanging, given the old and new values, returns true. ToString returns the text, so a
 * list control can show an item directly.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	public class ArrivalsBoardSearchItem : CompanyDataObject
	{
        private bool isSelected;
        private string searchItemText;

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (OnPropertyChanging(isSelected, value))
                {
                    isSelected = value;
                    OnValidateProperty("IsSelected");
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        public string SearchItemText
        {
            get { return searchItemText; }
            set
            {
                if (OnPropertyChanging(searchItemText, value))
                {
                    searchItemText = value;
                    OnValidateProperty("SearchItemText");
                    OnPropertyChanged("SearchItemText");
                }
            }
        }

        /// <summary>
        /// Returns null while SearchItemText has not been set.
        /// </summary>
        public override string ToString()
        {
            return SearchItemText;
        }
    }

	public class ArrivalsBoardSearchItemCollection : BaseObjectCollection<ArrivalsBoardSearchItem>
	{
		public ArrivalsBoardSearchItemCollection() { }
	}
}
