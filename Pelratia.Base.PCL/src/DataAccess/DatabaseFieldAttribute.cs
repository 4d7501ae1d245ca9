using System;
using System.Data;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// Names the column and type that a property is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class DatabaseFieldAttribute : Attribute
    {
        public DatabaseFieldAttribute(string fieldName, DbType dbType)
        {
            this.FieldName = fieldName;
            this.DbType = dbType;
        }

        public string FieldName { get; private set; }

        public DbType DbType { get; private set; }
    }
}
