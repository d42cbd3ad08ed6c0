using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using Ralvefen.StandIn;
using Ralvefen.UI.Model;
using Xunit;

namespace Ralvefen.UI.Tests
{
    /// <summary>
    /// J12-J17 through the phone (drinks, builder, coffees, foods, saved drinks), and the rules they rest on.
    /// </summary>
    public class BebidasTests : IDisposable
    {
        private readonly StandInServer servidor = new StandInServer().Start();
        /// <summary>
        /// This stays null until Pulsa first starts the phone; J17 sets it back to null to force a
        /// new start.
        /// </summary>
        private PhoneHost.Phone telefono;

        public BebidasTests()
        {
            // Clear followed by Save empties the stored copy too, so the reload in Reiniciar finds
            // nothing.
            App.Settings.Clear();
            App.Settings.Save();
            Reiniciar();
        }

        public void Dispose()
        {
            telefono?.Dispose();
            servidor.Dispose();
        }

        /// <summary>A new run of the app: the settings are read again from the store, the view models are made anew.</summary>
        private static void Reiniciar()
        {
            // Nulling the cached settings makes the next access read them from the isolated store
            // again. Nulling the view model fields makes the app build new ones, which then see
            // the reloaded favourites.
            typeof(IsolatedStorageSettings).GetField("_applicationSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            foreach (string vm in new[] { "favoritosViewModel", "bebidasViewModel", "cafesViewModel", "alimentosViewModel" })
                typeof(App).GetField(vm, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>Starts the phone (if needed) and runs the commands; returns the last printout.</summary>
        private string Pulsa(params string[] comandos)
        {
            if (telefono == null)
            {
                telefono = new PhoneHost.Phone();
                Assert.Contains("page: Ralvefen.UI.View.Home", telefono.Start());
            }
            string pantalla = null;
            foreach (string comando in comandos)
                Assert.DoesNotContain("error:", pantalla = telefono.Execute(comando));
            return pantalla;
        }

        private string AlConstructor()
        {
            // The path is hot drinks, then Espresso, then the first drink, then app-bar button 1,
            // which opens the builder.
            return Pulsa("tap btnBebidasCalientes", "tap btnEspresso", "tap listBebida[0]", "appbar 1");
        }

        [Fact]
        public void J12_CategoriaListadoYDetalleConSuImagen()
        {
            Assert.Contains("txtTitulo (TextBlock): \"Bebidas calientes\"", Pulsa("tap btnBebidasCalientes"));
            string listado = Pulsa("tap btnEspresso");
            // The Espresso category lists two drinks, and index 1 is Caramel Macchiato.
            Assert.Contains("listBebida (ListBox): 2 items", listado);
            Assert.Contains("[1] \"Caramel Macchiato\"", listado);

            Assert.Contains("lblNombre (TextBlock): \"Caramel Macchiato\"", Pulsa("tap listBebida[1]"));
            // Tapping the thumbnail shows the full image and hides the app bar. Tapping the image
            // closes it again.
            string imagen = Pulsa("tap imgthumbnail");
            Assert.Contains("app bar: hidden", imagen);
            Assert.Contains("imgImagen (Image): image /Images/Bebidas/caramel_macchiato.png", imagen);
            Assert.DoesNotContain("ContentImage", Pulsa("tap ContentImage"));
            Assert.Contains("lblTitulo (TextBlock): \"BEBIDA Caliente\"", Pulsa("back"));
            // The cold-drink path must navigate to Listado with the bebida and fitro query values
            // printed here.
            Assert.Contains("Listado.xaml?bebida=Fria&fitro=Espresso frío", Pulsa("back", "back", "tap btnBebidasFrias", "tap btnEspressoFrio"));
        }

        [Fact]
        public void J13_FavoritoDesdeElDetalleYQuitarlo()
        {
            Pulsa("tap btnBebidasCalientes", "tap btnChocolate", "tap listBebida[0]");
            // App-bar button 0 saves the drink, and its label changes to the remove action.
            Assert.Contains("[0] eliminar de mis bebidas", Pulsa("appbar 0"));
            DetalleConstructor guardada = App.FavoritosViewModel.FavoritoConstructor.Single();
            // The saved drink gets owner "Yo", the favourite flag and Id 1.
            Assert.Equal(new object[] { "Chocolate Clásico", "Yo", true, 1 }, new object[] { guardada.Nombre, guardada.Propietario, guardada.IsFavorito, guardada.Id });

            // Reopening the drink shows that it is still a favourite, and a second press removes
            // it.
            Assert.Contains("[0] eliminar de mis bebidas", Pulsa("back", "tap listBebida[0]"));
            Assert.Contains("[0] añadir a mis bebidas", Pulsa("appbar 0"));
            Assert.Empty(App.FavoritosViewModel.FavoritoConstructor);
        }

        [Fact]
        public void J14_ConstruirVerElDetalleYGuardarParaUnContacto()
        {
            // The builder starts on the Grande art; choosing size option 1 switches it to Venti.
            Assert.Contains("imgVenti (Image): image /Images/Arte/Grande/caffe_latte.png", AlConstructor());
            Assert.Contains("imgVenti (Image): image /Images/Arte/Venti/caffe_latte.png", Pulsa("select sTamanio 1"));
            Assert.Contains("INFORMACIÓN", Pulsa("select sShots 2", "select sLeche 1", "select sJarabe 2", "select sJarabeShots 1",
                "select sToppings 1", "select sToppingsShots 3", "appbar 0"));
            // App-bar button 2 shows the detail, which must reflect each option chosen above.
            string detalle = Pulsa("appbar 2");
            foreach (string valor in new[] { "lblTamanio (TextBlock): \"Venti\"", "lblShots (TextBlock): \"2\"", "lblLeche (TextBlock): \"Entera\"",
                "lblJarabe (TextBlock): \"Caramelo\"", "lblJarabeShot (TextBlock): \"1\"", "lblToppings (TextBlock): \"Nata\"", "lblToppingsShot (TextBlock): \"3\"" })
                Assert.Contains(valor, detalle);

            // The save form defaults the owner to "Yo". Tapping the owner opens contacts, and
            // option 1 fills in "Carlos Ruiz".
            Assert.Contains("txtPropietario (TextBox): \"Yo\"", Pulsa("back", "appbar 1"));
            Assert.Contains("[1] \"Carlos Ruiz\"", Pulsa("tap txtPropietario"));
            Assert.Contains("txtPropietario (TextBox): \"Carlos Ruiz\"", Pulsa("select contactsList 1"));
            Assert.Contains("page: Ralvefen.UI.View.Bebidas.Listado", Pulsa("type txtNickname Mi latte", "type txtNota Poca espuma", "appbar 0"));

            // An owner other than "Yo" sends the drink to FavoritoConstructorAmigo, so the user's
            // own list stays empty.
            DetalleConstructor amigo = App.FavoritosViewModel.FavoritoConstructorAmigo.Single();
            Assert.Equal(new[] { "Carlos Ruiz", "Mi latte", "Poca espuma", "Venti", "Caramelo", "Nata" },
                new[] { amigo.Propietario, amigo.Nickname, amigo.Notas, amigo.Tamaño, amigo.Jarabe, amigo.Personalizado });
            Assert.Empty(App.FavoritosViewModel.FavoritoConstructor);
        }

        [Fact]
        public void ConstruidaConElPropietarioYoVaALaListaDelUsuarioConIdNuevo()
        {
            AlConstructor();
            // Saves Caffè Latte first, goes back to the list, then builds and saves Caramel
            // Macchiato.
            Pulsa("appbar 1", "appbar 0", "tap listBebida[1]", "appbar 1", "appbar 1", "appbar 0");
            // The newer drink comes first with the next Id: Caramel Macchiato gets 2 and Caffè
            // Latte keeps 1.
            Assert.Equal(new[] { "Caramel Macchiato:2", "Caffè Latte:1" }, App.FavoritosViewModel.FavoritoConstructor.Select(c => c.Nombre + ":" + c.Id));
            Assert.Empty(App.FavoritosViewModel.FavoritoConstructorAmigo);
        }

        [Theory]
        [InlineData("sJarabe", "brdJarabe")]
        [InlineData("sToppings", "brdToppings")]
        public void LosShotsSeDescubrenSoloConJarabeOTopping(string selector, string borde)
        {
            // The shots border is shown at first. Option 3 removes it from the printout and option
            // 2 brings it back.
            Assert.Contains(borde + " (Border)", AlConstructor());
            Assert.DoesNotContain(borde + " (Border)", Pulsa("select " + selector + " 3"));
            Assert.Contains(borde + " (Border)", Pulsa("select " + selector + " 2"));
        }

        [Theory]
        [InlineData("btnCafes", "tap PivotMain[1].[1]", "Guatemala Antigua", "Eliminar de cafes", "Añadir a cafes")]
        [InlineData("btnAlimentos", "tap PivotMain[2].[0]", "Cheesecake de Frambuesa", "Eliminar de Alimentos", "Añadir a Alimentos")]
        public void J15_J16_SeccionesDetalleYFavorito(string seccion, string elegir, string nombre, string quitar, string anadir)
        {
            // Coffees are picked from the second pivot's second item, and foods from the third
            // pivot's first item.
            Assert.Contains("lblNombre (TextBlock): \"" + nombre + "\"", Pulsa("tap " + seccion, elegir));
            Assert.Contains("[0] " + quitar, Pulsa("appbar 0"));
            Assert.Equal(nombre, seccion == "btnCafes" ? App.FavoritosViewModel.FavoritoCafes.Single().nombre : App.FavoritosViewModel.FavoritoComidas.Single().nombre);
            Assert.Contains("[0] Eliminar", Pulsa("back", elegir));
            Assert.Contains("[0] " + anadir, Pulsa("appbar 0"));
            // Cast is needed to join the two lists, whose element types differ, into one emptiness
            // check.
            Assert.Empty(App.FavoritosViewModel.FavoritoCafes.Cast<object>().Concat(App.FavoritosViewModel.FavoritoComidas));
        }

        [Fact]
        public void J17_LosFavoritosSeGuardanEntreArranquesSeEnvianYSeComparten()
        {
            // Saves Chai Tea Latte, turns Twitter on, then restarts the app fully: the phone is
            // disposed and nulled, and Reiniciar runs.
            Pulsa("tap btnBebidasCalientes", "tap btnTe", "tap listBebida[0]", "appbar 0");
            App.Settings["Twitter"] = true;
            telefono.Dispose();
            telefono = null;
            Reiniciar();

            // The favourite is still listed after the restart, so it was read back from the store.
            Assert.Contains("[0] \"Chai Tea Latte\"", Pulsa("tap btnFavoritos"));
            Assert.Contains("[0] correo, [1] compartir, [2] detalle", Pulsa("tap listFavoritos[0]"));
            Assert.Contains("body: Acabo de guardar mi bebida Chai Tea Latte", Pulsa("appbar 0"));
            Assert.Contains("lblTamanio (TextBlock): \"Grande\"", Pulsa("appbar 2"));
            // The message is URL-encoded into the tweet link, with spaces as %20 and "&" as %26.
            Assert.Contains("shown: browser: https://twitter.com/intent/tweet?text=Te%20comparto%20mi%20bebida%20de%20Ralvefen%3A%20Para%20ti%20%26%20tu",
                Pulsa("back", "appbar 1", "type txtMensaje Para ti & tu", "appbar 0"));
        }

        /// <summary>
        /// A null leaves that setting absent. Share shows when either network is true and hides
        /// when both are absent or false.
        /// </summary>
        [Theory]
        [InlineData(null, null, false)]
        [InlineData(null, true, true)]
        [InlineData(true, false, true)]
        [InlineData(false, false, false)]
        public void CompartirApareceConCualquierRedActivada(bool? facebook, bool? twitter, bool compartir)
        {
            // The favourite is placed directly in settings, so the test needs no build steps.
            App.Settings["listFavoritoConstructor"] = new ObservableCollection<DetalleConstructor> { new DetalleConstructor { Nombre = "Caffè Latte", Propietario = "Yo", Id = 1 } };
            if (facebook != null)
                App.Settings["Facebook"] = facebook;
            if (twitter != null)
                App.Settings["Twitter"] = twitter;
            Assert.Equal(compartir, Pulsa("tap btnFavoritos", "tap listFavoritos[0]").Contains("compartir"));
        }
    }
}
