/*
 * Applies the driver's answer to the terms and conditions to every pallet conformance row. Each of
 * the three commands calls its Setup method and then sends a Finish notification, so the rows are
 * updated before the view moves on. All three Setup methods go through SetupWithValue. It writes
 * one code and one fixed flag to every row, and one customer-not-present flag to every pallet data
 * entry.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class TorvelinTermsAndConditionsModel : BaseSaveableModel
    {
        private DelegateCommand<object> agree;
        public System.Windows.Input.ICommand Agree
        {
            get
            {
                if (agree == null)
                {
                    agree = new DelegateCommand<object>(this.executeAgree);
                }

                return agree;
            }
        }

        /// <summary>
        /// Rows are set before Finish is sent, so whatever reacts to Finish sees the updated
        /// values.
        /// </summary>
        private void executeAgree(object arg)
        {
            SetupForAgreed();

            OnActionCompleted(ViewActionType.Notification, "Finish");
        }

        private DelegateCommand<object> disagree;
        public System.Windows.Input.ICommand Disagree
        {
            get
            {
                if (disagree == null)
                {
                    disagree = new DelegateCommand<object>(this.executeDisagree);
                }

                return disagree;
            }
        }

        private void executeDisagree(object arg)
        {
            SetupForDisagreed();

            OnActionCompleted(ViewActionType.Notification, "Finish");
        }

        private DelegateCommand<object> customerNotPresent;
        public System.Windows.Input.ICommand CustomerNotPresent
        {
            get
            {
                if (customerNotPresent == null)
                {
                    customerNotPresent = new DelegateCommand<object>(this.executeCustomerNotPresent);
                }

                return customerNotPresent;
            }
        }

        private void executeCustomerNotPresent(object arg)
        {
            SetupForCustomerNotPresent();

            OnActionCompleted(ViewActionType.Notification, "Finish");
        }

        public TorvelinTermsAndConditionsModel()
            : base(StatusType.TorvelinTerms)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Agreeing pre-sets rows to the conformed code when the manager's ConformedByDefault is
        /// on, and to the unset code otherwise, so the driver must then pick one. In both cases the
        /// rows stay editable.
        /// </summary>
        public void SetupForAgreed()
        {
            if (ClientDataCache.TorvelinManager.ConformedByDefault)
            {
                SetupWithValue(ClientDataCache.TorvelinManager.ConformedCode, false, false);
            }
            else
            {
                SetupWithValue(ClientDataCache.TorvelinManager.UnsetConformanceCode, false, false);
            }
        }

        /// <summary>
        /// Disagreeing sets the refused code on every row and marks it fixed. Conformance-screen
        /// toggles that check IsFixed then leave these rows alone.
        /// </summary>
        public void SetupForDisagreed()
        {
            SetupWithValue(ClientDataCache.TorvelinManager.TermsAndConditionsRefusedConformanceCode, true, false);
        }

        /// <summary>
        /// Leaves rows editable at the unset code and sets CustomerNotPresent on every pallet data
        /// entry.
        /// </summary>
        public void SetupForCustomerNotPresent()
        {
            SetupWithValue(ClientDataCache.TorvelinManager.UnsetConformanceCode, false, true);
        }

        /// <summary>
        /// Overwrites Value and IsFixed on every row, so a later call fully replaces an earlier
        /// choice; for example, agreeing after disagreeing clears IsFixed again. Every row receives
        /// the same code instance. A failure shows a toast, and entries processed before it keep
        /// their new values.
        /// </summary>
        private void SetupWithValue(PalletConformanceCode value, bool isFixed, bool isCustomerNotPresent)
        {
            try
            {
                foreach (PalletData data in palletDataCollection)
                {
                    data.CustomerNotPresent = isCustomerNotPresent;

                    foreach (PalletConformance conf in data.PalletConformanceCollection)
                    {
                        conf.Value = value;

                        conf.IsFixed = isFixed;
                    }
                }
            }
            catch (Exception)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TorvelinTermsAndConditionsSetupError")); //Error setting terms
            }

        }
    }
}
