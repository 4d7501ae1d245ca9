using System;
using Pelratia.AdvancedServices.DataClient.JobDataServiceReference;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Base;
using CoreApplication = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.DataClient.ViewModel
{
    /// <summary>
    /// Brings the device's questionnaire data (the inspection definitions and the user's completed
    /// responses) up to date from the server in one FetchQuestionnaires call; the reply is stored by
    /// QuestionnaireWebResponse.ProcessWebResponse, which adds only what the device does not hold
    /// yet. RefreshCompleted or Error follows each Refresh.
    /// </summary>
    public class DeviceDataRefreshManager
    {
        private JobDataServiceClient jobClient;

        public event EventHandler RefreshCompleted;

        public event EventHandler<Exception> Error;

        /// <summary>
        /// Asks for the search given (a new one when null), with every active definition of the
        /// company for this app when definitions is set, and the user's responses when responses is set.
        /// </summary>
        public void Refresh(QuestionnairesSearchParameters parameters, bool definitions, bool responses)
        {
            try
            {
                parameters = parameters ?? new QuestionnairesSearchParameters();
                if (definitions)
                {
                    parameters.DefinitionParameters.Add(new QuestionnairesDefinitionParameter
                    {
                        ApplicationIdentifier = MasApplication.Current.ApplicationIdentifier,
                        CompanyId = CoreApplication.CompanyId,
                        SearchType = DefinitionReturnType.All
                    });
                }
                if (responses)
                {
                    parameters.ResponseParameters.Add(new QuestionnairesResponseParameter
                    {
                        ApplicationIdentifier = MasApplication.Current.ApplicationIdentifier,
                        CompanyId = CoreApplication.CompanyId,
                        UserId = CoreApplication.UserId,
                        SearchType = ResponseReturnType.ByUser
                    });
                }

                jobClient = ServiceFactory.CreateJobServiceClient();
                jobClient.FetchQuestionnairesCompleted += JobClient_FetchQuestionnairesCompleted;
                jobClient.FetchQuestionnairesAsync(parameters);
            }
            catch (Exception ex)
            {
                Error?.Invoke(this, ex);
            }
        }

        /// <summary>
        /// Lets a reply still on its way reach no one (a newer refresh has taken over).
        /// </summary>
        public void ClearCallbacks()
        {
            RefreshCompleted = null;
            Error = null;
            if (jobClient != null)
            {
                jobClient.FetchQuestionnairesCompleted -= JobClient_FetchQuestionnairesCompleted;
            }
        }

        private void JobClient_FetchQuestionnairesCompleted(object sender, FetchQuestionnairesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Error?.Invoke(this, e.Error);
                return;
            }

            try
            {
                QuestionnaireWebResponse.ProcessWebResponse(e.Result);
                RefreshCompleted?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                Error?.Invoke(this, ex);
            }
        }
    }
}
