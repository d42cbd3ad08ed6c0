/*
 * Fetches lists of model objects (drinks, coffees, foods, shops, users, versions) from an XML web
 * service and hands each list to a caller's callback. For the four catalog types, BeginWebRequest
 * first checks a per-type version number in the application settings: when the stored number is at
 * least the compiled Parser version, it reads a saved copy of the XML from isolated storage,
 * parses it, and calls back at once. Otherwise it starts a download, and AsyncCallBackParser
 * parses the reply through Parser. It then writes the raw XML and the new version for those four
 * types, and calls back with the data and outcome flags. The handler reaches the completion method
 * inside a ServiceWebRequestState passed as the download's user token.
 */
using System;
using System.Collections.Generic;
using Ralvefen.UI.Model;
using System.Xml.Linq;
using System.Net;
using System.Linq;
using System.IO;
using System.Collections;
using Ralvefen.UI.Data.Parser;
using System.IO.IsolatedStorage;
using Version = Ralvefen.UI.Model.Version;

namespace Ralvefen.UI.Data
{
    public class ServiceRequest
    {
        /// <summary>
        /// Replaced on every BeginWebRequest call. The completion handler works on the sender it
        /// receives rather than on this field, so overlapping calls each finish with their own
        /// client.
        /// </summary>
        WebClientServices _client = null;
        /// <summary>
        /// Supplies a number from 0 to 999 that is appended as a query string, so repeated requests
        /// for one service differ in URL, e.g. "service?427".
        /// </summary>
        Random aleatorioCache = new Random();
        int limiteAleatorio = 1000;

        /// <summary>
        /// Posteriormente Proceso asincrono que inicia ejecutando la llamada.
        /// </summary>
        /// <param name="service">webservice</param>
        /// <param name="handler">proceso de retorno</param>
        public void BeginWebRequest<T>(string service, ServiceRequestEventHandler<List<T>> handler)
            where T : class, new()
        {
            // Becomes true only when cached data was parsed and delivered; it is what stops the
            // download below from also running.
            bool cerrarAccion = false;
            // Carries the handler to AsyncCallBackParser through the download's UserState; the
            // cached path invokes it directly instead.
            ServiceWebRequestState<T> state = new ServiceWebRequestState<T>();
            state.AsyncCallback = handler;
            _client = new WebClientServices();
            string url = string.Empty;
            // Holds one stored version per catalog type under keys such as "version_bebidas",
            // written only after a successful download.
            IsolatedStorageSettings baseSettings = IsolatedStorageSettings.ApplicationSettings;

            // Vemos si tenemos datos guardados, en caso afirmativo no lanzamos la peticion
            if (typeof(T) == typeof(Bebida))
            {
                // The key exists only after a download was parsed and saved, which also means the
                // matching file was written first.
                if (baseSettings.Contains("version_bebidas"))
                {
                    int version_bebidas = Convert.ToInt32(baseSettings["version_bebidas"]);
                    // The cache is used when the compiled version is not newer than the stored
                    // one: compiled 3 with stored 3 reads the file, compiled 3 with stored 2 falls
                    // through to a download.
                    if (Ralvefen.UI.Data.Parser.Bebidas.version <= version_bebidas)
                    {
                        ServiceEventArgs<List<T>> result = new ServiceEventArgs<List<T>>();
                        // The file name must match the one used by saveXML in AsyncCallBackParser
                        // for the same type, or the cached path would read a different file.
                        string xml = loadXML("bebidas.txt");
                        if (xml != null)
                        {
                            IList list = Parser(xml, Helper.Accion.Bebidas);
                            // Parser returns a List<Bebida> for this action and T is Bebida here,
                            // so the cast yields the list; a mismatched action would yield null
                            // instead.
                            result.Data = list as List<T>;
                            // On this path the callback runs synchronously, before BeginWebRequest
                            // returns, unlike the download path where it runs on completion.
                            state.AsyncCallback.Invoke(result);
                            cerrarAccion = true;
                        }
                    }
                }
            }
            else if (typeof(T) == typeof(Cafe))
            {
                if (baseSettings.Contains("version_cafes"))
                {
                    int version_cafes = Convert.ToInt32(baseSettings["version_cafes"]);
                    if (Ralvefen.UI.Data.Parser.Cafes.version <= version_cafes)
                    {
                        ServiceEventArgs<List<T>> result = new ServiceEventArgs<List<T>>();
                        string xml = loadXML("cafes.txt");
                        if (xml != null)
                        {
                            IList list = Parser(xml, Helper.Accion.Cafe);
                            result.Data = list as List<T>;
                            state.AsyncCallback.Invoke(result);
                            cerrarAccion = true;
                        }
                    }
                }
            }
            else if (typeof(T) == typeof(Comida))
            {
                if (baseSettings.Contains("version_comidas"))
                {
                    int version_comidas = Convert.ToInt32(baseSettings["version_comidas"]);
                    if (Ralvefen.UI.Data.Parser.Comidas.version <= version_comidas)
                    {
                        ServiceEventArgs<List<T>> result = new ServiceEventArgs<List<T>>();
                        string xml = loadXML("comidas.txt");
                        if (xml != null)
                        {
                            IList list = Parser(xml, Helper.Accion.Comida);
                            result.Data = list as List<T>;
                            state.AsyncCallback.Invoke(result);
                            cerrarAccion = true;
                        }
                    }
                }
            }
            else if (typeof(T) == typeof(Tienda))
            {
                if (baseSettings.Contains("version_tiendas"))
                {
                    int version_tiendas = Convert.ToInt32(baseSettings["version_tiendas"]);
                    if (Ralvefen.UI.Data.Parser.Tiendas.version <= version_tiendas)
                    {
                        ServiceEventArgs<List<T>> result = new ServiceEventArgs<List<T>>();
                        string xml = loadXML("tiendas.txt");
                        if (xml != null)
                        {
                            IList list = Parser(xml, Helper.Accion.Tiendas);
                            result.Data = list as List<T>;
                            state.AsyncCallback.Invoke(result);
                            cerrarAccion = true;
                        }
                    }
                }
            }

            // Usuario and Version requests, and any type without a cache branch, always reach this
            // download.
            if(!cerrarAccion)
            {
                // The lambda fixes T for the completion call and casts the sender, so the handler
                // stops and parses against the client that raised the event.
                _client.DownloadStringCompleted += (o, e) => AsyncCallBackParser<T>((WebClientServices)o, e);
                url = String.Format("{0}?{1}", service, aleatorioCache.Next(limiteAleatorio));
                // The state object given here comes back as e.UserState in AsyncCallBackParser;
                // without it the handler could not be found.
                _client.DownloadStringAsync(new Uri(url, UriKind.RelativeOrAbsolute), state);
            }
            
        }

