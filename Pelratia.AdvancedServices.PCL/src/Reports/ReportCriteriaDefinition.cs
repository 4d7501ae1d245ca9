/*
 * Holds a named set of report criteria that belongs to a user and a form, with the criteria
 * themselves stored as an XML string. Unlike the other data objects here, its setters simply
 * assign the value, with no change gating, validation or notification.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Reports
{    
    [Serializable]
    public class ReportCriteriaDefinition : CompanyDataObject
    {
        private int userId;
        private string formName;
        private string name;
        private string definitionXml;

        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        public string FormName
        {
            get { return formName; }
            set { formName = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string DefinitionXml
        {
            get { return definitionXml; }
            set { definitionXml = value; }
        }

        /// <summary>
        /// Each string starts empty rather than null. UserId keeps its default of zero until it is
        /// set.
        /// </summary>
        public ReportCriteriaDefinition() : base()
        {
            formName = "";
            name = "";
            definitionXml = "";
        }
    }
}
