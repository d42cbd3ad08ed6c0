/*
 * Holds the shared state for the store pages: the selected store, the user's location, the current
 * map with its active pushpin, and the results of a request to the Bing Maps route service.
 * RouteLoaded builds a two-waypoint request from MyLocation to the selected store and sends it
 * asynchronously. OnRouteComplete copies the first leg's start, end and itinerary, together with
 * the route path points, into notifying properties and then raises RouteResolved. MyLocation and
 * SelectedItemTienda must be set before RouteLoaded, and CurrentMapControl and PinActivo before
 * the pin is added or removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.ComponentModel;
using Microsoft.Phone.Controls.Maps;
using System.Device.Location;
using Ralvefen.UI.Data;
using Ralvefen.UI.Helper;
using Ralvefen.UI.Model;
using BingRoute = Utils.WP7.Bing.BingRoute;

namespace Ralvefen.UI.ViewModel
{
    public class TiendasViewModel : ViewModelBase
    {
        #region Events

        /// <summary>
        /// Raised only after a route with at least one leg has been copied into the properties; a
        /// failed or empty result raises nothing.
        /// </summary>
        public event EventHandler RouteResolved;

        #endregion

        public Tienda SelectedItemTienda { get; set; }
        public GeoCoordinate MyLocation { get; set; }
        public GeoCoordinate MyLocationSearch { get; set; }
        public Map CurrentMap { get; set; }
        public MapItemsControl CurrentMapControl { get; set; }
        /// <summary>
        /// The pushpin that AgregaPinActivo adds to CurrentMapControl and EliminaPinActivo removes
        /// from it.
        /// </summary>
        public Pushpin PinActivo { get; set; }
        public bool IsLoadPin { get; set; }
        public bool IsCambioPin { get; set; }

        #region Propiedades de BING MAPS
        private Microsoft.Phone.Controls.Maps.Platform.Location startPoint;
        /// <summary>
        /// Each of the four route properties notifies on set, so views bound to them update when
        /// OnRouteComplete assigns the results.
        /// </summary>
        public Microsoft.Phone.Controls.Maps.Platform.Location StartPoint
        {
            get { return startPoint; }
            set
            {
                startPoint = value;
                this.NotifyPropertyChanged("StartPoint");
            }
        }

        Microsoft.Phone.Controls.Maps.Platform.Location endPoint;
        public Microsoft.Phone.Controls.Maps.Platform.Location EndPoint
        {
            get { return endPoint; }
            set
            {
                endPoint = value;
                this.NotifyPropertyChanged("EndPoint");
            }
        }

        System.Collections.ObjectModel.ObservableCollection<Microsoft.Phone.Controls.Maps.Platform.Location> routePoints;
        public System.Collections.ObjectModel.ObservableCollection<Microsoft.Phone.Controls.Maps.Platform.Location> RoutePoints
        {
            get { return routePoints; }
            set
            {
                routePoints = value;
                this.NotifyPropertyChanged("RoutePoints");
            }
        }

        System.Collections.ObjectModel.ObservableCollection<BingRoute.ItineraryItem> itinerary;
        public System.Collections.ObjectModel.ObservableCollection<BingRoute.ItineraryItem> Itinerary
        {
            get { return itinerary; }
            set
            {
                itinerary = value;
                this.NotifyPropertyChanged("Itinerary");
            }
        }
        #endregion

        public TiendasViewModel()
        {
        }

        public List<Tienda> ObtenerListTiendas()
        {
            return Parser.Tiendas.ObtenerListaTiendas();
        }

        public void RouteLoaded()
        {
            
            BingRoute.Waypoint wFrom = new BingRoute.Waypoint();
            wFrom.Description = "From";
            wFrom.Location = new Microsoft.Phone.Controls.Maps.Platform.Location();
            // MyLocation is read directly here, so it must be set before this method is called.
            wFrom.Location.Latitude = MyLocation.Latitude;
            wFrom.Location.Longitude = MyLocation.Longitude;

            BingRoute.Waypoint wTo = new BingRoute.Waypoint();
            wTo.Description = "To";
            wTo.Location = new Microsoft.Phone.Controls.Maps.Platform.Location();
            wTo.Location.Latitude = this.SelectedItemTienda.latitud;
            wTo.Location.Longitude = this.SelectedItemTienda.longitud;

            BingRoute.RouteRequest request = new BingRoute.RouteRequest();
            request.Credentials = new Microsoft.Phone.Controls.Maps.Credentials();
            request.Credentials.ApplicationId = App.BingApiKey;
            request.Waypoints = new System.Collections.ObjectModel.ObservableCollection<BingRoute.Waypoint>();
            request.Waypoints.Add(wFrom);
            request.Waypoints.Add(wTo);
            request.Options = new BingRoute.RouteOptions();
            // The Points path type asks the service for the route geometry, which OnRouteComplete
            // reads from RoutePath.Points.
            request.Options.RoutePathType = BingRoute.RoutePathType.Points;

            request.UserProfile = new BingRoute.UserProfile();
            // Distances in the returned itinerary are given in kilometres.
            request.UserProfile.DistanceUnit = BingRoute.DistanceUnit.Kilometer;
            // The client is built from the endpoint configuration named
            // BasicHttpBinding_IRouteService, and a new client is created on every call.
            BingRoute.RouteServiceClient client = new BingRoute.RouteServiceClient("BasicHttpBinding_IRouteService");
            client.CalculateRouteCompleted += new EventHandler<BingRoute.CalculateRouteCompletedEventArgs>(OnRouteComplete);
            client.CalculateRouteAsync(request);
        }

        void OnRouteComplete(object sender, BingRoute.CalculateRouteCompletedEventArgs e)
        {
            // Each link from the error to the legs list is checked, so a failed call, a missing
            // result or a route without legs leaves the previous route properties untouched.
            if (e.Error == null && e.Result != null && e.Result.Result != null && e.Result.Result.Legs != null && e.Result.Result.Legs.Any())
            {
                var route = e.Result.Result;
                // Only the first leg is used; a route between two waypoints has a single leg.
                var leg = route.Legs.FirstOrDefault();

                StartPoint = leg.ActualStart;
                EndPoint = leg.ActualEnd;

                RoutePoints = route.RoutePath.Points;

                Itinerary = leg.Itinerary;
                
                RaiseRouteResolved();
            }
        }

        private void RaiseRouteResolved()
        {
            if(RouteResolved != null)
            {
                RouteResolved(this, EventArgs.Empty);
            }
        }

        //Reload  PIN
        public void AgregaPinActivo()
        {
            // Does nothing when no map control has been set; otherwise PinActivo is added to the
            // map's items as it stands.
            if (CurrentMapControl != null)
            {
                CurrentMapControl.Items.Add(PinActivo);
            }
        }

        //delete PIN
        public void EliminaPinActivo()
        {
            if (CurrentMapControl != null)
            {
                // IsLoadPin is reset only when a map control exists; without one, both the removal
                // and the reset are skipped.
                CurrentMapControl.Items.Remove(PinActivo);
                IsLoadPin = false;
            }
        }
    }
}
