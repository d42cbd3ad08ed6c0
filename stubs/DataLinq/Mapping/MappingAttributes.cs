// Stand-in for the System.Data.Linq.Mapping attributes (LINQ to SQL on the phone) that mark the local database's classes.
using System;

namespace System.Data.Linq.Mapping
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DatabaseAttribute : Attribute
    {
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TableAttribute : Attribute
    {
        /// <summary>Table name; the class name when not given.</summary>
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ColumnAttribute : Attribute
    {
        /// <summary>Column name; the member name when not given.</summary>
        public string Name { get; set; }

        /// <summary>Field the value is stored in, bypassing the property setter.</summary>
        public string Storage { get; set; }

        public bool IsPrimaryKey { get; set; }

        public bool CanBeNull { get; set; }
    }
}
