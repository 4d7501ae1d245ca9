using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Core.ObjectModel
{
    /// <summary>
    /// Represents an object that uses a Company database and is thus required to have a company id.
    /// </summary>
    public abstract class CompanyDataObject : DataObject
    {
        #region "Variables"

        /// <summary>
        /// The company id.
        /// </summary>
        private int companyId;

        #endregion
        #region "Properties"

        /// <summary>
        /// The company id.
        /// </summary>
        public int CompanyId
        {
            get { return companyId; }
            set { companyId = value; }
        }

        /// <summary>
        /// Not persisted here; Audit.Log reads it as the user recorded against the entry.
        /// </summary>
        public int ActionPerformedByUserId { get; set; }

        #endregion

        #region "Constructor(s)"

        public CompanyDataObject()
            : base()
        {
            // default for new objects only
            IsNew = true;
            MarkClean();
        }

        #endregion
    }
}
