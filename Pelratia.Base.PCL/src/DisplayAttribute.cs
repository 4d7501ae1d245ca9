/*
 * Attribute that carries a display name, group name and sort order for whatever it decorates. It
 * has no behaviour, and unset values stay null or zero.
 */
using System;

namespace Pelratia.Base
{
    public class DisplayAttribute : Attribute
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string groupName;
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        private int order;
        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        public DisplayAttribute()
        {
        }
    }
}
