/*
 * Backs a form where a pallet conformance code and notes are chosen and committed. The code list
 * is read lazily from ClientDataCache.TorvelinManager. Commit sets CommitValue to true and then
 * raises a Back action, so the caller can tell a commit apart from other ways of leaving by
 * reading CommitValue. Each property setter stores the value and raises a change only when
 * OnPropertyChanging returns true for the old and new value.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Telerik.XamarinForms.ConversationalUI;
using Pelratia.Base;
using Pelratia.AdvancedServices.Torvelin;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class TorvelinConformanceDetailsModel : BaseView
    {
        /// <summary>
        /// Starts empty so that the first read of PalletConformanceCodes fills it from the cache.
        /// </summary>
        private List<PalletConformanceCode> palletConformanceCodes = new List<PalletConformanceCode>();
        private DelegateCommand<object> commit;

        private bool commitValue;
        public bool CommitValue { 
            get { return commitValue; } 
            set { 
                // When OnPropertyChanging returns false, the value is neither stored nor
                // announced.
                if (this.OnPropertyChanging(commitValue, value))
                {
                    this.commitValue = value;
                    this.OnPropertyChanged("CommitValue");
                }
            } 
        }

        private PalletConformanceCode conformanceValue;
        public PalletConformanceCode ConformanceValue { 
            get { return conformanceValue; } 
            set {
                if (this.OnPropertyChanging(conformanceValue, value))
                {
                    this.conformanceValue = value;
                    this.OnPropertyChanged("ConformanceValue");
                }
            }
        }

        private string notes;
        public string Notes { 
            get { return notes; } 
            set {
                if (this.OnPropertyChanging(notes, value))
                {
                    this.notes = value;
                    this.OnPropertyChanged("Notes");
                }
            }
        }

        public List<PalletConformanceCode> PalletConformanceCodes
        {
            get
            {
                // Filled lazily from the cached Torvelin manager on first read; if that list is
                // empty the cache is queried again on each read.
                if (this.palletConformanceCodes.Count == 0)
                {
                    this.palletConformanceCodes.AddRange(Core.ClientDataCache.TorvelinManager.PalletConformanceCodes);
                }

                return this.palletConformanceCodes;
            }
            set
            {
                // A list assigned here is kept as long as it is non-empty. If it is empty, the
                // next read appends the cached codes into it.
                if (this.OnPropertyChanging(this.palletConformanceCodes, value))
                {
                    this.palletConformanceCodes = value;
                    this.OnPropertyChanged("PalletConformanceCodes");
                }
            }
        }

        #region Construction
        public TorvelinConformanceDetailsModel() { }
        #endregion

        #region Overrides
        /// <summary>
        /// Adds nothing beyond the base initialisation.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
        }
        #endregion

        #region Commands

        public ICommand Commit
        {
            get
            {
                if (this.commit == null)
                {
                    this.commit = new DelegateCommand<object>(executeCommit);
                }
                return this.commit;
            }
        }

        /// <summary>
        /// CommitValue is set before the Back action is raised, so a handler reacting to the close
        /// already sees true.
        /// </summary>
        private void executeCommit(object arg)
        {
            CommitValue = true;
            OnActionCompleted(ViewActionType.Back, "Close");
        }

        #endregion
    }
}
