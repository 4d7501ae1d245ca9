using System;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// Names the table that a class is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class DatabaseTableAttribute : Attribute
    {
        public DatabaseTableAttribute(string tableName)
        {
            this.TableName = tableName;
        }

        public string TableName { get; private set; }
    }
}
