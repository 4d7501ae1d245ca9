/*
 * Holds a TruckOptions object for a hazardous-goods selection screen and exposes commands that
 * toggle one item's selection or close the view, either as a plain close or as a step forward.
 * Selection changes are made on the HazardousItem objects passed in, not on a list held here.
 */
using System;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    public class TruckHazardousGoodsSelectionModel : BaseView
    {
        /// <summary>
        /// Starts as a fresh TruckOptions until a caller assigns one through the property.
        /// </summary>
        TruckOptions currentTruckAttributes = new TruckOptions();

        public TruckOptions CurrentTruckAttributes
        {
            get { return currentTruckAttributes; }
            set
            {
                if (this.OnPropertyChanging(currentTruckAttributes, value))
                {
                    currentTruckAttributes = value;
                    this.OnPropertyChanged("CurrentTruckAttributes");
                }
            }
        }

        #region Commands
        DelegateCommand<object> selectItem;
        public System.Windows.Input.ICommand SelectItem
        {
            get { return selectItem ?? (selectItem = new DelegateCommand<object>(executeSelectItem)); }
        }

        /// <summary>
        /// Flips IsSelected on the passed item. Any argument that is not a HazardousItem, including
        /// null, is ignored, and exceptions from the toggle are logged rather than thrown.
        /// </summary>
        private void executeSelectItem(object arg)
        {
            try
            {
                if (arg is HazardousItem item)
                    item.IsSelected = !item.IsSelected;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        DelegateCommand<object> close;
        public System.Windows.Input.ICommand Close
        {
            get { return close ?? (close = new DelegateCommand<object>(executeClose)); }
        }

        private void executeClose(object arg)
        {
            // nameof yields the strings Close and NavigateForward, which are the only difference
            // between the two close actions.
            OnActionCompleted(ViewActionType.Close, nameof(Close));
        }

        DelegateCommand<object> navigateForward;
        public System.Windows.Input.ICommand NavigateForward
        {
            get { return navigateForward ?? (navigateForward = new DelegateCommand<object>(executeNavigateForward)); }
        }
        private void executeNavigateForward(object arg)
        {
            OnActionCompleted(ViewActionType.Close, nameof(NavigateForward));
        }

        #endregion
    }

}
