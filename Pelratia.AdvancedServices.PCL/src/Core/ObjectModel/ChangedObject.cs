/*
 * Holds one changed object as an action, a type name and XML text, starting as an Edit with empty
 * strings.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Core.ObjectModel
{
    public class ChangedObject
    {
        public ChangedObject()
        {
            this.Action = ObjectAction.Edit;
            this.Type = "";
            this.Xml = "";
        }

        public ObjectAction Action { get; set; }
        public String Type { get; set; }
        public String Xml { get; set; }
    }
}
