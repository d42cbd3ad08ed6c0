/*
 * Builds a throwaway SQLite file from the schema script shipped beside the tests and fills it with
 * three states and three municipalities. It then checks that LINQ queries through
 * ModelDataBaseDataContext filter, order and count those rows.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Ralvefen.DAL.Model;
using Xunit;

namespace Ralvefen.DAL.Tests
{
    public class LocalDataBaseTests
    {
        // J7: a database made from the shipped schema, read through ModelDataBaseDataContext with LINQ.
        [Fact]
        public void J7_EstadosAndMunicipiosAreQueriedThroughTheMapping()
        {
            // A fresh GUID name keeps runs apart; the finally block deletes the file even when an
            // assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdf");
            try
            {
                using (var connection = new SqliteConnection("Data Source=" + file))
                {
                    connection.Open();
                    SqliteCommand command = connection.CreateCommand();
                    command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Model", "ModelDataBase.sql"));
                    command.ExecuteNonQuery();
                    foreach (object[] row in new[] { new object[] { 1, "Aguascalientes" }, new object[] { 9, "Ciudad de México" }, new object[] { 15, "Estado de México" },
                        new object[] { "09-016", 9, "Miguel Hidalgo" }, new object[] { "09-003", 9, "Coyoacán" }, new object[] { "15-057", 15, "Naucalpan" } })
                    {
                        SqliteCommand insert = connection.CreateCommand();
                        // Two-value rows go to Estados and three-value rows go to Municipio; the
                        // positional VALUES lists rely on the schema's column order.
                        insert.CommandText = row.Length == 2 ? "INSERT INTO Estados VALUES ($p0, $p1)" : "INSERT INTO Municipio VALUES ($p0, $p1, $p2)";
                        for (int i = 0; i < row.Length; i++)
                            insert.Parameters.AddWithValue("$p" + i, row[i]);
                        insert.ExecuteNonQuery();
                    }
                }
                var db = new ModelDataBaseDataContext(file);

                // ID 1 is dropped, and sorting descending by name puts Estado de México before
                // Ciudad de México.
                var estados = db.Estados.Where(e => e.ID_Estado > 1).OrderByDescending(e => e.Descripcion).ToList();
                var municipios = db.Municipios.Where(m => m.ID_Estado == 9).OrderBy(m => m.Descrpcion).Select(m => m.ID_Municipio + " " + m.Descrpcion);

                Assert.Equal(new[] { "15 Estado de México", "9 Ciudad de México" }, estados.Select(e => e.ID_Estado + " " + e.Descripcion));
                Assert.Equal(new[] { "09-003 Coyoacán", "09-016 Miguel Hidalgo" }, municipios);
                // Counts every Municipio row, including Naucalpan of state 15.
                Assert.Equal(3, db.Municipios.Count());
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
