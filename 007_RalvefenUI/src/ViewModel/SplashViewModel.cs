/*
 * Downloads the application's catalogue data as a strict chain of asynchronous requests: versions,
 * then drinks, then coffees, then foods, then stores. Each callback checks the response for a
 * timeout, a request error and a parse error, in that order, and stores the data in the shared
 * Parser lists. Only then does it start the next request, so the lists fill in a fixed order and
 * LoadCompleted fires only after the stores arrive. A timeout, request error or parse error raises
 * DownloadError and ends the chain. Reintentar clears the lists and starts again from the versions
 * request, and ActualizaEstrellas separately refreshes rewards for a saved login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralvefen.UI.Data;
using Ralvefen.UI.Helper;
using Ralvefen.UI.Model;
using Version = Ralvefen.UI.Model.Version;

namespace Ralvefen.UI.ViewModel
{
    public class SplashViewModel:ViewModelBase
    {
        #region Events

        /// <summary>
        /// Raised with a null sender and null arguments once the last list in the chain has been
        /// stored.
        /// </summary>
        public event EventHandler LoadCompleted;
        /// <summary>
        /// Raised with the ErrorData value passed as the sender, so a subscriber tells the kinds of
        /// failure apart by casting the sender rather than by reading the event arguments.
        /// </summary>
        public event EventHandler DownloadError;

        #endregion

        public SplashViewModel()
        {
            // The chain starts as soon as the view model is constructed, so subscribers should
            // attach to both events before the first callback runs.
            ServiceRequest request = new ServiceRequest();
            request.BeginWebRequest<Version>(RalvefenResource.UrlVersiones, RequestVersiones);    
        }
        
        /// <summary>
        /// A retry clears every list and restarts the whole chain at the versions request.
        /// </summary>
        public void Reintentar()
        {
            BorrarDatos();
            ServiceRequest request = new ServiceRequest();
            request.BeginWebRequest<Version>(RalvefenResource.UrlVersiones, RequestVersiones); 
        }

        /// <summary>
        /// Clears all lists so a retry never mixes old and new data.
        /// </summary>
        private void BorrarDatos()
        {
            // Only the lists are reset here; the per-catalogue version numbers keep their values
            // until the next versions response overwrites them.
            Parser.Bebidas.ListBebidas = null;
            Parser.Cafes.ListCafes = null;
            Parser.Comidas.ListComidas = null;
            Parser.Tiendas.ListTiendas = null;
            Parser.Versiones.ListVersiones = null;
        }

        private void RequestVersiones(ServiceEventArgs<List<Version>> response)
        {
            // Timeout is checked first, then request error, then parse error, and only the first
            // flag that is set produces an event. A response with all flags clear but null Data
            // ends the chain without raising either event.
            if (!response.TimeOut)
            {

                if (!response.ErrorInMakingRequest)
                {
                    if (!response.ErrorParser)
                    {
                        if (response.Data != null)
                        {
                            // The whole versions list is kept and then scanned to copy each known
                            // catalogue's version number onto that catalogue's parser.
                            Parser.Versiones.ListVersiones = response.Data;
                            
                            // Names are compared exactly and case-sensitively. Entries with other
                            // names are skipped, and when a name repeats, the last matching entry
                            // wins. For example, entries cafes with version 2 and comidas with
                            // version 5 set Cafes.version to 2 and Comidas.version to 5, while
                            // Convert.ToInt32 throws on a value it cannot convert.
                            for(int x = 0; x < Parser.Versiones.ListVersiones.Count; x++)
                            {
                                if (Parser.Versiones.ListVersiones.ElementAt(x).nombre.Equals("cafes"))
                                {
                                    Parser.Cafes.version = Convert.ToInt32(Parser.Versiones.ListVersiones.ElementAt(x).version);
                                }
                                else if (Parser.Versiones.ListVersiones.ElementAt(x).nombre.Equals("comidas"))
                                {
                                    Parser.Comidas.version = Convert.ToInt32(Parser.Versiones.ListVersiones.ElementAt(x).version);
                                }
                                else if (Parser.Versiones.ListVersiones.ElementAt(x).nombre.Equals("bebidas"))
                                {
                                    Parser.Bebidas.version = Convert.ToInt32(Parser.Versiones.ListVersiones.ElementAt(x).version);
                                }
                                else if (Parser.Versiones.ListVersiones.ElementAt(x).nombre.Equals("tiendas"))
                                {
                                    Parser.Tiendas.version = Convert.ToInt32(Parser.Versiones.ListVersiones.ElementAt(x).version);
                                }
                            }

                            // Drinks are requested only after every version entry has been
                            // processed, which starts the next link of the chain.
                            ServiceRequest requestBebidas = new ServiceRequest();
                            requestBebidas.BeginWebRequest<Bebida>(RalvefenResource.UrlBebidas, RequestBebidas);
                        }
                    }
                    else
                    {
                        // A parse error at any step is reported with the same value, so the error
                        // kind does not say which catalogue failed.
                        DownloadError(ErrorData.ErrorInParser, null);
                    }
                }
                else
                {
                    //se lanza error al hacer la request
                    DownloadError(ErrorData.ErrorInRequest, null);
                }
            }
            else
            {
                //aqui sera disparador de evento de time out en vista correspondiente
                DownloadError(ErrorData.TimeOut, null);
            }
        }

        private void RequestBebidas(ServiceEventArgs<List<Bebida>> response)
        {
            if (!response.TimeOut)
            {

                if (!response.ErrorInMakingRequest)
                {
                    if (!response.ErrorParser)
                    {
                        if (response.Data != null)
                        {
                            // Each later callback follows the same pattern of storing its list and
                            // then starting the next request; here drinks lead to coffees.
                            Parser.Bebidas.ListBebidas = response.Data;
                            ServiceRequest requestCafes = new ServiceRequest();
                            requestCafes.BeginWebRequest<Cafe>(RalvefenResource.UrlCafes, RequestCafes); 
                        }
                    }
                    else
                    {
                        DownloadError(ErrorData.ErrorInParser, null);
                    }
                }
                else
                {
                    //se lanza error al hacer la request
                    DownloadError(ErrorData.ErrorInRequest, null);
                }
            }
            else
            {
                //aqui sera disparador de evento de time out en vista correspondiente
                DownloadError(ErrorData.TimeOut, null);
            }

        }

        private void RequestCafes(ServiceEventArgs<List<Cafe>> response)
        {
            if (!response.TimeOut)
            {

                if (!response.ErrorInMakingRequest)
                {
                    if (!response.ErrorParser)
                    {
                        if (response.Data != null)
                        {
                            // Coffees lead to foods.
                            Parser.Cafes.ListCafes = response.Data;
                            ServiceRequest requestComidas = new ServiceRequest();
                            requestComidas.BeginWebRequest<Comida>(RalvefenResource.UrlComidas, RequestComidas);  
                        }
                    }
                    else
                    {
                        DownloadError(ErrorData.ErrorInParser, null);
                    }
                }
                else
                {
                    //se lanza error al hacer la request
                    DownloadError(ErrorData.ErrorInRequest, null);
                }
            }
            else
            {
                //aqui sera disparador de evento de time out en vista correspondiente
                DownloadError(ErrorData.TimeOut, null);
            }

        }

        private void RequestComidas(ServiceEventArgs<List<Comida>> response)
        {
            if (!response.TimeOut)
            {

                if (!response.ErrorInMakingRequest)
                {
                    if (!response.ErrorParser)
                    {
                        if (response.Data != null)
                        {
                            // Foods lead to stores, the last request in the chain.
                            Parser.Comidas.ListComidas = response.Data;
                            ServiceRequest requestTiendas = new ServiceRequest();
                            requestTiendas.BeginWebRequest<Tienda>(RalvefenResource.UrlTiendas, RequestTiendas);  
                        }
                    }
                    else
                    {
                        DownloadError(ErrorData.ErrorInParser, null);
                    }
                }
                else
                {
                    //se lanza error al hacer la request
                    DownloadError(ErrorData.ErrorInRequest, null);
                }
            }
            else
            {
                //aqui sera disparador de evento de time out en vista correspondiente
                DownloadError(ErrorData.TimeOut, null);
            }
        }

        private void RequestTiendas(ServiceEventArgs<List<Tienda>> response)
        {
            if (!response.TimeOut)
            {

                if (!response.ErrorInMakingRequest)
                {
                    if (!response.ErrorParser)
                    {
                        if (response.Data != null)
                        {
                            // Stores are stored before LoadCompleted is raised, so every list from
                            // the chain is filled by the time subscribers run.
                            Parser.Tiendas.ListTiendas = response.Data;

                            LoadCompleted(null, null);
                        }
                    }
                    else
                    {
                        DownloadError(ErrorData.ErrorInParser, null);
                    }
                }
                else
                {
                    //se lanza error al hacer la request
                    DownloadError(ErrorData.ErrorInRequest, null);
                }
            }
            else
            {
                //aqui sera disparador de evento de time out en vista correspondiente
                DownloadError(ErrorData.TimeOut, null);
            }
        }

        public void ActualizaEstrellas()
        {
            // Runs only when the application settings hold a non-null Logged entry. The stored
            // value is cast to Usuario, and its Mail and Pass are passed to the rewards view
            // model.
            if (App.Settings.Contains("Logged") && App.Settings["Logged"] != null)
            {
                App.RewardsViewModel.ObtenerDetalleRewards(((Usuario)App.Settings["Logged"]).Mail, ((Usuario)App.Settings["Logged"]).Pass);
            }
        }

    }
}
