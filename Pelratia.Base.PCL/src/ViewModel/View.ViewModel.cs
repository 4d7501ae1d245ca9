namespace Pelratia.Base.ViewModel
{
    using System;

    /// <summary>
    /// This class is used to manage view action completion event arguments
    /// </summary>
    public class ViewActionCompletedEventArgs : EventArgs
    {
        private string message;
        /// <summary>
        /// Fixed at construction; these args have no setters.
        /// </summary>
        private ViewActionType actionType;

        /// <summary>
        /// Display message to the client
        /// </summary>
        public string Message
        {
            get { return this.message; }
        }

        /// <summary>
        /// Get the view action type
        /// </summary>
        public ViewActionType ActionType
        {
            get { return this.actionType; }
        }

        /// <summary>
        /// In case of ViewAction.RefreshBinding, defines the property to refresh
        /// </summary>
        public string PropertyName
        {
            get { return this.propertyName; }
        }

        private string propertyName;

        /// <summary>
        /// Instantiates a new instance of this class
        /// </summary>
        /// <param name="message">Message tp sdisplay</param>
        public ViewActionCompletedEventArgs(string message)
        {
            this.message = message;
            // With no action given, the view is asked to update its bindings.
            this.actionType = ViewActionType.UpdateBindings;
            // Empty rather than null when no single property is targeted.
            this.propertyName = "";
        }

        /// <summary>
        /// Instantiates a new instance of this class
        /// </summary>
        /// <param name="message">Message tp sdisplay</param>
        public ViewActionCompletedEventArgs(string message, ViewActionType viewaction)
        {
            this.message = message;
            this.actionType = viewaction;
            this.propertyName = "";
        }

        /// <summary>
        /// Instantiates a new instance of this class
        /// </summary>
        /// <param name="message">Message tp sdisplay</param>
        public ViewActionCompletedEventArgs(string message, ViewActionType viewaction, string propertyname)
        {
            this.message = message;
            this.actionType = viewaction;
            this.propertyName = propertyname;
        }
    }
}
