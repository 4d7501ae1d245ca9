/*
 * Backs an image preview screen. It holds the file details to display and offers Close and Reset
 * commands. Neither command does any work here: each raises a SelectionChanged action with its own
 * detail string, and the view acts on that string.
 */
using System.Windows.Input;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Base.IO;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class ImagePreviewModel : BaseView
    {
        #region Fields
        private FileInfoDetails boundObject;
        private DelegateCommand<object> close;
        private DelegateCommand<object> reset;
        #endregion
        #region Properties
        public FileInfoDetails BoundObject
        {
            get { return boundObject; }
            // Raises a change notification so the view redraws the preview when a new file is
            // assigned.
            set { boundObject = value; this.OnPropertyChanged("BoundObject"); }
        }

        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    // Created lazily on first access and reused. Reset follows the same pattern.
                    close = new DelegateCommand<object>(executeClose);
                }
                return close;
            }
        }
        private void executeClose(object arg)
        {
            // The detail string "Close" is what the view uses to tell this action apart from
            // "Reset".
            this.OnActionCompleted(ViewActionType.SelectionChanged, "Close");
        }

        public ICommand Reset
        {
            get
            {
                if (reset == null)
                {
                    reset = new DelegateCommand<object>(executeReset);
                }
                return reset;
            }
        }
        private void executeReset(object arg)
        {
            this.OnActionCompleted(ViewActionType.SelectionChanged, "Reset");
        }
        #endregion
    }
}
