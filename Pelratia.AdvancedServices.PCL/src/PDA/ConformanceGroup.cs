/*
 * Defines a named, company-scoped group of conformance reasons, with a business rule that rejects
 * a blank name. The constructor and Clone both place their assignments between BeginInitialize and
 * EndInitialize. The constructor takes the company from Core.Application.CompanyId, so that value
 * must be set before any group is created.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class ConformanceGroup : CompanyDataObject, ICloneable
    {
        private string name;
        private ConformanceReasonCollection conformanceReasonItems;
        public string Name
        {
            get { return name; }
            set
            {
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }
        public ConformanceReasonCollection ConformanceReasonItems
        {
            get { return conformanceReasonItems; }
            set
            {
                if (OnPropertyChanging(conformanceReasonItems, value))
                {
                    conformanceReasonItems = value;
                    OnValidateProperty("ConformanceReasonItems");
                }
            }
        }
        public ConformanceGroup()
        {
            BeginInitialize();
            CompanyId = Core.Application.CompanyId;
            // name starts null, so the Name rule fails until a non-empty name is given.
            name = null;
            ConformanceReasonItems = new ConformanceReasonCollection();
            IsNew = true;
            MarkClean();
            EndInitialize();
        }
        /// <summary>
        /// Copies only Id, CompanyId, name and IsNew. The clone keeps the empty
        /// ConformanceReasonItems its own constructor created rather than the original's reasons.
        /// </summary>
        public object Clone()
        {
            ConformanceGroup conformanceGroup = new ConformanceGroup();
            conformanceGroup.BeginInitialize();
            conformanceGroup.Id = Id;
            conformanceGroup.CompanyId = CompanyId;
            conformanceGroup.name = name;
            conformanceGroup.IsNew = IsNew;
            conformanceGroup.EndInitialize();
            return conformanceGroup;
        }

        #region Business Rules

        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
            // ValidateName returns true for a valid name; both null and an empty string fail with
            // this message.
            AddBusinessRule(new BusinessRule(@"Name", @"The group name cannot be blank.", new DelegateBusinessRule(ValidateName)));
        }
        private bool ValidateName()
        {
            return !string.IsNullOrEmpty(name);
        }
        #endregion
    }
}
