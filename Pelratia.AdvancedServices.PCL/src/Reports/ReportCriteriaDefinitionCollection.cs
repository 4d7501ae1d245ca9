/*
 * A typed collection of ReportCriteriaDefinition items that adds nothing beyond its base
 * collection.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Reports
{
    [Serializable]
    public class ReportCriteriaDefinitionCollection : BaseObjectCollection<ReportCriteriaDefinition>
    {
    }
}
