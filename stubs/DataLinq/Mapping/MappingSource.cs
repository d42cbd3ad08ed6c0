// Stand-in for System.Data.Linq.Mapping.MappingSource and AttributeMappingSource (LINQ to SQL on the phone): the table and
// columns of a row class, read from its Table and Column attributes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace System.Data.Linq.Mapping
{
    public abstract class MappingSource
    {
        private readonly ConcurrentDictionary<Type, MetaTable> _tables = new ConcurrentDictionary<Type, MetaTable>();

        internal MetaTable GetTable(Type rowType)
        {
            return _tables.GetOrAdd(rowType, CreateTable);
        }

        internal abstract MetaTable CreateTable(Type rowType);
    }

    public sealed class AttributeMappingSource : MappingSource
    {
        internal override MetaTable CreateTable(Type rowType)
        {
            TableAttribute table = rowType.GetCustomAttribute<TableAttribute>();
            if (table == null)
                throw new InvalidOperationException("Type " + rowType.Name + " has no Table attribute.");
            // Only public instance properties are scanned here, so a Column attribute on a field
            // or a non-public property is skipped, unlike LINQ to SQL, which maps those members
            // too.
            List<MetaColumn> columns = rowType.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Select(p => new { Property = p, Column = p.GetCustomAttribute<ColumnAttribute>() })
                .Where(p => p.Column != null)
                .Select(p => new MetaColumn(p.Column.Name ?? p.Property.Name, p.Column.Storage == null ? (MemberInfo)p.Property
                    : rowType.GetField(p.Column.Storage, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)))
                .ToList();
            return new MetaTable(table.Name ?? rowType.Name, columns);
        }
    }

    internal sealed class MetaTable
    {
        public MetaTable(string tableName, IList<MetaColumn> columns)
        {
            TableName = tableName;
            Columns = columns;
        }

        public string TableName { get; private set; }

        public IList<MetaColumn> Columns { get; private set; }
    }

    internal sealed class MetaColumn
    {
        private readonly MemberInfo _member;

        public MetaColumn(string name, MemberInfo member)
        {
            Name = name;
            _member = member;
        }

        public string Name { get; private set; }

        /// <summary>Stores a value read from the database, converted to the member's type (null for NULL).</summary>
        public void SetValue(object row, object value)
        {
            var field = _member as FieldInfo;
            Type type = field != null ? field.FieldType : ((PropertyInfo)_member).PropertyType;
            object converted = value == null || value is DBNull ? null
                : Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
            if (field != null)
                field.SetValue(row, converted);
            else
                ((PropertyInfo)_member).SetValue(row, converted);
        }
    }
}
