using System.Windows.Input;

namespace Pelratia.Base.ViewModel
{
    /// <summary>
    /// This class represents a model function definition
    /// </summary>
    public class ModelFunction
    {
        /// <summary>
        /// Get or set the header for this button
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Get or set the flag IsEnabled for this button
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Null until assigned, so callers must check it before executing.
        /// </summary>
        public ICommand Command { get; set; }

        /// <summary>
        /// Instantiates a new instance of this class
        /// </summary>
        public ModelFunction()
        {
            this.Header = "";
            // Functions are enabled by default; callers disable them explicitly.
            this.IsEnabled = true;
            this.Command = null;
        }

        public override string ToString()
        {
            return this.Header;
        }
    }
}