        /// <summary>
        /// Turns one finished download into a ServiceEventArgs: parsed data plus ErrorParser,
        /// ErrorInMakingRequest and TimeOut flags. Every branch falls through to the single
        /// callback at the end, so the caller hears about successes and failures alike.
        /// </summary>
        void AsyncCallBackParser<T>(WebClientServices client, System.Net.DownloadStringCompletedEventArgs e) where T : class, new()
        {
            IsolatedStorageSettings baseSettings = IsolatedStorageSettings.ApplicationSettings;
            // Relies on the user token being the ServiceWebRequestState<T> built in
            // BeginWebRequest for the same T.
            ServiceWebRequestState<T> state = e.UserState as ServiceWebRequestState<T>;
            ServiceEventArgs<List<T>> result = new ServiceEventArgs<List<T>>();
            bool error = false;
            bool timeout = false;

            // This is set before any result is checked, so the timer of the client that completed
            // is stopped whichever branch follows.
            client._stopTimer = true;
            // A cancelled download is reported to the caller as TimeOut, not as a network error.
            if (!e.Cancelled)
            {
                if (e.Error == null)
                {
                    try
                    {
                        // Users and versions are parsed but never written to storage, so they are
                        // fetched fresh on every request.
                        if (typeof(T) == typeof(Usuario))
                        {
                            IList list = Parser(e.Result , Helper.Accion.Usuario);
                            result.Data = list as List<T>;
                        }

                        if (typeof(T) == typeof(Bebida))
                        {
                            // The feed is parsed before the file and the stored version are written,
                            // so a feed that does not parse is never kept for later calls.
                            IList list = Parser(e.Result, Helper.Accion.Bebidas);
                            result.Data = list as List<T>;
                            // Overwrites any earlier copy; the file is what the cached path in
                            // BeginWebRequest reads back.
                            saveXML("bebidas.txt", e.Result);
                            // Add is used only for a missing key; an existing entry is overwritten
                            // through the indexer instead.
                            if (!baseSettings.Contains("version_bebidas"))
                            {
                                baseSettings.Add("version_bebidas", Ralvefen.UI.Data.Parser.Bebidas.version);
                            }
                            else
                            {
                                // The stored number is the compiled Parser version, not a value
                                // read from the feed, so the cache stays valid until that constant
                                // is raised.
                                baseSettings["version_bebidas"] = Ralvefen.UI.Data.Parser.Bebidas.version;
                            }
                            // Writes the settings to storage now, so the version is there for the
                            // next BeginWebRequest.
                            baseSettings.Save();
                        }
                        else if (typeof(T) == typeof(Cafe))
                        {
                            IList list = Parser(e.Result, Helper.Accion.Cafe);
                            result.Data = list as List<T>;
                            saveXML("cafes.txt", e.Result);
                            if (!baseSettings.Contains("version_cafes"))
                            {
                                baseSettings.Add("version_cafes", Ralvefen.UI.Data.Parser.Cafes.version);
                            }
                            else
                            {
                                baseSettings["version_cafes"] = Ralvefen.UI.Data.Parser.Cafes.version;
                            }
                            baseSettings.Save();
                        }
                        else if (typeof(T) == typeof(Comida))
                        {
                            IList list = Parser(e.Result, Helper.Accion.Comida);
                            result.Data = list as List<T>;
                            saveXML("comidas.txt", e.Result);
                            if (!baseSettings.Contains("version_comidas"))
                            {
                                baseSettings.Add("version_comidas", Ralvefen.UI.Data.Parser.Comidas.version);
                            }
                            else
                            {
                                baseSettings["version_comidas"] = Ralvefen.UI.Data.Parser.Comidas.version;
                            }
                            baseSettings.Save();
                        }
                        else if (typeof(T) == typeof(Tienda))
                        {
                            IList list = Parser(e.Result, Helper.Accion.Tiendas);
                            result.Data = list as List<T>;
                            saveXML("tiendas.txt", e.Result);
                            if (!baseSettings.Contains("version_tiendas"))
                            {
                                baseSettings.Add("version_tiendas", Ralvefen.UI.Data.Parser.Tiendas.version);
                            }
                            else
                            {
                                baseSettings["version_tiendas"] = Ralvefen.UI.Data.Parser.Tiendas.version;
                            }
                            baseSettings.Save();
                        }
                        else if (typeof(T) == typeof(Version))
                        {
                            // For a T that matches none of these branches, Data is left unset
                            // while no error flag is raised.
                            IList list = Parser(e.Result, Helper.Accion.Version);
                            result.Data = list as List<T>;
                        }

                        
                    }
                    catch (Exception ex)
                    {
                        // Covers failures in Parser and in saving. If parsing threw, Data stays
                        // unset; if saveXML or the settings threw afterwards, Data is already
                        // filled and ErrorParser is still true.
                        result.ErrorParser = true;
                        Helper.Log.EscribeLog(String.Format("Error de parseo >>>>{0}", ex.Message));   
                    }
                }
                else
                {
                    // Network failure: no parsing is attempted and Data stays unset.
                    error = true;
                    Ralvefen.UI.Helper.Log.EscribeLog(String.Format("Error de red {0}", e.Error.Message));
                }
            }
            else
            {
                timeout = true;
                Helper.Log.EscribeLog("TIMEOUT");
            }
            // ErrorParser was set inside the try; these two flags are filled on every path, false
            // when their case did not occur.
            result.ErrorInMakingRequest = error;
            result.TimeOut = timeout;
            state.AsyncCallback.Invoke(result);
        }

