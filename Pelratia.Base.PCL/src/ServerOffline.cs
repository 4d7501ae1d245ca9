using System;

namespace Pelratia.Base
{
    /// <summary>
    /// This class allows you to set up a handler for the server going offline
    /// 
    /// Call ServerOffline.Init.  If the server goes offline it will not bring down your app, and instead will 
    /// just run this process which you can set to be whatever you like (e.g. publishing a message to the user that the server 
    /// connection is unavailable).
    /// 
    /// Pass an Action to ServerOffline.Init to implement
    /// </summary>
    public static class ServerOffline
    {
        /// <summary>
        /// Handler run when the server is offline.
        /// </summary>
        private static Action process;
        public static Action Process
        {
            get 
            {
                // Falls back to a no-op, so callers can invoke Process without a null check, even
                // after Init(null).
                if (process == null)
                {
                    process = () => { };
                }
                return process; 
            }
        }

        public static void Init(Action action)
        {
            process = action;
        }
    }
}
