using Xamarin.Forms;

namespace Pelratia.AdvancedServices.HumanResourcesHub
{
    /// <summary>
    /// The application this program's App derives from. App registers the actions the server
    /// pushes (deep links) by overriding OnRegisterActions and calling RegisterActions once.
    /// </summary>
    public class BaseApplication : Xamarin.Forms.Application
    {
        #region Methods
        /// <summary>
        /// Registers this application's actions with the UpdateActionManager.
        /// </summary>
        protected void RegisterActions()
        {
            OnRegisterActions();
        }

        /// <summary>
        /// Overridden by the application to register each action it handles.
        /// </summary>
        protected virtual void OnRegisterActions()
        {
        }
        #endregion
    }
}