        /// <summary>
        /// Builds a typed list from an XML string for one action and returns it as IList.
        /// XDocument.Parse throws on malformed XML, and each query is run by ToList inside this
        /// method, so conversion errors also surface here and reach the caller's catch. An action
        /// with no case returns null.
        /// </summary>
        private IList Parser(string xml, Helper.Accion accion)
        {
            IList lst = null;
            var listaBebidaServicio = new List<Bebida>();
            var listaCafeServicio = new List<Cafe>();
            var listaComidaServicio = new List<Comida>();
            var listaTiendaServicio = new List<Tienda>();
            var listaVersionServicio = new List<Version>();
            var listaUsuarioServicio = new List<Usuario>();


            // A single parse serves all cases; only the case selected by accion reads from it.
            XDocument xmlElements = XDocument.Parse(xml);

            switch (accion)
            {
                case Helper.Accion.Usuario:
                    // The explicit int and double conversions throw when estrellas1 or saldo is
                    // missing or not numeric, failing the whole parse; the string casts just give
                    // null.
                    var user = from c in xmlElements.Descendants("usuario") select new Usuario
                    {
                        Cumple = (string)c.Element("birthDate"),
                        NumeroTarjeta = (string)c.Element("cardNumber"), 
                        Estrellas = (int)c.Element("estrellas1"),
                        Saldo = (double)c.Element("saldo"),
                        FechaRegistro = (string)c.Element("startDate")
                    };
                    if (user != null)
                    {
                        listaUsuarioServicio.AddRange(user.ToList());
                    }
                    lst = listaUsuarioServicio;
                    break;

                case Helper.Accion.Cafe:
                    // Coffees missing any text field, or having no sabor or no imagen, are dropped
                    // silently rather than failing the parse.
                    var listcafes = from c in xmlElements.Descendants("cafe")
                                   where (!string.IsNullOrEmpty((string)c.Element("nombre")) &&
                                        !string.IsNullOrEmpty((string)c.Element("descripcion")) &&
                                        !string.IsNullOrEmpty((string)c.Element("disponibilidad")) &&
                                        !string.IsNullOrEmpty((string)c.Element("perfil")) &&
                                        !string.IsNullOrEmpty((string)c.Element("forma")) &&
                                        !string.IsNullOrEmpty((string)c.Element("imagenprincipal")) &&
                                        !Object.Equals(c.Elements("sabores").Elements("sabor").Count(), 0) &&
                                        !Object.Equals(c.Elements("imagenes").Elements("imagen").Count(), 0))
                                   select new Cafe
                                   {
                                       nombre = (string)c.Element("nombre"),
                                       descripcion = (string)c.Element("descripcion"),
                                       disponibilidad = (string)c.Element("disponibilidad"),
                                       perfil = (string)c.Element("perfil"),
                                       forma = (string)c.Element("forma"),
                                       imagenprincipal = (string)c.Element("imagenprincipal"),
                                       sabores = ObtenerSaboresCafe(c),
                                       imagenes = ObtenImagenesCafe(c),
                                       saboresDesc = ObtenerSaboresCafeDesc(c),
                                       imagen = c.Elements("imagenes").Elements("imagen").First().Value
                                   };


                    if (listcafes != null)
                    {
                        listaCafeServicio.AddRange(listcafes.ToList());
                    }

                    lst = listaCafeServicio;
                    break;

                case Helper.Accion.Comida:
                    // Foods need all six text fields to be non-empty; others are skipped.
                    var listcomidas = from c in xmlElements.Descendants("comida")
                                       where (
                                            !string.IsNullOrEmpty((string)c.Element("nombre")) &&
                                            !string.IsNullOrEmpty((string)c.Element("descripcion")) &&
                                            !string.IsNullOrEmpty((string)c.Element("descripcioncorta")) &&
                                            !string.IsNullOrEmpty((string)c.Element("disponibilidad")) &&
                                            !string.IsNullOrEmpty((string)c.Element("categoria")) &&
                                            !string.IsNullOrEmpty((string)c.Element("imagen"))
                                        )
                                       select new Comida
                                       {
                                           nombre = (string)c.Element("nombre"),
                                           descripcion = (string)c.Element("descripcion"),
                                           descripcioncorta = (string)c.Element("descripcioncorta"),
                                           disponibilidad = (string)c.Element("disponibilidad"),
                                           categoria = (string)c.Element("categoria"),
                                           imagen = (string)c.Element("imagen")
                                       };

                    if (listcomidas != null)
                    {
                        listaComidaServicio.AddRange(listcomidas.ToList());
                    }
                    lst = listaComidaServicio;
                    break;

                case Helper.Accion.Bebidas:
                    // Drinks need all nine text fields to be non-empty; the rest of the feed is
                    // still kept.
                    var listbebidas = from c in xmlElements.Descendants("bebida")
                                      where (
                                            !string.IsNullOrEmpty((string)c.Element("nombre")) &&
                                            !string.IsNullOrEmpty((string)c.Element("descripcion")) &&
                                            !string.IsNullOrEmpty((string)c.Element("descripcioncorta")) &&
                                            !string.IsNullOrEmpty((string)c.Element("disponibilidad")) &&
                                            !string.IsNullOrEmpty((string)c.Element("temperatura")) &&
                                            !string.IsNullOrEmpty((string)c.Element("categoria")) &&
                                            !string.IsNullOrEmpty((string)c.Element("subcategoria")) &&
                                            !string.IsNullOrEmpty((string)c.Element("marcadobebida")) &&
                                            !string.IsNullOrEmpty((string)c.Element("imagen"))
                                        )
                                      select new Bebida
                                       {
                                           nombre = (string)c.Element("nombre"),
                                           descripcion = (string)c.Element("descripcion"),
                                           descripcioncorta = (string)c.Element("descripcioncorta"),
                                           disponibilidad = (string)c.Element("disponibilidad"),
                                           temperatura = (string)c.Element("temperatura"),
                                           categoria = (string)c.Element("categoria"),
                                           subcategoria = (string)c.Element("subcategoria"),
                                           marcadobebida = (string)c.Element("marcadobebida"),
                                           imagen = (string)c.Element("imagen")
                                       };

                    if (listbebidas != null)
                    {
                        listaBebidaServicio.AddRange(listbebidas.ToList());
                    }
                    lst = listaBebidaServicio;
                    break;

                case Helper.Accion.Tiendas:
                    // The filter only checks that latitud and longitud are non-empty. The double
                    // conversion below uses the XML number format, so "40.4168" converts but
                    // "40,4168" throws and fails the whole list.
                    var listtiendas = from c in xmlElements.Descendants("tienda")
                                      where (!string.IsNullOrEmpty((string)c.Element("nombre")) &&
                                        !string.IsNullOrEmpty((string)c.Element("direccion")) &&
                                        !string.IsNullOrEmpty((string)c.Element("codigopostal")) &&
                                        !string.IsNullOrEmpty((string)c.Element("ciudad")) &&
                                        !string.IsNullOrEmpty((string)c.Element("provincia")) &&
                                        !string.IsNullOrEmpty((string)c.Element("zona")) &&
                                        !string.IsNullOrEmpty((string)c.Element("latitud")) &&
                                        !string.IsNullOrEmpty((string)c.Element("longitud")) &&
                                        !Object.Equals(c.Elements("servicios").Elements("servicio").Count(), 0) &&
                                        !Object.Equals(c.Elements("horario").Elements("dia").Count(), 0))
                                      select new Tienda
                                      {
                                          nombre = (string)c.Element("nombre"),
                                          direccion = (string)c.Element("direccion"),
                                          codigopostal = (string)c.Element("codigopostal"),
                                          ciudad = (string)c.Element("ciudad"),
                                          provincia = (string)c.Element("provincia"),
                                          zona = (string)c.Element("zona"),
                                          latitud = (double)c.Element("latitud"),
                                          longitud = (double)c.Element("longitud"),
                                          servicios = ObtenerServicios(c),
                                          horario = ObtenerHorarios(c),
                                      };


                    if (listtiendas != null)
                    {
                        listaTiendaServicio.AddRange(listtiendas.ToList());
                    }
                    
                    lst = listaTiendaServicio;
                    break;

                case Helper.Accion.Version:
                    // Each seccion becomes a Version whose version stays a string, with no numeric
                    // conversion here.
                    var versionList = from c in xmlElements.Descendants("seccion")
                                      where (!string.IsNullOrEmpty((string)c.Element("nombre")) &&
                                        !string.IsNullOrEmpty((string)c.Element("version")) &&
                                        !string.IsNullOrEmpty((string)c.Element("fichero")))
                                      select new Version
                                      {
                                          nombre = (string)c.Element("nombre"),
                                          version = (string)c.Element("version"),
                                          fichero = (string)c.Element("fichero")
                                      };


                    if (versionList != null)
                    {
                        listaVersionServicio.AddRange(versionList.ToList());
                    }

                    lst = listaVersionServicio;
                    break;
            }

            // Holds the list of the matched case, possibly empty when every element was filtered
            // out.
            return lst;
        }

