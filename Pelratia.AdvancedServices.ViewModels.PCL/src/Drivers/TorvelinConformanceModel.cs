/*
 * Lets the driver tick pallet conformance rows, grouped by manifest job number, and assign a
 * conformance code and notes to the ticked rows. RefreshSourceCollection flattens
 * palletDataCollection into SourceCollection and subscribes each row's CheckStateChanged. After
 * that, each tick change rescans the rows and raises ShowConformanceMenu or HideConformanceMenu
 * through OnActionCompleted. The select commands toggle a single row or a whole group. UncheckAll
 * and SetConformanceAndNotesForSelectedItems clear ticks with the handler detached, then queue one
 * HideConformanceMenu on the dispatcher. Validate fails while any row still has an empty or unset
 * conformance code.
 */
using System;
using System.ComponentModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class TorvelinConformanceModel : BaseSaveableModel
    {
        /// <summary>
        /// Chooses which code Validate treats as unset: the cached manager's UnsetConformanceCode
        /// when true, a local placeholder code otherwise.
        /// </summary>
        private bool isTorveLin = true;
        public bool IsTorveLin
        {
            get
            {
                return isTorveLin;
            }

            set
            {
                if (OnPropertyChanging(isTorveLin, value))
                {
                    isTorveLin = value;

                    OnPropertyChanged("IsTorveLin");
                }
            }
        }

        private SuspendableObservableCollection<PalletConformance> sourceCollection =
            new SuspendableObservableCollection<PalletConformance>();

        /// <summary>
        /// Refilled in place by RefreshSourceCollection; the instance itself is never replaced, so
        /// there is no setter.
        /// </summary>
        public SuspendableObservableCollection<PalletConformance> SourceCollection
        {
            get
            {
                return sourceCollection;
            }
        }

        private DelegateCommand<object> selectPallet;

        public System.Windows.Input.ICommand SelectPallet
        {
            get
            {
                if (selectPallet == null)
                {
                    selectPallet = new DelegateCommand<object>(this.executeSelectPallet);
                }

                return selectPallet;
            }
        }

        /// <summary>
        /// Toggles one item's tick. A grouped list item flips its own CheckState, and a list item
        /// flips the PalletConformance held in its Tag. A bare PalletConformance is flipped only
        /// when it is not IsFixed. Arguments of other types are ignored, and exceptions are logged.
        /// </summary>
        private void executeSelectPallet(object arg)
        {
            try
            {
                if (arg is Common.UI.GroupedListItem)
                {
                    (arg as Common.UI.GroupedListItem).CheckState = !(arg as Common.UI.GroupedListItem).CheckState;
                }
                else if (arg is Common.UI.ListItem)
                {
                    if ((arg as Common.UI.ListItem).Tag is PalletConformance)
                    {
                        PalletConformance item = (arg as Common.UI.ListItem).Tag as PalletConformance;

                        item.CheckState = !item.CheckState;
                    }
                }
                else if (arg is PalletConformance)
                {
                    PalletConformance item = arg as PalletConformance;

                    if (!item.IsFixed)
                    {
                        item.CheckState = !item.CheckState;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private DelegateCommand<object> selectAllPallets;

        public System.Windows.Input.ICommand SelectAllPallets
        {
            get
            {
                if (selectAllPallets == null)
                {
                    selectAllPallets = new DelegateCommand<object>(this.executeSelectAllPallets);
                }

                return selectAllPallets;
            }
        }

        /// <summary>
        /// Handles a tap on a list group header. The first pass ticks every non-fixed, unticked row
        /// whose GroupTitle equals the header key. If that pass ticked nothing, every non-fixed row
        /// in the group was already ticked, and the second pass clears them all, so repeated taps
        /// toggle the group. Example: row A ticked and row B unticked; the first tap ticks B and
        /// clears nothing, and the next tap clears both. Fixed rows are not touched, and arguments
        /// of other types are ignored.
        /// </summary>
        private void executeSelectAllPallets(object arg)
        {
            try
            {
                if (arg is Telerik.XamarinForms.DataControls.ListView.GroupHeaderContext)
                {
                    Telerik.XamarinForms.DataControls.ListView.GroupHeaderContext context =
                        (Telerik.XamarinForms.DataControls.ListView.GroupHeaderContext)arg;

                    // Stays true only while the first pass has ticked no row; when it is still
                    // true afterwards, the clearing pass runs.
                    bool hasUncheckedItems = true;

                    foreach (PalletConformance pallet in sourceCollection)
                    {
                        if (pallet.GroupTitle == (string)context.Key)
                        {
                            if (!pallet.IsFixed & !pallet.CheckState)
                            {
                                pallet.CheckState = true;

                                hasUncheckedItems = false;
                            }
                        }
                    }

                    if (hasUncheckedItems)
                    {
                        foreach (PalletConformance pallet in sourceCollection)
                        {
                            if (pallet.GroupTitle == (string)context.Key)
                            {
                                if (!pallet.IsFixed)
                                {
                                    pallet.CheckState = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public TorvelinConformanceModel()
            : base(StatusType.TorvelinConformance)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Becomes true at the first ticked row and stops scanning there. If enumeration throws, a
        /// toast is shown and false is returned.
        /// </summary>
        public bool HasSelectedItem
        {
            get
            {
                bool result = false;

                try
                {
                    foreach (PalletConformance pallet in SourceCollection)
                    {
                        if (pallet.CheckState)
                        {
                            result = true;
                            
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TorvelinConformanceSelectedPalletError")); //Error checking selected pallets
                }

                return result;
            }
        }

        /// <summary>
        /// Rebuilds SourceCollection from palletDataCollection, one row per PalletConformance, in
        /// pallet-data order and then conformance order. Each row is stamped with its manifest's
        /// job number as GroupTitle so the list can group rows per job. Errors show a toast.
        /// </summary>
        public void RefreshSourceCollection()
        {
            try
            {
                SourceCollection.BeginInit();

                sourceCollection.Clear();

                bool hasSelectedItem = false;

                foreach (var pallet in palletDataCollection)
                {
                    string groupTitle = pallet.Manifest.JobNumber;

                    foreach (PalletConformance conf in pallet.PalletConformanceCollection)
                    {
                        // Removing before adding keeps exactly one subscription per row when the
                        // same PalletConformance objects come back on a later refresh.
                        conf.CheckStateChanged -= ConformanceItem_CheckStateChanged;
                        conf.CheckStateChanged += ConformanceItem_CheckStateChanged;

                        conf.GroupTitle = groupTitle;

                        sourceCollection.Add(conf);
                    }
                }

                SourceCollection.EndInit();

                if (hasSelectedItem)
                {
                    OnActionCompleted(ViewActionType.Success, "ShowConformanceMenu");
                }
                else
                {
                    OnActionCompleted(ViewActionType.Success, "HideConformanceMenu");
                }
            }
            catch (Exception)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TorvelinConformanceErrorRefreshingPallets")); //Error refreshing pallets
            }
        }
        
        /// <summary>
        /// Runs on every row tick change and scans all rows rather than only the sender, so the
        /// menu state reflects the whole list. For example, unticking one of two ticked rows still
        /// shows the menu.
        /// </summary>
        private void ConformanceItem_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                bool hasSelectedItem = false;

                foreach (PalletConformance pallet in sourceCollection)
                {
                    if (pallet.CheckState)
                    {
                        hasSelectedItem = true;
                    }
                }

                if (hasSelectedItem)
                {
                    OnActionCompleted(ViewActionType.Success, "ShowConformanceMenu");
                }
                else
                {
                    OnActionCompleted(ViewActionType.Success, "HideConformanceMenu");
                }
            }
            catch (Exception ex)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TorvelinConformanceErrorSettingPallets") + ": " + ex.Message, ToastLength.Long); //Error setting pallets
            }
        }

        /// <summary>
        /// Copies a group header's tick onto every row under it through each ListItem's Tag, then
        /// shows or hides the menu according to HasSelectedItem. Only senders whose exact type is
        /// GroupedListItem are handled; subclasses and other types return early.
        /// </summary>
        private void Header_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() != typeof(Common.UI.GroupedListItem))
                {
                    return;
                }

                Common.UI.GroupedListItem header = (Common.UI.GroupedListItem)sender;

                foreach (Common.UI.ListItem pallet in header)
                {
                    ((PalletConformance)pallet.Tag).CheckState = header.CheckState;
                }

                if (HasSelectedItem)
                {
                    OnActionCompleted(ViewActionType.Success, "ShowConformanceMenu");
                }
                else
                {
                    OnActionCompleted(ViewActionType.Success, "HideConformanceMenu");
                }
            }
            catch (Exception ex)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TorvelinConformanceErrorSettingPallets") + ": " + ex.Message, ToastLength.Long); //Error setting pallets
            }
        }

        /// <summary>
        /// Clears every ticked row with its handler detached during the change, so clearing many
        /// rows does not raise a menu callback per row; a single HideConformanceMenu is queued
        /// instead.
        /// </summary>
        public void UncheckAll()
        {
            try
            {
                foreach (PalletConformance pallet in sourceCollection)
                {
                    if (pallet.CheckState)
                    {
                        pallet.CheckStateChanged -= ConformanceItem_CheckStateChanged;
                        pallet.CheckState = false;
                        pallet.CheckStateChanged += ConformanceItem_CheckStateChanged;
                    }
                }

                // BeginInvoke queues the callback on the dispatcher instead of running it inside
                // this call.
                CurrentDispatcher.BeginInvoke(() => { OnActionCompleted(ViewActionType.Success, "HideConformanceMenu"); });
            }
            catch (Exception ex)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TorvelinConformanceErrorUncheckingPallets") + ": " + ex.Message, ToastLength.Long);//Error unchecking pallets
            }
        }

        /// <summary>
        /// Writes the given code and notes into every ticked row, then clears the tick on every
        /// row, ticked or not. The handler is detached while each tick is cleared, and afterwards
        /// one HideConformanceMenu is queued.
        /// </summary>
        public void SetConformanceAndNotesForSelectedItems(PalletConformanceCode value, string notes)
        {
            try
            {
                foreach (PalletConformance pallet in sourceCollection)
                {
                    if (pallet.CheckState)
                    {
                        pallet.Value = value;

                        pallet.Notes = notes;
                    }

                    // This runs outside the if, so the selection is empty after the loop whether
                    // or not a row was ticked.
                    pallet.CheckStateChanged -= ConformanceItem_CheckStateChanged;
                    pallet.CheckState = false;
                    pallet.CheckStateChanged += ConformanceItem_CheckStateChanged;
                }

                CurrentDispatcher.BeginInvoke(() => { OnActionCompleted(ViewActionType.Success, "HideConformanceMenu"); });
            }
            catch (Exception ex)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TorvelinConformanceErrorSettingPallets") + ": " + ex.Message, ToastLength.Long); //Error Setting pallets
            }
        }

        /// <summary>
        /// Returns false if any row's code has an empty Description or Code, or matches the unset
        /// code on either field; one match is enough and the scan stops there. Example: a row whose
        /// Code equals the unset Code but whose Description differs is still invalid. An empty list
        /// is valid. If an exception is thrown, for instance by a row with no Value, a Fail action
        /// carries the message and false is returned.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            try
            {
                PalletConformanceCode unSetConfomationCode = null;

                if (isTorveLin)
                {
                    unSetConfomationCode = ClientDataCache.TorvelinManager.UnsetConformanceCode;
                }
                else
                {
                    // Placeholder used when IsTorveLin is false; rows are compared with its text
                    // fields, not by reference.
                    unSetConfomationCode = new PalletConformanceCode()
                    {
                        Code = "<Select conformance>",
                        Description = "<Select conformance>"
                    };
                }

                //This to check if there is an combination with no conformance selected
                foreach (PalletConformance pallet in sourceCollection)
                {
                    if (string.IsNullOrEmpty(pallet.Value.Description) || string.IsNullOrEmpty(pallet.Value.Code) || pallet.Value.Description == unSetConfomationCode.Description || pallet.Value.Code == unSetConfomationCode.Code)
                    {
                        isValid = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                OnActionCompleted(ViewActionType.Fail, Core.Application.LanguageManager.GetString("TorvelinConformanceErrorValidatingPallets") + ": " + ex.Message); //Error validating pallets

                isValid = false;
            }

            return isValid;
        }
    }
}
