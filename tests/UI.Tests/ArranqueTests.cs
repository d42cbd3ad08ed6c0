using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Resources;
using System.Threading;
using Ralvefen.StandIn;
using Ralvefen.UI;
using Ralvefen.UI.Model;
using Ralvefen.UI.ViewModel;
using Xunit;
using Parser = Ralvefen.UI.Data.Parser;

namespace Ralvefen.UI.Tests
{
    /// <summary>
    /// J11 and J25 at the view-model level, against the stand-in services on 127.0.0.1:8090. One class, so the tests run one
    /// after another on the one settings store (Almacen).
    /// </summary>
    public class ArranqueTests : IDisposable
    {
        /// <summary>
        /// The error cases point the URLs at this catalogue's "roto/" and "lento/" paths.
        /// </summary>
        private const string Catalogo = "http://127.0.0.1:8090/catalogo/";
        /// <summary>
        /// A new server is started for each test. The no-network test replaces it, so Dispose stops
        /// whichever one is current.
        /// </summary>
        private StandInServer servidor = new StandInServer().Start();

        static ArranqueTests()
        {
            // Setting the private static resourceMan field once for the class sends
            // RalvefenResource's lookups through Recursos.
            typeof(App).Assembly.GetType("Ralvefen.UI.Helper.RalvefenResource")
                .GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Recursos());
        }

        public ArranqueTests()
        {
            Recursos.Valores.Clear();
            App.Settings.Clear();
            App.Settings.Save();
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
                foreach (string fichero in store.GetFileNames("*.txt"))
                    store.DeleteFile(fichero);
        }

        public void Dispose()
        {
            servidor.Dispose();
        }

        [Fact]
        public void J11_PrimerArranqueDescargaTodoYGuardaCadaVersion()
        {
            // With no stored versions and no cached copies, every list is downloaded before
            // LoadCompleted.
            Assert.Equal("LoadCompleted", new Arranque().Siguiente());
            // The items with an empty required field are skipped.
            Assert.Equal(new[] { 4, 7, 4, 4, 6 }, new[] { Parser.Versiones.ListVersiones.Count, Parser.Bebidas.ListBebidas.Count,
                Parser.Cafes.ListCafes.Count, Parser.Comidas.ListComidas.Count, Parser.Tiendas.ListTiendas.Count });
            // The first store's schedule must hold seven entries.
            Assert.Equal(7, Parser.Tiendas.ListTiendas[0].horario.Count);
            // Each list's version is stored under a version_ key; for stores it is 5.
            Assert.Equal(5, App.Settings["version_tiendas"]);
        }

        [Fact]
        public void J11_ConLasMismasVersionesLeeLaCopiaYConUnaVersionNuevaDescarga()
        {
            // The first run stores the versions. Overwriting bebidas.txt with a changed name then
            // shows whether the next run reads the local copy.
            Assert.Equal("LoadCompleted", new Arranque().Siguiente());
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (var copia = new StreamWriter(store.OpenFile("bebidas.txt", FileMode.Create)))
                copia.Write(File.ReadAllText(Path.Combine(StandInServer.DataFolder, "catalogo", "bebidas.xml")).Replace("Caffè Latte", "Copia local"));

            // When the versions match, the cached copy is read, so the altered name comes back.
            Assert.Equal("LoadCompleted", new Arranque().Siguiente());
            Assert.Equal("Copia local", Parser.Bebidas.ListBebidas[0].nombre);

            // A stored version of 2, below the server's 3, forces a new download, which overwrites
            // the copy and stores 3.
            App.Settings["version_bebidas"] = 2;
            Assert.Equal("LoadCompleted", new Arranque().Siguiente());
            Assert.Equal("Caffè Latte", Parser.Bebidas.ListBebidas[0].nombre);
            Assert.Equal(3, App.Settings["version_bebidas"]);
        }

        [Theory]
        [InlineData("UrlBebidas", ErrorData.ErrorInParser)]
        [InlineData("UrlVersiones", ErrorData.TimeOut)]
        public void J11_UnErrorSeAvisaYReintentarCargaCuandoElServicioVuelve(string url, ErrorData error)
        {
            if (error == ErrorData.ErrorInParser)
                Recursos.Valores[url] = Catalogo + "roto/bebidas";
            if (error == ErrorData.TimeOut)
            {
                Recursos.Valores[url] = Catalogo + "lento/versiones";
                Recursos.Valores["TimeOut"] = "1";
            }
            var arranque = new Arranque();
            // Siguiente returns the DownloadError sender, which must be the ErrorData value
            // itself.
            Assert.Equal(error, arranque.Siguiente());

            // Removing the overrides restores the real URLs, so Reintentar on the same view model
            // succeeds.
            Recursos.Valores.Clear();
            arranque.Vm.Reintentar();
            Assert.Equal("LoadCompleted", arranque.Siguiente());
            Assert.Equal(7, Parser.Bebidas.ListBebidas.Count);
        }

