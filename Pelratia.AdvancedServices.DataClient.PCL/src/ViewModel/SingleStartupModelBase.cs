using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Core.UI;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.DataAccess;
using Pelratia.Common;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.DataClient.ViewModel
{
    /// <summary>
    /// The Startup Base class requires basic startup
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class SingleStartupModelBase<T> : BaseView, IStartupModel
        where T : MobileStartupInformationBase
    {

        /// <summary>
        /// Backing field for Information; the setter raises the change notification only when
        /// OnPropertyChanging accepts the new value.
        /// </summary>
        private string information;

        /// <summary>
        /// Occurs when [callbacks finished].
        /// </summary>
        public event EventHandler CallbacksFinished;

        /// <summary>
        /// Gets or sets the information.
        /// </summary>
        /// <value>
        /// The information.
        /// </value>
        public string Information
        {
            get { return this.information; }
            set
            {
                if (this.OnPropertyChanging(this.information, value))
                {
                    this.information = value;
                    this.OnPropertyChanged("Information");
                }
            }
        }

        /// <summary>
        /// initilize as an asyncronous call 
        /// </summary>
        public override void Initialize()
        {

            // Set before Started so the first-time flag is already raised while the download text
            // is shown; only Completed clears it again.
            ClientDataCache.FirstTimeInitalisationRunning = true;
            this.Started();


        }

        /// <summary>
        /// Executed as soon as fetching the data has started
        /// </summary>
        protected virtual void PreStarted()
        {
        }

        /// <summary>
        /// A Method that can be overwitten to execute when this startup method was completed
        /// </summary>
        protected virtual void Started()
        {
            // Hook order is PreStarted, the downloading text, the "Started" action, then
            // PostStarted, so an override of a hook sees the state of that step.
            this.PreStarted();
            this.Information = Application.LanguageManager.GetString("FirstTimeInitialisationDownloading");
            this.OnActionCompleted(ViewActionType.Unkown, "Started");
            this.PostStarted();

        }

        /// <summary>
        /// Executed as soon as fetching the data has started
        /// </summary>
        protected virtual void PostStarted()
        {


        }

        /// <summary>
        /// Processes the callback.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="error">The error.</param>
        protected virtual void HandleCallback(string result, Exception error)
        {
            // Any exception from a hook, from Process or the rethrown service error ends in
            // OnStartupError, so one failure logs the user out and stops every later step.
            try
            {
                // The download hooks run even when error is set, so the "processing" text appears
                // briefly before the error is reported.
                this.PreDownloaded();
                this.Downloaded();
                this.PostDownloaded();

                if (error == null)
                {
                    this.PreProcessing();
                    // A false return from Process skips every later step without an error, so the
                    // first-time flag stays raised and CallbacksFinished never fires.
                    if (this.Process(result))
                    {
                        this.PostProcessing();
                        this.PreProcessed();
                        this.Processed();
                        this.PostProcessed();
                        // Completed also calls PreCompleted and PostCompleted itself, so on this
                        // path each of those hooks runs twice.
                        this.PreCompleted();
                        this.Completed();
                        this.PostCompleted();
                    }
                }
                else
                {
                    // Rethrown here so the service error goes through the same catch as a
                    // processing failure.
                    throw error;
                }
            }
            catch (Exception e)
            {

                this.OnStartupError(e);
            }

        }

        /// <summary>
        /// Executed before the download is completed
        /// </summary>
        protected virtual void PreDownloaded()
        {


        }

        /// <summary>
        /// A method that can be overwritted to execute when all downloads are complete
        /// </summary>
        protected virtual void Downloaded()
        {

            // Shown once the download has returned, before Process runs.
            this.Information = Application.LanguageManager.GetString("FirstTimeInitialisationProcessing");
            this.OnActionCompleted(ViewActionType.Unkown, "Downloaded");

        }

        /// <summary>
        /// Executed after the downlad has been completed
        /// </summary>
        protected virtual void PostDownloaded()
        {

        }

        /// <summary>
        /// Executed before the processing
        /// </summary>
        protected virtual void PreProcessing()
        {
 

        }

        /// <summary>
        /// Processes the specified result.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        protected virtual bool Process(string result)
        {
            // Turns the compressed XML into a T and saves it; a result that cannot be read throws,
            // and HandleCallback sends that to OnStartupError.
            CompressionManager.ObjectFromCompressedXml<T>(result).Save();
            return true;
   
        }

        /// <summary>
        /// Executed Post the process
        /// </summary>
        protected virtual void PostProcessing()
        {


        }

        /// <summary>
        /// Executed before the process has been completed
        /// </summary>
        protected virtual void PreProcessed()
        {

        }

        /// <summary>
        /// A method that can be overwritted to execute when all processing has been completed
        /// </summary>
        protected virtual void Processed()
        {

           
            // Only the "Processed" action is raised here; it runs after Process has returned true.
            this.OnActionCompleted(ViewActionType.Unkown, "Processed");

        }

        /// <summary>
        /// Executed after the process has been completed
        /// </summary>
        protected virtual void PostProcessed()
        {

        }

        /// <summary>
        /// Executed before the startup method has been comepleted
        /// </summary>
        protected virtual void PreCompleted()
        {

        }

        /// <summary>
        /// A Method that can be overwitten to execut when this startup method was completed
        /// </summary>
        protected virtual void Completed()
        {
            // An override of Completed that does not call the base leaves the first-time flag
            // raised and never fires CallbacksFinished.
            this.PreCompleted();
            // Remove the startup flag allowing the client the app responsiveness
            ClientDataCache.FirstTimeInitalisationRunning = false;

            // Trigger the completed event
            this.CallbacksFinished?.Invoke(this, new EventArgs());

            this.Information = Application.LanguageManager.GetString("FirstTimeInitialisationComplete");
            this.OnActionCompleted(ViewActionType.Unkown, "Completed");
            this.PostCompleted();
        }

        /// <summary>
        /// Executed after the startup method has been comepleted
        /// </summary>
        protected virtual void PostCompleted()
        {

        }

        /// <summary>
        /// Called to an error disabled the system
        /// </summary>
        /// <param name="ex"></param>
        protected virtual void OnStartupError(Exception ex)
        {

            // Logged first so the error is kept even if the logout or the message window fails.
            ErrorLogger.WriteLog(ex);

            // Logging out means the next start repeats first-time initialisation instead of
            // running on partly saved data.
            MasApplication.Current.Logout();

            // Format argument 0 is the line break and argument 1 is the exception message, so the
            // localised text must use both placeholders in that order.
            MessageWindow.Show(string.Format(Application.LanguageManager.GetString("StartupErrorMessage"), Environment.NewLine, ex.Message), Application.LanguageManager.GetString("StartupErrorMessageHeader"), MessageWindowIconEnum.Error);

        }
    }
}