        /// <summary>
        /// Obtenemos los sabores de un cafe
        /// </summary>
        private List<string> ObtenerSaboresCafe(XElement c)
        {
            var sabores = new List<string>();
            // Keeps flavours in document order, including empty sabor elements.
            foreach (var sabor in c.Elements("sabores").Elements("sabor"))
            {
                // This takes the element's text, with escapes and CDATA resolved.
                sabores.Add(sabor.Value);
            }
            return sabores;
        }

        /// <summary>
        /// Obtenemos las imagenes de un cafe
        /// </summary>
        private List<string> ObtenImagenesCafe(XElement c)
        {
            var imagenes = new List<string>();
            foreach (var imagen in c.Elements("imagenes").Elements("imagen"))
            {
                // Used for the coffee's image list; the first entry is also copied to the single
                // imagen field above.
                imagenes.Add(imagen.Value);
            }
            return imagenes;
        }

        /// <summary>
        /// Joins the flavour names into one phrase. With a, b, c it gives "a, b y c": the first
        /// gets a comma, the next to last a space, and the last "y " in front. With a and b it
        /// gives "a y b", and with one flavour "a". Flavours are counted first because the
        /// separator depends on the position from the end.
        /// </summary>
        private string ObtenerSaboresCafeDesc(XElement c)
        {
            string saboresDesc = string.Empty;
            // Counted up front because each separator depends on how far the flavour is from the
            // end.
            int numerosabores = c.Elements("sabores").Elements("sabor").Count();
            int contador = 1;
            foreach (var sabor in c.Elements("sabores").Elements("sabor"))
            {
                if (contador == numerosabores)
                {
                    saboresDesc = saboresDesc + String.Format(numerosabores == 1 ? "{0}" : "y {0}", sabor.Value);     
                }
                else if (numerosabores >= 3 && numerosabores - 1 != contador)
                {
                    saboresDesc = saboresDesc + String.Format("{0}, ", sabor.Value);
                }
                else
                {
                    saboresDesc = saboresDesc + String.Format("{0} ", sabor.Value);
                }
                contador++;
            }
            return saboresDesc;
        }

        
        /// <summary>
        /// Obtenemos los servicios de una tienda
        /// </summary>
        private List<string> ObtenerServicios(XElement c)
        {
            var servicios = new List<string>();
            // Copies each servicio text in order; the shop filter has already required at least
            // one.
            foreach (var servicio in c.Elements("servicios").Elements("servicio"))
            {
                servicios.Add(servicio.Value);
            }
            return servicios;
        }