        [Fact]
        public void J11_ElTelefonoArrancaEnSplashAvisaSinRedYReintentarLlevaAHome()
        {
            // With the server stopped, the splash shows the no-connection message. A new server
            // then lets the retry reach Home.
            servidor.Dispose();
            using (var telefono = new PhoneHost.Phone())
            {
                string pantalla = telefono.Start();
                Assert.Contains("page: Ralvefen.UI.View.Splash", pantalla);
                Assert.Contains("No hay conexión con el servidor.", pantalla);

                servidor = new StandInServer().Start();
                Assert.Contains("page: Ralvefen.UI.View.Home", telefono.Execute("tap btnReintentar"));
            }
        }

        [Fact]
        public void J25_ActualizaEstrellasRefrescaLasEstrellasYElSaldoDelUsuario()
        {
            var usuario = new Usuario { Mail = "ana@ralvefen.example", Pass = "cafe1234" };
            // The user must be in settings before the view model is built and loads.
            App.Settings["Logged"] = usuario;
            var arranque = new Arranque();
            Assert.Equal("LoadCompleted", arranque.Siguiente());

            arranque.Vm.ActualizaEstrellas();
            // ActualizaEstrellas finishes in the background, so the test polls for up to 10 s for
            // 14 stars before it checks the balance.
            Assert.True(SpinWait.SpinUntil(() => usuario.Estrellas == 14, 10000));
            Assert.Equal(125.5, usuario.Saldo);
        }

        /// <summary>
        /// A splash view model with both events subscribed before any reply is delivered (the phone delivers replies on the UI
        /// thread, which is busy creating the view model); Siguiente() gives LoadCompleted or the DownloadError value.
        /// </summary>
        private sealed class Arranque : SynchronizationContext
        {
            /// <summary>
            /// This is set at the end of the constructor, and Post waits on it.
            /// </summary>
            private readonly ManualResetEventSlim suscrito = new ManualResetEventSlim();
            /// <summary>
            /// Holds "LoadCompleted" strings and DownloadError senders in arrival order.
            /// </summary>
            private readonly BlockingCollection<object> eventos = new BlockingCollection<object>();

            public Arranque()
            {
                // This context is current only while the view model is built, so work started
                // there posts back through this class; the previous context is then restored.
                SynchronizationContext previo = Current;
                SetSynchronizationContext(this);
                Vm = new SplashViewModel();
                SetSynchronizationContext(previo);
                Vm.LoadCompleted += (s, e) => eventos.Add("LoadCompleted");
                Vm.DownloadError += (s, e) => eventos.Add(s);
                suscrito.Set();
            }

            public SplashViewModel Vm { get; private set; }

            public object Siguiente()
            {
                object evento;
                // If nothing arrives within 10 s, the test fails instead of hanging.
                Assert.True(eventos.TryTake(out evento, 10000));
                return evento;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                // Each callback runs on the thread pool but waits until both events are
                // subscribed. Without that wait, a fast reply could fire with no handler and
                // Siguiente would time out.
                ThreadPool.QueueUserWorkItem(_ => { suscrito.Wait(); d(state); });
            }
        }

        /// <summary>The app's RalvefenResource values, with Valores overriding them.</summary>
        private sealed class Recursos : ResourceManager
        {
            /// <summary>
            /// This dictionary is static and shared by every instance, so the test constructor
            /// clears it.
            /// </summary>
            public static readonly Dictionary<string, string> Valores = new Dictionary<string, string>();

            /// <summary>
            /// The same base name and assembly as the app's resources, so names that are not
            /// overridden fall back to the real values.
            /// </summary>
            public Recursos() : base("Ralvefen.UI.Helper.RalvefenResource", typeof(App).Assembly)
            {
            }

            public override string GetString(string name, CultureInfo culture)
            {
                string valor;
                return Valores.TryGetValue(name, out valor) ? valor : base.GetString(name, culture);
            }
        }
    }
}
