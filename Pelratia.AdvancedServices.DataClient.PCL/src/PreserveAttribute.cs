using System;

namespace Pelratia.AdvancedServices.DataClient
{
    /// <summary>
    /// To prevent Xamarin from linking Assembly
    /// https://blog.xamarin.com/controlling-assembly-linking
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class PreserveAttribute : Attribute
    {
        //
        // Summary:
        //     Indicates whether this attribute is applied to a single member, or to all members
        //     of the type it is applied to.
        public bool AllMembers;
        //
        // Summary:
        //     Indicates to the linker that it should also preserve calling methods.
        public bool Conditional;

        //
        // Summary:
        //     Default Constructor
        public PreserveAttribute()
        {
        }
    }
}
