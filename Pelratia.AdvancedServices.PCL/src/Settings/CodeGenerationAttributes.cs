using System;
using System.Reflection;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Marks a generated entity that is exchanged as JSON.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JsonDataObjectAttribute : Attribute
    {
    }

    /// <summary>
    /// The type declaration a generated entity was made from: its name and type attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CodeTypeDeclarationAttribute : Attribute
    {
        public CodeTypeDeclarationAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public bool IsClass { get; set; }

        public TypeAttributes TypeAttributes { get; set; }
    }

    /// <summary>
    /// Marks a property written by the entity generator.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class CodeMemberPropertyAttribute : Attribute
    {
        /// <summary>
        /// Which members the generator writes the property for (e.g. "NN").
        /// </summary>
        public string MemberFilter { get; set; }
    }

    /// <summary>
    /// The database column a generated property maps to, and its type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ColumnAttribute : Attribute
    {
        public ColumnAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Type Type { get; set; }

        /// <summary>
        /// The property holds rows filled from another table rather than a column of its own.
        /// </summary>
        public bool IsFilled { get; set; }
    }
}
