/*
 * Describes one export run for an account through a text export id, an integer status and error
 * text. Construction follows the same sequence as the other account records: initialise, fill
 * defaults, mark new and clean, then end. Each setter stores a value only after OnPropertyChanging
 * approves it, and then it validates and notifies.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// One queued export run for an account, tied to stored documents through ExportGuid.
    /// </summary>
    public class PODExportQueue : CompanyDataObject
    {
        public PODExportQueue() : base()
        {
            // Same initialise, mark-new, mark-clean order as the other account-keyed records.
            this.BeginInitialize();
            this.account = "";
            // ExportGuid is text and starts empty, not a generated id.
            this.exportGuid = "";
            this.status = 0;
            this.errorText = "";
            this.IsNew = true;
            this.MarkClean();
            this.EndInitialize();
        }

        #region Properties

        private string account;
        public string Account
        {
            get { return account; }
            set
            {
                if(OnPropertyChanging(account, value))
                {
                    account = value;
                    OnValidateProperty("Account");
                    OnPropertyChanged("Account");
                }
            }
        }

        /// <summary>
        /// The id is held as a string, so a plain string comparison treats differences in casing or
        /// braces as different ids; nothing here normalises it.
        /// </summary>
        private string exportGuid;
        public string ExportGuid
        {
            get { return exportGuid; }
            set
            {
                if(OnPropertyChanging(exportGuid, value))
                {
                    exportGuid = value;
                    OnValidateProperty("ExportGuid");
                    OnPropertyChanged("ExportGuid");
                }
            }
        }

        /// <summary>
        /// Status and ErrorText are not linked, so setting one never clears or fills the other.
        /// </summary>
        private int status;
        public int Status
        {
            get { return status; }
            set
            {
                if(OnPropertyChanging(status, value))
                {
                    status = value;
                    OnValidateProperty("Status");
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Null can still be assigned later through the setter, so the empty default does not
        /// guarantee that this value is never null.
        /// </summary>
        private string errorText;
        public string ErrorText
        {
            get { return errorText; }
            set
            {
                if(OnPropertyChanging(errorText, value))
                {
                    errorText = value;
                    OnValidateProperty("ErrorText");
                    OnPropertyChanged("ErrorText");
                }
            }
        }
        #endregion
    }
}
