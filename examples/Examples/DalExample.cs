/*
 * Builds a new SQLite database file in the temp folder from the Model/ModelDataBase.sql script,
 * fills states and municipalities, and reads them back through ModelDataBaseDataContext. It then
 * calls three Smart payment operations on the service client against a StandInServer on a free
 * loopback port. The three async calls may finish in any order, and each completion counts down
 * one shared CountdownEvent before the server is disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using Microsoft.Data.Sqlite;
using Ralvefen.DAL.DataServiceReference;
using Ralvefen.DAL.Model;
using Ralvefen.StandIn;

namespace Ralvefen.Examples
{
    // The DAL: the local reference database and the Smart payment service client against the stand-in.
    public static class DalExample
    {
        public static int Run()
        {
            string file = Path.Combine(Path.GetTempPath(), "Renrilio-example.sdf");
            // Each run gets an empty file for the schema script; File.Delete does nothing when the
            // file is absent.
            File.Delete(file);
            // With pooling off, disposing the connection closes the file instead of keeping it in
            // a pool.
            using (var connection = new SqliteConnection("Data Source=" + file + ";Pooling=False"))
            {
                connection.Open();
                var schema = new SqliteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Model", "ModelDataBase.sql")), connection);
                schema.ExecuteNonQuery();
                foreach (var row in new[] { Tuple.Create(9, "09-003", "Ciudad de México", "Coyoacán"), Tuple.Create(14, "14-039", "Jalisco", "Guadalajara"), Tuple.Create(9, "09-016", "Ciudad de México", "Miguel Hidalgo") })
                {
                    // State 9 comes in two rows, so OR IGNORE skips its second insert, while every
                    // municipality row is always inserted.
                    var insert = new SqliteCommand("INSERT OR IGNORE INTO Estados VALUES ($id, $estado); INSERT INTO Municipio VALUES ($municipio, $id, $nombre);", connection);
                    insert.Parameters.AddWithValue("$id", row.Item1);
                    insert.Parameters.AddWithValue("$municipio", row.Item2);
                    insert.Parameters.AddWithValue("$estado", row.Item3);
                    insert.Parameters.AddWithValue("$nombre", row.Item4);
                    insert.ExecuteNonQuery();
                }
            }
            // A plain path has no "=", so the DataContext turns it into a read-write connection
            // string. Each enumeration loads a whole table. Here the states are read once and the
            // municipalities once per state: Ciudad de México, with Coyoacán and Miguel Hidalgo,
            // prints before Jalisco, with Guadalajara.
            var db = new ModelDataBaseDataContext(file);
            foreach (Estados estado in db.Estados.OrderBy(e => e.Descripcion))
                Console.WriteLine("Estado {0} {1}: {2}", estado.ID_Estado, estado.Descripcion,
                    string.Join(", ", db.Municipios.Where(m => m.ID_Estado == estado.ID_Estado).OrderBy(m => m.Descrpcion).Select(m => m.Descrpcion)));

            // The stand-in on a port the system finds free (8090 may be taken by the phone host).
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (StandInServer server = new StandInServer(port).Start())
            {
                var client = new ServicioClient(new BasicHttpBinding(), new EndpointAddress(server.BaseAddress + "Smart/Servicio.svc"));
                // One count per completion callback; Wait below returns when all three have
                // signalled or after 30 seconds, whichever comes first.
                var done = new CountdownEvent(3);
                // Result is read only when Error is null because the generated event args throw on
                // Result after a failed call.
                client.ConsultaMediosPagoCompleted += (s, e) => Print("ConsultaMediosPago", e.Error, e.Error == null ? e.Result : null, done);
                client.BajaMedioPagoCompleted += (s, e) => Print("BajaMedioPago", e.Error, e.Error == null ? e.Result : null, done);
                client.RecargaCompleted += (s, e) => Print("Recarga", e.Error, e.Error == null ? e.Result : null, done);
                client.ConsultaMediosPagoAsync(1, 5);
                client.BajaMedioPagoAsync(1, 5);
                client.RecargaAsync(1, 5, "BANCO", "6000123412341234", "MXN", 100m, "4111111111111111", "Mi tarjeta", "123", "12/30",
                    new CustomerDetail { primerNombre = "Ana", apellidos = "López", fechaNacimiento = "1990-01-31" }, "huella", false, 1L);
                done.Wait(TimeSpan.FromSeconds(30));
            }
            return 0;
        }

        /// <summary>
        /// The format string depends on error: with an error only {0} and {1} are used, otherwise
        /// {0}, {2} and {3}, and string.Format ignores the unused arguments. A missing result
        /// prints Codigo 0.
        /// </summary>
        private static void Print(string operation, Exception error, RespuestaBase result, CountdownEvent done)
        {
            Console.WriteLine(error != null ? "{0}: error {1}" : "{0}: Codigo {2}, {3}", operation, error == null ? null : error.Message,
                result == null ? 0 : result.Codigo, result == null ? null : result.Descripcion);
            // Every callback signals exactly once, so three completions release the Wait in Run.
            done.Signal();
        }
    }
}
