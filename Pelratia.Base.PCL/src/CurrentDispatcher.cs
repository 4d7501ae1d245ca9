using System;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace Pelratia.Base
{
    /// <summary>
    /// Helpers for running work on the UI thread or in the background.
    /// </summary>
    public static class CurrentDispatcher
    {
        /// <summary>
        /// Runs in the main thread
        /// 
        /// If an exception could be thrown we need to check it - as it could be something we need to ignore
        /// </summary>
        public static void BeginInvoke(Action action)
        {
            try
            {
                // If main-thread dispatch fails, the action is run directly on the calling thread
                // and any error is logged.
                Device.BeginInvokeOnMainThread(action);
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                try
                {
                    action.Invoke();
                }
                catch(Exception e2)
                {
                    ErrorLogger.WriteLog(e2);
                }
            }
        }

        /// <summary>
        /// Runs in a background thread if the app is not running on iPhone
        /// </summary>
        public static void BeginPlatformSafeTask(Action action)
        {
            try
            {
                // On iOS the action runs synchronously on the caller; elsewhere it runs on the
                // thread pool. Exceptions from the synchronous call are swallowed.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    action.Invoke();
                }
                else
                {
                    Task.Run(action);
                }
            }
            catch (Exception)
            {
                
            }
        }
    }
}
