using System;

namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    /// <summary>
    /// Names where a partnership object is stored on the server: the schema, the table and the
    /// column holding its unique key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ModelSourceAttribute : Attribute
    {
        public ModelSourceAttribute(string schema, string table, string keyColumn)
        {
            Schema = schema;
            Table = table;
            KeyColumn = keyColumn;
        }

        public string Schema { get; private set; }

        public string Table { get; private set; }

        public string KeyColumn { get; private set; }
    }
}
