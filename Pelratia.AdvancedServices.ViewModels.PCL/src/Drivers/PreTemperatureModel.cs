/*
 * View model for the pre-temperature step. It passes StatusType.PreTemperature to the saveable
 * base class and adds one command, which reports a Finish action tagged "Positive" through
 * OnActionCompleted.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using static Pelratia.AdvancedServices.Core.Application;
    public class PreTemperatureModel : BaseSaveableModel
    {
        #region READ ONLY PROPERTIES

        #endregion READ ONLY PROPERTIES

        #region VIEW REFLECTED PROPERTIES

        #endregion VIEW REFLECTED PROPERTIES

        #region CONSTRUCTORS

        /// <summary>
        /// Binds this model to the PreTemperature status. Everything else apart from the command
        /// below is inherited.
        /// </summary>
        public PreTemperatureModel() : base(StatusType.PreTemperature)
        {
        }

        #endregion CONSTRUCTORS

        #region COMMANDS

        private DelegateCommand<object> positiveAction;
        public System.Windows.Input.ICommand PositiveAction
        {
            get
            {
                // The command is created on first read and then reused, so every binding to
                // PositiveAction gets the same command instance.
                if (this.positiveAction == null)
                {
                    this.positiveAction = new DelegateCommand<object>(this.executePositiveAction);
                }
                return this.positiveAction;
            }
        }

        private void executePositiveAction(object arg)
        {
            // The command parameter is ignored, and the finish is always reported with the literal
            // "Positive".
            OnActionCompleted(ViewActionType.Finish, "Positive");
        }

        #endregion COMMANDS

        #region PRIVATE / PROTECTED METHODS

        #endregion PRIVATE / PROTECTED METHODS

        #region PUBLIC METHODS

        #endregion PUBLIC METHODS
    }
}
