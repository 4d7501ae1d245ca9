/*
 * Assembly-level attribute with two settable flags and no behaviour of its own.
 */
namespace Pelratia.AdvancedServices.UserInterface
{
    using System;
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class PreserveAttribute : Attribute
    {
        public PreserveAttribute()
        {
        }

        public bool AllMembers;

        public bool Conditional;
    }
}
