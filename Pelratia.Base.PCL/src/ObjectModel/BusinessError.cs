namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// Class used to hold broken business rules in a string format.
    /// </summary>
    public class BusinessError
    {
        object sender;
        /// <summary>
        /// Which class sent the error.
        /// </summary>
        public object Sender
        {
            get { return this.sender; }
        }


        string targetName;
        /// <summary>
        /// Name of the property that has the validation error.
        /// </summary>
        public string TargetName
        {
            get { return this.targetName; }
            set { this.targetName = value; }
        }
        
    
        string message;
        /// <summary>
        /// Message outlining the validation failure.
        /// </summary>
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }


        /// <summary>
        /// Sender stays null in this form, and the strings start empty rather than null.
        /// </summary>
        public BusinessError() { this.targetName = ""; this.message = ""; }

        /// <summary>
        /// Constructor for business rule error.
        /// </summary>
        /// <param name="sender">Object containing the rule.</param>
        /// <param name="targetName">Name of the property to rule is linked to..</param>
        /// <param name="message">Message describing the rule and why validation has failed.</param>
        public BusinessError(object sender, string targetName, string message)
        {
            this.sender = sender;
            this.targetName = targetName;
            this.message = message;
        }


        /// <summary>
        /// ToString override to show the error message when a BusinessError instance is renders as a string value
        /// </summary>
        public override string ToString()
        {
            // Returns the message only. TargetName and Sender are left out.
            return this.message;
        }
    }
}
