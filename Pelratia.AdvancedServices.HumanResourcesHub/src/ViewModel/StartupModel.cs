using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;

namespace Pelratia.AdvancedServices.HumanResourcesHub.ViewModel
{
    /// <summary>
    /// The first-time initialisation of the program: one call brings every team admin record the
    /// staff member needs, and the base unpacks and saves it.
    /// </summary>
    public class StartupModel : SingleStartupModelBase<HumanResourcesStartupInformation>
    {
        #region Constructors
        public StartupModel()
        {
            // The handler is attached in the constructor, before Initialize issues the request, so
            // the completion cannot arrive unobserved.
            client.FetchHumanResourcesStartupInformationCompleted += client_FetchHumanResourcesStartupInformationCompleted;
        }
        #endregion

        #region Overridden Methods

        public override void Initialize()
        {
            base.Initialize();

            client.FetchHumanResourcesStartupInformationAsync(Application.CompanyId, Application.UserId, Application.SelectedLanguage.RegionCode);
        }

        #endregion

        #region Callback events

        void client_FetchHumanResourcesStartupInformationCompleted(object sender, FetchHumanResourcesStartupInformationCompletedEventArgs e)
        {
            // Result throws when the call failed, so it is read only without an error; the base
            // reports the error itself.
            HandleCallback(e.Error == null ? e.Result : null, e.Error);
        }

        #endregion
    }
}