        /// <summary>
        /// Obtenemos los horarios de una tienda
        /// </summary>
        private List<Dia> ObtenerHorarios(XElement c)
        {
            var dias = new List<Dia>();
            // Only the presence of dia elements is checked upstream, so a day's nombre, horainicio
            // or horafin can be null here.
            foreach (var dia in c.Elements("horario").Elements("dia"))
            {
                dias.Add(new Dia
                {
                    nombre = (string)dia.Element("nombre"),
                    horainicio = (string)dia.Element("horainicio"),
                    horafin = (string)dia.Element("horafin")
                });
            }
            return dias;
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. WriteLine adds a trailing newline, which
        /// XDocument.Parse accepts as whitespace when the file is read back.
        /// </summary>
        private void saveXML(string fileName, string xml)
        {
            IsolatedStorageFile ifileTexto = IsolatedStorageFile.GetUserStoreForApplication();
            StreamWriter writer = new StreamWriter(new IsolatedStorageFileStream(fileName, FileMode.Create, ifileTexto));
            writer.WriteLine(xml);
            writer.Close();
        }

        /// <summary>
        /// Reads the whole file back as one string. FileMode.Open needs the file to exist;
        /// BeginWebRequest calls this only once the version key is present, and that key is written
        /// after saveXML in the same branch.
        /// </summary>
        public string loadXML(string fileName)
        {
            IsolatedStorageFile ifileTexto = IsolatedStorageFile.GetUserStoreForApplication();
            StreamReader reader = new StreamReader(new IsolatedStorageFileStream(fileName, System.IO.FileMode.Open, ifileTexto));
            string xml = reader.ReadToEnd();
            reader.Close();

            return xml;
        }
    }
}
