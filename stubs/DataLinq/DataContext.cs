// Stand-in for System.Data.Linq.DataContext (LINQ to SQL on the phone): a database file handed on to SQLite
// (Microsoft.Data.Sqlite); its tables are read through the mapping source.
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace System.Data.Linq
{
    public class DataContext
    {
        private readonly string _connectionString;
        private readonly MappingSource _mapping;

        /// <summary>fileOrConnection: a database file path, or an SQLite connection string ("Data Source=...").</summary>
        public DataContext(string fileOrConnection, MappingSource mapping)
        {
            _connectionString = fileOrConnection.Contains("=") ? fileOrConnection
                : new SqliteConnectionStringBuilder { DataSource = fileOrConnection, Mode = SqliteOpenMode.ReadWrite }.ToString();
            _mapping = mapping;
        }

        public Table<TEntity> GetTable<TEntity>() where TEntity : class
        {
            return new Table<TEntity>(this);
        }

        /// <summary>Reads every row of the entity's table into new entity objects.</summary>
        internal List<TEntity> Load<TEntity>()
        {
            MetaTable table = _mapping.GetTable(typeof(TEntity));
            var rows = new List<TEntity>();
            using (var connection = new SqliteConnection(_connectionString))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT " + string.Join(", ", table.Columns.Select(c => Quote(c.Name))) + " FROM " + Quote(table.TableName);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            TEntity row = Activator.CreateInstance<TEntity>();
                            for (int i = 0; i < table.Columns.Count; i++)
                                table.Columns[i].SetValue(row, reader.GetValue(i));
                            rows.Add(row);
                        }
                    }
                }
            }
            return rows;
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
