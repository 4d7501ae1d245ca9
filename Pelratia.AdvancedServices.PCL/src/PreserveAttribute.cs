/*
 * Assembly-level attribute with two public flags, AllMembers and Conditional.
 */
using System;

namespace Pelratia.AdvancedServices
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
