using System;

namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    /// <summary>
    /// Marks the constructor to use when a partnership object is built from stored values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class PreferredConstructorAttribute : Attribute
    {
    }
}
