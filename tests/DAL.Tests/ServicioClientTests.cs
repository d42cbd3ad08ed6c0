using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using Ralvefen.DAL.DataServiceReference;
using Ralvefen.Entities;
using Ralvefen.StandIn;
using Xunit;

namespace Ralvefen.DAL.Tests
{
    public class ServicioClientTests
    {
        /// <summary>
        /// Binding port 0 makes the system choose an unused port; the listener is stopped so the
        /// port is free again for whoever uses it next.
        /// </summary>
        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static ServicioClient Client(int port)
        {
            // BasicHttpBinding sends plain SOAP over HTTP to this loopback address and service
            // path.
            return new ServicioClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/Smart/Servicio.svc"));
        }

        // J8: the generated client's calls reach their Completed events with the stand-in's answers; a top-up is not paid.
        [Fact]
        public async Task J8_CallsReachTheirCompletedEvents()
        {
            using (StandInServer server = new StandInServer(FreePort()).Start())
            {
                ServicioClient client = Client(server.Port);
                var medios = new TaskCompletionSource<ConsultaMediosPagoCompletedEventArgs>();
                var baja = new TaskCompletionSource<BajaMedioPagoCompletedEventArgs>();
                var recarga = new TaskCompletionSource<RecargaCompletedEventArgs>();
                // Handlers are attached before the calls start so no completion is missed; each
                // one sets its task's result once.
                client.ConsultaMediosPagoCompleted += (s, e) => medios.SetResult(e);
                client.BajaMedioPagoCompleted += (s, e) => baja.SetResult(e);
                client.RecargaCompleted += (s, e) => recarga.SetResult(e);

                // The three calls run at once; awaiting the tasks below in any order waits for
                // each answer.
                client.ConsultaMediosPagoAsync((int)CadenaEnum.RALVEFEN, (int)TipoDispositivoEnum.WindowsMobile);
                client.BajaMedioPagoAsync((int)CadenaEnum.RALVEFEN, (int)TipoDispositivoEnum.WindowsMobile);
                var cliente = new CustomerDetail { primerNombre = "Ana", apellidos = "López", fechaNacimiento = "1990-01-31", esClientePrevio = 'S' };
                client.RecargaAsync(1, 5, "BANCO", "6000123412341234", "MXN", 200m, "4111111111111111", "Mi tarjeta", "123", "12/30", cliente, "huella", false, 42L);

                Assert.Equal(0, (await medios.Task).Result.Codigo);
                Assert.Equal("BajaMedioPago atendido", (await baja.Task).Result.Descripcion);
                RespuestaRecarga pago = (await recarga.Task).Result;
                Assert.NotEqual(0, pago.Codigo);
                // A nonzero Codigo is what makes IsNotSuccess throw.
                Assert.Throws<ArgumentException>(() => InvariantDataService.IsNotSuccess(pago.Codigo, pago.Descripcion));
            }
        }

        [Fact]
        public async Task J8_StoppedServerGivesError()
        {
            // No server is started, so the call cannot connect and the event carries the failure
            // instead of a result.
            ServicioClient client = Client(FreePort());
            var baja = new TaskCompletionSource<BajaMedioPagoCompletedEventArgs>();
            client.BajaMedioPagoCompleted += (s, e) => baja.SetResult(e);
            client.BajaMedioPagoAsync(1, 5);

            BajaMedioPagoCompletedEventArgs args = await baja.Task;
            Assert.IsAssignableFrom<CommunicationException>(args.Error);
            Assert.Throws<ArgumentException>(() => InvariantDataService.IsNotError(args.Error));
            // Reading Result on completed-event args that hold an Error rethrows it wrapped in
            // TargetInvocationException.
            Assert.Throws<System.Reflection.TargetInvocationException>(() => args.Result);
        }
    }
}
