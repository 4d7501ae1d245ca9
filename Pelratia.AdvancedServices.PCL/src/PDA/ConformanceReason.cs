/*
 * Describes one conformance reason: the group it belongs to through GroupID, a menu position, a
 * code and the reason text. GroupID and Reason use the change-checking setters. MenuOrder and Code
 * are plain fields with no validation or notification. Clone copies Id, every field and IsNew into
 * a new instance, all between BeginInitialize and EndInitialize.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class ConformanceReason : DataObject, ICloneable
    {
        private long groupID;
        private int menuOrder;
        private string code;
        private string reason;
        public long GroupID
        {
            get { return groupID; }
            set
            {
                if (OnPropertyChanging(groupID, value))
                {
                    groupID = value;
                    OnValidateProperty("GroupID");
                    OnPropertyChanged("GroupID");
                }
            }
        }
        public int MenuOrder
        {
            get { return menuOrder; }
            set { menuOrder = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        public string Reason
        {
            get { return reason; }
            set
            {
                if (OnPropertyChanging(reason, value))
                {
                    reason = value;
                    OnValidateProperty("Reason");
                    OnPropertyChanged("Reason");
                }
            }
        }
        /// <summary>
        /// The constructor leaves groupID at zero until the reason is given a group.
        /// </summary>
        public ConformanceReason()
        {
            BeginInitialize();
            menuOrder = 0;
            code = "";
            reason = "";
            IsNew = true;
            MarkClean();
            EndInitialize();
        }
        public object Clone()
        {
            ConformanceReason conformanceReason = new ConformanceReason();
            conformanceReason.BeginInitialize();
            conformanceReason.Id = Id;
            conformanceReason.groupID = groupID;
            conformanceReason.menuOrder = menuOrder;
            conformanceReason.code = code;
            conformanceReason.reason = reason;
            conformanceReason.IsNew = IsNew;
            conformanceReason.EndInitialize();
            return conformanceReason;
        }

    }
}
