/*
 * Keeps the user's favorite Cafe, Comida, Bebida and Tienda items, plus two lists of
 * DetalleConstructor entries split by owner, as observable collections for binding. It keeps them
 * in step with the App.Settings store and with the isFavorito flags on the catalog lists and on
 * the selected tiles of App.ViewModel. CargaFavoritos points each collection at the list found in
 * settings, AgregaFavorito inserts at the front of the stored list and rebinds the property to it,
 * and EliminaFavorito clears the flags and removes the entry from the property's collection. Once
 * loaded or added to, a property and its stored list are the same object, so removals reach the
 * store only after that sharing exists, which means CargaFavoritos should run before
 * EliminaFavorito. The Accion argument picks the list, and the value passed must be of that list's
 * model type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Collections.ObjectModel;
using Ralvefen.UI.Model;
using Ralvefen.UI.Data.Parser;
using Ralvefen.UI.Helper;

namespace Ralvefen.UI.ViewModel
{
    /// <summary>
    /// Holds six collections exposed as notifying properties, mirroring the settings keys
    /// listFavoritoCafes, listFavoritoComidas, listFavoritoBebidas, listFavoritoTiendas,
    /// listFavoritoConstructor and listFavoritoConstructorAmigos.
    /// </summary>
    public class FavoritosViewModel : ViewModelBase
    {
        /// <summary>
        /// Each backing field holds the instance last assigned through its property, which after
        /// CargaFavoritos or AgregaFavorito is the same object kept in App.Settings.
        /// </summary>
        private ObservableCollection<Cafe> _favoritoCafes;
        
        private ObservableCollection<Comida> _favoritoComidas;

        private ObservableCollection<Bebida> _favoritoBebidas;

        private ObservableCollection<Tienda> _favoritoTienda;

        /// <summary>
        /// DetalleConstructor entries whose Propietario is exactly "Yo" land here.
        /// </summary>
        private ObservableCollection<DetalleConstructor> _favoritoConstructor;

        /// <summary>
        /// DetalleConstructor entries with any other Propietario land here.
        /// </summary>
        private ObservableCollection<DetalleConstructor> _favoritoConstructorAmigo;

        /// <summary>
        /// The setter stores and notifies only when the new collection is a different object, so
        /// reassigning the same collection, as AgregaFavorito does after inserting into it, raises
        /// no property change; the collection's own change event reports the insert.
        /// </summary>
        public ObservableCollection<Tienda> FavoritoTiendas
        {
            get
            {
                return _favoritoTienda;
            }
            set
            {
                if (value != _favoritoTienda)
                {
                    _favoritoTienda = value;
                    NotifyPropertyChanged("FavoritoTiendas");
                }
            }
        }

        public ObservableCollection<Bebida> FavoritoBebidas
        {
            get
            {
                return _favoritoBebidas;
            }
            set
            {
                if (value != _favoritoBebidas)
                {
                    _favoritoBebidas = value;
                    NotifyPropertyChanged("FavoritoBebidas");
                }
            }
        }

        public ObservableCollection<Cafe> FavoritoCafes
        {
            get
            {
                return _favoritoCafes;
            }
            set
            {
                if (value != _favoritoCafes)
                {
                    _favoritoCafes = value;
                    NotifyPropertyChanged("FavoritoCafes");
                }
            }
        }

        public ObservableCollection<Comida> FavoritoComidas
        {
            get
            {
                return _favoritoComidas;
            }
            set
            {
                if (value != _favoritoComidas)
                {
                    _favoritoComidas = value;
                    NotifyPropertyChanged("FavoritoComidas");
                }
            }
        }

        public ObservableCollection<DetalleConstructor> FavoritoConstructor
        {
            get
            {
                return _favoritoConstructor;
            }
            set
            {
                if (value != _favoritoConstructor)
                {
                    _favoritoConstructor = value;
                    NotifyPropertyChanged("FavoritoConstructor");
                }
            }
        }

        public ObservableCollection<DetalleConstructor> FavoritoConstructorAmigo
        {
            get
            {
                return _favoritoConstructorAmigo;
            }
            set
            {
                if (value != _favoritoConstructorAmigo)
                {
                    _favoritoConstructorAmigo = value;
                    NotifyPropertyChanged("FavoritoConstructorAmigo");
                }
            }
        }

        /// <summary>
        /// Starts every list empty so bindings and the Contains checks in AgregaFavorito never meet
        /// null before CargaFavoritos runs.
        /// </summary>
        public FavoritosViewModel()
        {
            FavoritoCafes = new ObservableCollection<Cafe>();
            FavoritoComidas = new ObservableCollection<Comida>();
            FavoritoBebidas = new ObservableCollection<Bebida>();
            FavoritoTiendas = new ObservableCollection<Tienda>();
            FavoritoConstructor = new ObservableCollection<DetalleConstructor>();
            FavoritoConstructorAmigo = new ObservableCollection<DetalleConstructor>();
        }

        /// <summary>
        /// Points each property at the object stored under its key, so property and stored list
        /// become one instance; a missing key leaves the current collection untouched. A stored
        /// value of another type makes the cast throw InvalidCastException.
        /// </summary>
        public void CargaFavoritos()
        {
            if (App.Settings.Contains("listFavoritoCafes"))
            {
                ObservableCollection<Cafe> cafes = (ObservableCollection<Cafe>)App.Settings["listFavoritoCafes"];
                FavoritoCafes = cafes;
            }

            if (App.Settings.Contains("listFavoritoComidas"))
            {
                ObservableCollection<Comida> comidas = (ObservableCollection<Comida>)App.Settings["listFavoritoComidas"];
                FavoritoComidas = comidas;
            }

            if (App.Settings.Contains("listFavoritoConstructor"))
            {
                ObservableCollection<DetalleConstructor> constructores = (ObservableCollection<DetalleConstructor>)App.Settings["listFavoritoConstructor"];
                FavoritoConstructor = constructores;
            }

            if (App.Settings.Contains("listFavoritoConstructorAmigos"))
            {
                ObservableCollection<DetalleConstructor> constructorAmigos = (ObservableCollection<DetalleConstructor>)App.Settings["listFavoritoConstructorAmigos"];
                FavoritoConstructorAmigo = constructorAmigos;
            }

            if (App.Settings.Contains("listFavoritoTiendas"))
            {
                ObservableCollection<Tienda> tiendas = (ObservableCollection<Tienda>)App.Settings["listFavoritoTiendas"];
                FavoritoTiendas = tiendas;
            }
        }

        /// <summary>
        /// Marks value as a favorite. It flags the catalog entry with the same name, then puts
        /// value at the front of the stored list chosen by accion and points the property at that
        /// list. Nothing is inserted when the property already Contains value, as judged by the
        /// type's Equals.
        /// </summary>
        public void AgregaFavorito<T>(T value, Accion accion)
        {
            switch (accion)
            {
                case Accion.Cafe:
                    Cafe resCafe = value as Cafe;
                    // SingleOrDefault gives null when no catalog entry has this nombre and throws
                    // if more than one does. resCafe is null when value is not a Cafe, and reading
                    // its nombre then throws.
                    var cafe = Cafes.ListCafes.Where<Cafe>(c => c.nombre.Equals(resCafe.nombre)).SingleOrDefault();
                    if (cafe != null)
                    {
                        cafe.isFavorito = true;
                        // The tile selected in App.ViewModel gets the same flag whenever one is
                        // set.
                        if (App.ViewModel.TileFlipCafeSelected != null)
                        {
                            App.ViewModel.TileFlipCafeSelected.isFavorito = true;
                        }
                    }
                    if (App.Settings.Contains("listFavoritoCafes"))
                    {
                        ObservableCollection<Cafe> cafes = (ObservableCollection<Cafe>)App.Settings["listFavoritoCafes"];
                        // The duplicate check looks at the property, while the insert goes into
                        // the stored list. Both are the same object after CargaFavoritos or an
                        // earlier add, and the assignment below makes them so from here on.
                        if (!FavoritoCafes.Contains(resCafe))
                        {
                            // Index 0 keeps the newest favorite first; adding C to [A, B] gives
                            // [C, A, B].
                            cafes.Insert(0, resCafe);
                            FavoritoCafes = cafes;
                        }
                    }
                    else
                    {
                        // For the first favorite of this kind, a new list is stored under the key
                        // before the insert, and the property then takes that same instance. The
                        // insert casts to ObservableCollection<T>, which works only when T is Cafe
                        // itself, because a generic collection type does not convert between
                        // element types.
                        App.Settings["listFavoritoCafes"] = new ObservableCollection<Cafe>();
                        ((ObservableCollection<T>)App.Settings["listFavoritoCafes"]).Insert(0, value);
                        FavoritoCafes = (ObservableCollection<Cafe>)App.Settings["listFavoritoCafes"];
                    }
                    break;
                case Accion.Comida:
                    Comida resComida = value as Comida;
                    // Same steps as the Cafe case, using Comidas.ListComidas,
                    // TileFlipAlimentosSelected and listFavoritoComidas; T must be Comida for the
                    // first-entry cast.
                    var comida = Comidas.ListComidas.Where<Comida>(c => c.nombre.Equals(resComida.nombre)).SingleOrDefault();
                    if (comida != null)
                    {
                        comida.isFavorito = true;
                        if (App.ViewModel.TileFlipAlimentosSelected != null)
                        {
                            App.ViewModel.TileFlipAlimentosSelected.isFavorito = true;
                        }
                    }
                    if (App.Settings.Contains("listFavoritoComidas"))
                    {
                        ObservableCollection<Comida> comidas = (ObservableCollection<Comida>)App.Settings["listFavoritoComidas"];
                        if (!FavoritoComidas.Contains(resComida))
                        {
                            comidas.Insert(0, resComida);
                            FavoritoComidas = comidas;
                        }
                    }
                    else
                    {
                        App.Settings["listFavoritoComidas"] = new ObservableCollection<Comida>();
                        ((ObservableCollection<T>)App.Settings["listFavoritoComidas"]).Insert(0, value);
                        FavoritoComidas = (ObservableCollection<Comida>)App.Settings["listFavoritoComidas"];
                    }
                    break;
                case Accion.Bebidas:
                    Bebida resBebida = value as Bebida;
                    // Same steps as the Cafe case, using Bebidas.ListBebidas,
                    // TileFlipBebidaSelected and listFavoritoBebidas; T must be Bebida for the
                    // first-entry cast.
                    var bebida = Bebidas.ListBebidas.Where<Bebida>(c => c.nombre.Equals(resBebida.nombre)).SingleOrDefault();
                    if (bebida != null)
                    {
                        bebida.isFavorito = true;
                        if (App.ViewModel.TileFlipBebidaSelected != null)
                        {
                            App.ViewModel.TileFlipBebidaSelected.isFavorito = true;
                        }
                    }
                    if (App.Settings.Contains("listFavoritoBebidas"))
                    {
                        ObservableCollection<Bebida> bebidas = (ObservableCollection<Bebida>)App.Settings["listFavoritoBebidas"];
                        if (!FavoritoBebidas.Contains(resBebida))
                        {
                            bebidas.Insert(0, resBebida);
                            FavoritoBebidas = bebidas;
                        }
                    }
                    else
                    {
                        App.Settings["listFavoritoBebidas"] = new ObservableCollection<Bebida>();
                        ((ObservableCollection<T>)App.Settings["listFavoritoBebidas"]).Insert(0, value);
                        FavoritoBebidas = (ObservableCollection<Bebida>)App.Settings["listFavoritoBebidas"];
                    }
                    break;
                case Accion.Tiendas:
                    Tienda resTienda = value as Tienda;
                    // Same steps as the Cafe case, using Tiendas.ListTiendas,
                    // TileFlipTiendaSelected and listFavoritoTiendas; T must be Tienda for the
                    // first-entry cast.
                    var tienda = Tiendas.ListTiendas.Where<Tienda>(c => c.nombre.Equals(resTienda.nombre)).SingleOrDefault();
                    if (tienda != null)
                    {
                        tienda.isFavorito = true;
                        if (App.ViewModel.TileFlipTiendaSelected != null)
                        {
                            App.ViewModel.TileFlipTiendaSelected.isFavorito = true;
                        }
                    }
                    if (App.Settings.Contains("listFavoritoTiendas"))
                    {
                        ObservableCollection<Tienda> tiendas = (ObservableCollection<Tienda>)App.Settings["listFavoritoTiendas"];
                        if (!FavoritoTiendas.Contains(resTienda))
                        {
                            tiendas.Insert(0, resTienda);
                            FavoritoTiendas = tiendas;
                        }
                    }
                    else
                    {
                        App.Settings["listFavoritoTiendas"] = new ObservableCollection<Tienda>();
                        ((ObservableCollection<T>)App.Settings["listFavoritoTiendas"]).Insert(0, value);
                        FavoritoTiendas = (ObservableCollection<Tienda>)App.Settings["listFavoritoTiendas"];
                    }
                    break;
                case Accion.Constructor:
                    DetalleConstructor resConstructor = value as DetalleConstructor;
                    // Only an entry whose IsFavorito is already true flags the Bebidas catalog
                    // entry whose nombre equals its Nombre; other entries leave the catalog alone.
                    if (resConstructor.IsFavorito)
                    {
                        var bebidaConstruida = Bebidas.ListBebidas.Where<Bebida>(c => c.nombre.Equals(resConstructor.Nombre)).SingleOrDefault();
                        if (bebidaConstruida != null)
                        {
                            bebidaConstruida.isFavorito = true;
                            if (App.ViewModel.TileFlipBebidaSelected != null)
                            {
                                App.ViewModel.TileFlipBebidaSelected.isFavorito = true;
                            }
                        }
                    }
                    // Propietario picks the list: exactly "Yo" goes to the own list, and any other
                    // value goes to the Amigo list. A null Propietario throws here.
                    if (resConstructor.Propietario.Equals("Yo"))
                    {
                        if (App.Settings.Contains("listFavoritoConstructor"))
                        {
                            ObservableCollection<DetalleConstructor> constructor = (ObservableCollection<DetalleConstructor>)App.Settings["listFavoritoConstructor"];
                            // The new Id is one more than the largest Id already stored, so Ids
                            // stay unique within this list even after removals leave gaps. For
                            // example, stored Ids 1, 2 and 5 give 6, and an empty stored list
                            // gives 1. The Id is set only when the object is inserted, so an
                            // entry already stored keeps its Id.
                            if (!FavoritoConstructor.Contains(resConstructor))
                            {
                                resConstructor.Id = constructor.Count.Equals(0) ? 1 : constructor.Select(c => c.Id).Max() + 1;
                                constructor.Insert(0, resConstructor);
                                FavoritoConstructor = constructor;
                            }
                        }
                        else
                        {
                            // The first own entry gets Id 1, matching the numbering used once the
                            // list exists. This path casts to
                            // ObservableCollection<DetalleConstructor>, so it does not depend on
                            // T.
                            resConstructor.Id = 1;
                            App.Settings["listFavoritoConstructor"] = new ObservableCollection<DetalleConstructor>();
                            ((ObservableCollection<DetalleConstructor>)App.Settings["listFavoritoConstructor"]).Insert(0, resConstructor);
                            FavoritoConstructor = (ObservableCollection<DetalleConstructor>)App.Settings["listFavoritoConstructor"];
                        }
                    }
                    else
                    {
                        if (App.Settings.Contains("listFavoritoConstructorAmigos"))
                        {

                            ObservableCollection<DetalleConstructor> constructorAmigo = (ObservableCollection<DetalleConstructor>)App.Settings["listFavoritoConstructorAmigos"];
                            if (!FavoritoConstructorAmigo.Contains(resConstructor))
                            {
                                // The Amigo list numbers its Ids the same way but on its own, so
                                // an own entry and an Amigo entry can both have Id 1.
                                // EliminaFavorito compares Ids only within the list that
                                // Propietario selects.
                                resConstructor.Id = constructorAmigo.Count.Equals(0) ? 1 : constructorAmigo.Select(c => c.Id).Max() + 1;
                                constructorAmigo.Insert(0, resConstructor);
                                FavoritoConstructorAmigo = constructorAmigo;
                            }
                        }
                        else
                        {
                            // Starts the Amigo list at Id 1; here the insert casts to
                            // ObservableCollection<T>, so T must be DetalleConstructor.
                            resConstructor.Id = 1;
                            App.Settings["listFavoritoConstructorAmigos"] = new ObservableCollection<DetalleConstructor>();
                            ((ObservableCollection<T>)App.Settings["listFavoritoConstructorAmigos"]).Insert(0, value);
                            FavoritoConstructorAmigo = (ObservableCollection<DetalleConstructor>)App.Settings["listFavoritoConstructorAmigos"];
                        }

                    }
                    break;
            }
        }

        /// <summary>
        /// Undoes AgregaFavorito by clearing the catalog and selected-tile flags, then removing the
        /// matching entry from the property's collection. Matching is by name for the four catalog
        /// kinds and by Id or Nombre for DetalleConstructor, not by reference, so a different
        /// object with the same name removes the stored one. The stored list changes too only while
        /// the property holds that stored instance.
        /// </summary>
        public void EliminaFavorito<T>(T value, Accion accion)
        {
            switch (accion)
            {
                case Accion.Cafe:
                    Cafe resCafe = value as Cafe;
                    var cafe = Cafes.ListCafes.Where<Cafe>(c => c.nombre.Equals(resCafe.nombre)).SingleOrDefault();
                    if (cafe != null)
                    {
                        cafe.isFavorito = false;
                        if (App.ViewModel.TileFlipCafeSelected != null)
                        {
                            App.ViewModel.TileFlipCafeSelected.isFavorito = false;
                        }
                    }
                    // The key check only confirms that a list was stored; the search runs over
                    // FavoritoCafes, and SingleOrDefault throws if two favorites share the nombre.
                    if (App.Settings.Contains("listFavoritoCafes"))
                    {
                        var cafeFavs = FavoritoCafes.Where(c => c.nombre.Equals(resCafe.nombre)).SingleOrDefault();
                        if (cafeFavs != null)
                        {
                            // Removing from the ObservableCollection raises its collection change,
                            // so bound views update without a property notification.
                            FavoritoCafes.Remove(cafeFavs);
                        }
                    }
                    break;
                case Accion.Comida:
                    Comida resComida = value as Comida;
                    // Same steps as the Cafe case, against Comidas.ListComidas,
                    // TileFlipAlimentosSelected and FavoritoComidas.
                    var comida = Comidas.ListComidas.Where<Comida>(c => c.nombre.Equals(resComida.nombre)).SingleOrDefault();
                    if (comida != null)
                    {
                        comida.isFavorito = false;
                        if (App.ViewModel.TileFlipAlimentosSelected != null)
                        {
                            App.ViewModel.TileFlipAlimentosSelected.isFavorito = false;
                        }
                    }
                    if (App.Settings.Contains("listFavoritoComidas"))
                    {
                        var comidaFavs = FavoritoComidas.Where(c => c.nombre.Equals(resComida.nombre)).SingleOrDefault();
                        if (comidaFavs != null)
                        {
                            FavoritoComidas.Remove(comidaFavs);
                        }
                    }
                    break;
                case Accion.Bebidas:
                    Bebida resBebida = value as Bebida;
                    // Same steps as the Cafe case, against Bebidas.ListBebidas,
                    // TileFlipBebidaSelected and FavoritoBebidas.
                    var bebida = Bebidas.ListBebidas.Where<Bebida>(c => c.nombre.Equals(resBebida.nombre)).SingleOrDefault();
                    if (bebida != null)
                    {
                        bebida.isFavorito = false;
                        if (App.ViewModel.TileFlipBebidaSelected != null)
                        {
                            App.ViewModel.TileFlipBebidaSelected.isFavorito = false;
                        }
                    }
                    if (App.Settings.Contains("listFavoritoBebidas"))
                    {
                        var bebidaFavs = FavoritoBebidas.Where(c => c.nombre.Equals(resBebida.nombre)).SingleOrDefault();
                        if (bebidaFavs != null)
                        {
                            FavoritoBebidas.Remove(bebidaFavs);
                        }
                    }
                    break;
                case Accion.Tiendas:
                    Tienda resTienda = value as Tienda;
                    // Same steps as the Cafe case, against Tiendas.ListTiendas,
                    // TileFlipTiendaSelected and FavoritoTiendas.
                    var tienda = Tiendas.ListTiendas.Where<Tienda>(c => c.nombre.Equals(resTienda.nombre)).SingleOrDefault();
                    if (tienda != null)
                    {
                        tienda.isFavorito = false;
                        if (App.ViewModel.TileFlipTiendaSelected != null)
                        {
                            App.ViewModel.TileFlipTiendaSelected.isFavorito = false;
                        }
                    }
                    if (App.Settings.Contains("listFavoritoTiendas"))
                    {
                        var tiendaFavs = FavoritoTiendas.Where(c => c.nombre.Equals(resTienda.nombre)).SingleOrDefault();
                        if (tiendaFavs != null)
                        {
                            FavoritoTiendas.Remove(tiendaFavs);
                        }
                    }
                    break;
                case Accion.Constructor:
                    DetalleConstructor resConstructor = value as DetalleConstructor;
                    // Mirrors the add path: only an entry with IsFavorito true clears the flag on
                    // the Bebidas catalog entry of the same name.
                    if (resConstructor.IsFavorito)
                    {
                        var bebidaConstruida = Bebidas.ListBebidas.Where<Bebida>(c => c.nombre.Equals(resConstructor.Nombre)).SingleOrDefault();
                        if (bebidaConstruida != null)
                        {
                            bebidaConstruida.isFavorito = false;
                            if (App.ViewModel.TileFlipBebidaSelected != null)
                            {
                                App.ViewModel.TileFlipBebidaSelected.isFavorito = false;
                            }
                        }
                    }
                    if (resConstructor.Propietario.Equals("Yo"))
                    {
                        if (App.Settings.Contains("listFavoritoConstructor"))
                        {
                            // AgregaFavorito hands out Ids starting at 1, so an Id of zero or less
                            // means this object never got one there, and the entry is found by
                            // name instead.
                            if (resConstructor.Id <= 0)
                            {
                                // Only one own entry with this Nombre and IsFavorito true may
                                // exist; two such entries make SingleOrDefault throw.
                                var constructorFavs = FavoritoConstructor.Where(c => c.Nombre.Equals(resConstructor.Nombre) && c.IsFavorito.Equals(true)).SingleOrDefault();
                                if (constructorFavs != null)
                                {
                                    // The name match is looked up again by its Id, and the entry
                                    // holding that Id is the one removed; two entries sharing the
                                    // Id would make SingleOrDefault throw.
                                    var usar = FavoritoConstructor.Where(c => c.Id.Equals(constructorFavs.Id)).SingleOrDefault();
                                    if (usar != null)
                                    {
                                        FavoritoConstructor.Remove(usar);
                                    }
                                }
                            }
                            else
                            {
                                // With an assigned Id the name is ignored, so entries with the
                                // same name stay apart; with Ids 3 and 4 both named X, removing Id
                                // 4 leaves Id 3.
                                var constructorFavs = FavoritoConstructor.Where(c => c.Id.Equals(resConstructor.Id)).SingleOrDefault();
                                if (constructorFavs != null)
                                {
                                    FavoritoConstructor.Remove(constructorFavs);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (App.Settings.Contains("listFavoritoConstructorAmigos"))
                        {
                            // The Amigo list follows the same Id rule, but its name lookup does
                            // not require IsFavorito to be true.
                            if (resConstructor.Id <= 0)
                            {
                                var constructorAmigoFavs = FavoritoConstructorAmigo.Where(c => c.Nombre.Equals(resConstructor.Nombre)).SingleOrDefault();
                                if (constructorAmigoFavs != null)
                                {
                                    FavoritoConstructorAmigo.Remove(constructorAmigoFavs);
                                }
                            }
                            else
                            {
                                // Removal by Id within the Amigo list only, whose numbering is
                                // separate from the own list's.
                                var constructorAmigoFavs = FavoritoConstructorAmigo.Where(c => c.Id.Equals(resConstructor.Id)).SingleOrDefault();
                                if (constructorAmigoFavs != null)
                                {
                                    FavoritoConstructorAmigo.Remove(constructorAmigoFavs);
                                }
                            }
                        }
                        
                    }
                    break;
            }
        }
    }
}
