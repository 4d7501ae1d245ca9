/*
 * Holds one editable record of a CompanyDataObject type for a screen, on top of BaseView's service
 * clients, hints and refresh. A derived model sets BoundObject, and the save and delete commands
 * bound to the screen act on that state. Save goes through the record's own Save; delete does
 * nothing unless a derived model overrides ExecuteDeleteAction.
 */
using System.Windows.Input;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.UI;
using Pelratia.Base.ViewModel;
using Pelratia.Common;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.DataClient.ViewModel
{
    public partial class EditableModel<T> : BaseView, IEditableModel
        where T : CompanyDataObject
    {
        private T boundObject;
        private EditFormModeEnum editMode;
        private long objectId;
        private bool isInitialized;

        /// <summary>
        /// Only this property raises a change notification when set, so bindings follow a replaced
        /// record. EditMode, ObjectId and IsInitialized change silently.
        /// </summary>
        public T BoundObject
        {
            get
            {
                return boundObject;
            }
            set
            {
                boundObject = value;
                OnPropertyChanged(nameof(BoundObject));
            }
        }

        public EditFormModeEnum EditMode
        {
            get
            {
                return editMode;
            }
            set
            {
                editMode = value;
            }
        }

        public long ObjectId
        {
            get
            {
                return objectId;
            }
            set
            {
                objectId = value;
            }
        }

        public bool IsInitialized
        {
            get
            {
                return isInitialized;
            }
            set
            {
                isInitialized = value;
            }
        }

        public EditableModel()
        {

        }

        /// <summary>
        /// Takes the id of the record to edit; each model loads its own type of record.
        /// </summary>
        public virtual void Initialize(long objectId)
        {
            // Only stores the id. Nothing is fetched here, so BoundObject keeps its previous value
            // until it is set.
            ObjectId = objectId;
        }

        private DelegateCommand<object> saveAction;
        public ICommand SaveAction
        {
            get
            {
                // Created on first read and then reused, so every binding gets the same command
                // instance.
                if (saveAction == null)
                {
                    saveAction =
                        new DelegateCommand<object>(executeSaveAction);
                }
                return saveAction;
            }
        }

        /// <summary>
        /// Throws if BoundObject has not been set. The toast is shown right after Save returns.
        /// </summary>
        public virtual void executeSaveAction(object arg)
        {
            BoundObject.Save();
            WindowManager.ShowToast("Saved! (REMOVE THIS LATER).", ToastLength.Short);
        }

        private DelegateCommand<object> deleteAction;
        public ICommand DeleteAction
        {
            get
            {
                if (deleteAction == null)
                {
                    // Built lazily like SaveAction, but it runs ExecuteDeleteAction, not the
                    // confirmed Delete flow in BaseView.
                    deleteAction =
                        new DelegateCommand<object>(ExecuteDeleteAction);
                }
                return deleteAction;
            }
        }

        /// <summary>
        /// Each model deletes its own type of record.
        /// </summary>
        public virtual void ExecuteDeleteAction(object arg)
        {
        }
    }


}
