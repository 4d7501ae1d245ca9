/*
 * Holds a manifest and change flags for an instructions screen, and decides how finishing closes
 * that screen. DialogView and ReadOnly notify only when OnPropertyChanging accepts the new value,
 * while Manifest and the two changed flags notify on every set. Finishing closes the view with a
 * result string that depends on DialogView.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ViewModel;
using System.ComponentModel;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class InstructionsModel : BaseSaveableModel
    {
        private bool dialogView;
        public bool DialogView
        {
            get
            {
                return dialogView;
            }
            set
            {
                if (OnPropertyChanging(dialogView, value))
                {
                    dialogView = value;
                    OnPropertyChanged(nameof(DialogView));
                }
            }
        }

        private bool readOnly;
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                if (OnPropertyChanging(readOnly, value))
                {
                    readOnly = value;
                    OnPropertyChanged(nameof(ReadOnly));
                }
            }
        }

        private Manifest manifest;
        public Manifest Manifest
        {
            get
            {
                return manifest;
            }
            set
            {
                // There is no equality check here, so every assignment raises a change, even when
                // the same manifest is set again.
                manifest = value;
                OnPropertyChanged(nameof(Manifest));
            }
        }

        private bool collectionInstructionsChanged;
        public bool CollectionInstructionsChanged
        {
            get
            {
                return collectionInstructionsChanged;
            }
            set
            {
                collectionInstructionsChanged = value;
                OnPropertyChanged(nameof(CollectionInstructionsChanged));
            }
        }

        private bool deliveryInstructionsChanged;
        public bool DeliveryInstructionsChanged
        {
            get
            {
                return deliveryInstructionsChanged;
            }
            set
            {
                deliveryInstructionsChanged = value;
                OnPropertyChanged(nameof(DeliveryInstructionsChanged));
            }
        }

        public InstructionsModel() : base(StatusType.Instructions) { }

        public override void Initialize()
        {
            base.Initialize();
        }

        #region Overrides

        /// <summary>
        /// In dialog mode the view closes with "Done" only when Validate passes, and otherwise it
        /// stays open. Outside dialog mode it closes with "Finish" without validating.
        /// </summary>
        protected override void executeFinish(object arg)
        {
            if (dialogView)
            {
                if (Validate())
                {
                    OnActionCompleted(ViewActionType.CloseView, "Done");
                }
            }
            else
            {
                OnActionCompleted(ViewActionType.CloseView, "Finish");
            }
        }

        #endregion

    }
}
