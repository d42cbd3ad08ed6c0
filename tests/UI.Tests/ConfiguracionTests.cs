using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using Ralvefen.StandIn;
using Xunit;

namespace Ralvefen.UI.Tests
{
    /// <summary>J22 (Configura) and J23 (CodigoAcceso) through the phone, against the stand-in services on 127.0.0.1:8090.</summary>
    public class ConfiguracionTests : IDisposable
    {
        private readonly StandInServer servidor = new StandInServer().Start();

        public ConfiguracionTests()
        {
            App.Settings.Clear();
            App.Settings.Save();
            // Any leftover session file is removed; the sign-out test writes its own.
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
                if (store.FileExists("Sesion.txt"))
                    store.DeleteFile("Sesion.txt");
        }

        public void Dispose()
        {
            servidor.Dispose();
        }

        [Fact]
        public void J22_LosInterruptoresSeGuardanYSiguenIgualTrasReiniciar()
        {
            // Turning Facebook off must remove this token.
            App.Settings["AccessToken"] = "fb-token";
            Ejecuta("check switchFaceBook", "check switchTwitter", "check switchGPS", "uncheck switchFaceBook");
            Assert.False(App.Settings.Contains("AccessToken"));
            // After both batches, Facebook is on, Twitter off and GPS on.
            Ejecuta("uncheck switchGPS", "check switchFaceBook", "uncheck switchTwitter", "check switchGPS");

            // A restart: the settings are read back from the isolated store.
            typeof(IsolatedStorageSettings).GetField("_applicationSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // Part 0 is Configura as the new phone shows it from the reloaded settings, and part 1
            // is the page the tap opened.
            string[] reinicio = Ejecuta("tap btnLocalizaTiendas").Split("> tap btnLocalizaTiendas");
            foreach (string interruptor in new[] { "Facebook on", "Twitter off", "GPS on" })
                Assert.Contains(interruptor, reinicio[0]);
            Assert.Contains("page: Ralvefen.UI.View.Configuracion.LocalizaTiendas (/View/Configuracion/LocalizaTiendas.xaml)", reinicio[1]);
        }

        /// <summary>
        /// Each row gives the stored PIN beforehand, commands split on ";", the final message, and
        /// the PIN afterwards, where null means no entry. In row 4, the wrong current code 9999
        /// leaves 1234 stored. The last row taps change twice before entering the code.
        /// </summary>
        [Theory]
        [InlineData(null, "tap btnCodigoAcceso;type txtCodigo 1234;type txtRepetir 1235;tap btnAceptar", "Los códigos no coinciden.", null)]
        [InlineData(null, "tap btnCodigoAcceso;tap btnAceptar", "Debe capturar el código.", null)]
        [InlineData(null, "tap btnCodigoAcceso;type txtCodigo 1234;type txtRepetir 1234;tap btnAceptar", "Código guardado.", "1234")]
        [InlineData("1234", "tap btnChangeCodigoAcceso;type txtCodigoC 9999;appbar 0", "Código incorrecto.", "1234")]
        [InlineData("1234", "tap btnChangeCodigoAcceso;type txtCodigoC 1234;appbar 0;type txtCodigo 5678;type txtRepetir 5678;tap btnAceptar", "Código guardado.", "5678")]
        [InlineData("1234", "tap btnDeletedCodigoAcceso;type txtCodigoC 1234;appbar 0", "Código eliminado.", null)]
        [InlineData("1234", "tap btnChangeCodigoAcceso;tap btnChangeCodigoAcceso;type txtCodigoC 1234;appbar 0;type txtCodigo 5678;type txtRepetir 5678;tap btnAceptar", "Código guardado.", "5678")]
        public void J22_CreaCambiaYEliminaElPin(string pin, string comandos, string mensaje, string pinFinal)
        {
            if (pin != null)
                App.Settings["CodigoAcceso"] = pin;
            // EndsWith requires the message box to be the last thing printed.
            Assert.EndsWith("shown: message box: " + mensaje + " [OK]", Ejecuta(comandos.Split(';')));
            Assert.Equal(pinFinal, App.Settings.Contains("CodigoAcceso") ? App.Settings["CodigoAcceso"] : null);
        }

        /// <summary>
        /// Only the correct token on the normal path closes the session. A wrong token or the slow
        /// path keeps it open without a message; the broken path keeps it open and shows the error.
        /// </summary>
        [Theory]
        [InlineData("", "tk-4f2a9c", null, true)]
        [InlineData("", "tk-otro", null, false)]
        [InlineData("roto/", "tk-4f2a9c", "Ocurrio un error al consultar tus estrellas ganadas", false)]
        [InlineData("lento/", "tk-4f2a9c", null, false)]
        public void J22_CerrarSesionPreguntaYSoloUnaRespuestaCorrectaCierraLaSesion(string ruta, string token, string error, bool cerrada)
        {
            // What the sign-in (not in this commit) leaves behind.
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (var sesion = new StreamWriter(store.CreateFile("Sesion.txt")))
                sesion.Write("sesionabierta\r\n");
            App.Settings["token"] = token;
            App.Settings["idusuario"] = 1001L;
            App.Settings["UrlRewards"] = servidor.BaseAddress + "Rewards/" + ruta;
            // The short time-out is set only for the slow path, so the other rows keep the
            // default.
            if (ruta == "lento/")
                App.Settings["TimeOutRewards"] = 1000;

            // Only the printout after the tap is checked; the host answers the confirmation with
            // OK.
            string pantalla = Ejecuta("tap btnCerrarSesion").Split("> tap btnCerrarSesion")[1];
            Assert.Contains("shown: message box: ¿Estás seguro que quieres cerrar la sesión de tu cuenta de Ralvefen Rewards? [OK/Cancel -> OK]", pantalla);
            Assert.Equal(error != null, pantalla.Contains("shown: message box: " + error + " [OK]"));
            // A closed session removes the button, token and idusuario, and rewrites the file's
            // first line.
            Assert.Equal(!cerrada, pantalla.Contains("btnCerrarSesion"));
            Assert.Equal(!cerrada, App.Settings.Contains("token") && App.Settings.Contains("idusuario"));
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (var sesion = new StreamReader(store.OpenFile("Sesion.txt", FileMode.Open)))
                Assert.Equal(cerrada ? "sesioncerrada" : "sesionabierta", sesion.ReadLine());
        }

        [Fact]
        public void J23_CodigoAccesoGuardaSoloDosCodigosIgualesYResetearLoQuita()
        {
            // This test uses its own phone because it opens the access-code page from Home, not
            // through Configura.
            using (var telefono = new PhoneHost.Phone())
            {
                telefono.Start();
                Assert.Contains("page: Ralvefen.UI.View.Configuracion.CodigoAcceso", telefono.Execute("tap btnCodigoAcceso"));
                // A mismatch, and then two empty entries, must keep the page open, show the
                // message and store nothing.
                foreach (string[] rechazo in new[] { new[] { "1234", "12", "Los códigos no coinciden." }, new[] { "", "", "Debe capturar el código." } })
                {
                    telefono.Execute("type txtCodigo " + rechazo[0]);
                    telefono.Execute("type txtRepetir " + rechazo[1]);
                    string pantalla = telefono.Execute("appbar 0");
                    Assert.Contains("page: Ralvefen.UI.View.Configuracion.CodigoAcceso", pantalla);
                    Assert.EndsWith("message box: " + rechazo[2] + " [OK]", pantalla);
                }
                Assert.False(App.Settings.Contains("CodigoAcceso"));

                telefono.Execute("type txtCodigo 1234");
                telefono.Execute("type txtRepetir 1234");
                // Matching codes are saved and lead back to Home.
                Assert.Contains("page: Ralvefen.UI.View.Home", telefono.Execute("appbar 0"));
                Assert.Equal("1234", App.Settings["CodigoAcceso"]);

                telefono.Execute("tap btnCodigoAcceso");
                // Menu item 0 on the access-code page removes the stored code.
                Assert.EndsWith("message box: Código reseteado. [OK]", telefono.Execute("menu 0"));
                Assert.False(App.Settings.Contains("CodigoAcceso"));
            }
        }

        /// <summary>Starts the phone, opens Configura from Home and runs the commands; returns the printouts from Configura on.</summary>
        private static string Ejecuta(params string[] comandos)
        {
            using (var telefono = new PhoneHost.Phone())
            {
                telefono.Start();
                string pantalla = telefono.Execute("tap btnConfiguracion");
                Assert.StartsWith("page: Ralvefen.UI.View.Configuracion.Configura", pantalla);
                // Each printout is appended after its "> command" marker, which the tests split
                // on.
                return comandos.Aggregate(pantalla, (texto, comando) => texto + "\n> " + comando + "\n" + telefono.Execute(comando));
            }
        }
    }
}
