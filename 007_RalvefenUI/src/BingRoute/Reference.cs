// Proxy del servicio de rutas de Bing Maps (IRouteService), con los tipos de mapa del teléfono (Location, Credentials);
// solo la operación CalculateRoute y los miembros que usa la aplicación.
namespace Utils.WP7.Bing.BingRoute {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;


    /// <summary>
    /// Data contract serialization sends each enum member by its name, so the int values matter
    /// only inside the app.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DistanceUnit", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public enum DistanceUnit : int {

        /// <summary>
        /// Being 0, this is the default, so a UserProfile whose DistanceUnit is never set asks for
        /// kilometres.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kilometer = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mile = 1,
    }

    /// <summary>
    /// The default None (0) is what a new RouteOptions sends unless RoutePathType is assigned.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="RoutePathType", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public enum RoutePathType : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Points = 1,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UserProfile", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public partial class UserProfile : object {

        /// <summary>
        /// As a value type this member is always written to the request; left unassigned it is
        /// Kilometer.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utils.WP7.Bing.BingRoute.DistanceUnit DistanceUnit { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Waypoint", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public partial class Waypoint : object {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }

        /// <summary>
        /// The phone map control's own Location type, so map coordinates can go into a waypoint
        /// without conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Microsoft.Phone.Controls.Maps.Platform.Location Location { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RouteOptions", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RouteOptions : object {

        /// <summary>
        /// Left unassigned this is RoutePathType.None.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utils.WP7.Bing.BingRoute.RoutePathType RoutePathType { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RouteRequest", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RouteRequest : object {

        /// <summary>
        /// Has no initializer, so it is null until the caller supplies the map Credentials.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Microsoft.Phone.Controls.Maps.Credentials Credentials { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utils.WP7.Bing.BingRoute.RouteOptions Options { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utils.WP7.Bing.BingRoute.UserProfile UserProfile { get; set; }

        /// <summary>
        /// Has no initializer, so the caller must create and fill the collection; its order is kept
        /// when serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Utils.WP7.Bing.BingRoute.Waypoint> Waypoints { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ItineraryItem", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class ItineraryItem : object {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RouteLeg", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RouteLeg : object {

        /// <summary>
        /// The location actually used as the end of this leg, in the map control's Location type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Microsoft.Phone.Controls.Maps.Platform.Location ActualEnd { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Microsoft.Phone.Controls.Maps.Platform.Location ActualStart { get; set; }

        /// <summary>
        /// Null when the reply carries no itinerary, so readers should check before enumerating.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Utils.WP7.Bing.BingRoute.ItineraryItem> Itinerary { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RoutePath", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RoutePath : object {

        /// <summary>
        /// Null when the reply carries no path points, so check before drawing a route line.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Microsoft.Phone.Controls.Maps.Platform.Location> Points { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RouteResult", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RouteResult : object {

        /// <summary>
        /// Null when the reply has no legs; each leg has its own itinerary and endpoints.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Utils.WP7.Bing.BingRoute.RouteLeg> Legs { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utils.WP7.Bing.BingRoute.RoutePath RoutePath { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RouteResponse", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RouteResponse : object {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utils.WP7.Bing.BingRoute.RouteResult Result { get; set; }
    }

    /// <summary>
    /// Offers only the Begin/End pair; Action and ReplyAction are the SOAP headers the service
    /// expects for CalculateRoute.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/route/contracts", ConfigurationName="BingRoute.IRouteService")]
    public interface IRouteService {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dev.virtualearth.net/webservices/v1/route/contracts/IRouteService/CalculateRoute", ReplyAction="http://dev.virtualearth.net/webservices/v1/route/contracts/IRouteService/CalculateRouteResponse")]
        System.IAsyncResult BeginCalculateRoute(Utils.WP7.Bing.BingRoute.RouteRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Needs no attribute: AsyncPattern on BeginCalculateRoute pairs the two methods into the
        /// single CalculateRoute operation.
        /// </summary>
        Utils.WP7.Bing.BingRoute.RouteResponse EndCalculateRoute(System.IAsyncResult result);
    }

    public partial class CalculateRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Filled from OnEndCalculateRoute's one-element array, so index 0 holds the RouteResponse.
        /// </summary>
        private object[] results;

        public CalculateRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Utils.WP7.Bing.BingRoute.RouteResponse Result {
            get {
                // Throws if the call was cancelled or failed (the error is wrapped), so handlers
                // should check Error before reading Result.
                base.RaiseExceptionIfNecessary();
                // Index 0 matches the single-element array that OnEndCalculateRoute builds.
                return ((Utils.WP7.Bing.BingRoute.RouteResponse)(this.results[0]));
            }
        }
    }

    public partial class RouteServiceClient : System.ServiceModel.ClientBase<Utils.WP7.Bing.BingRoute.IRouteService>, Utils.WP7.Bing.BingRoute.IRouteService {

        /// <summary>
        /// Created lazily by CalculateRouteAsync on its first call and then reused for later calls.
        /// </summary>
        private BeginOperationDelegate onBeginCalculateRouteDelegate;

        private EndOperationDelegate onEndCalculateRouteDelegate;

        private System.Threading.SendOrPostCallback onCalculateRouteCompletedDelegate;

        /// <summary>
        /// Looks up both the binding and the address in ServiceReferences.ClientConfig under the
        /// same endpoint name.
        /// </summary>
        public RouteServiceClient(string endpointConfigurationName) :
                base(System.ServiceModel.ServiceReferencesClientConfig.GetBinding(endpointConfigurationName), System.ServiceModel.ServiceReferencesClientConfig.GetAddress(endpointConfigurationName)) {
        }

        /// <summary>
        /// Raised through the completion callback that InvokeAsync posts to the synchronization
        /// context of the caller.
        /// </summary>
        public event System.EventHandler<CalculateRouteCompletedEventArgs> CalculateRouteCompleted;

        /// <summary>
        /// Explicit implementation keeps Begin/End off the public surface; Channel comes from
        /// CreateChannel and forwards to RouteServiceClientChannel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult Utils.WP7.Bing.BingRoute.IRouteService.BeginCalculateRoute(Utils.WP7.Bing.BingRoute.RouteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCalculateRoute(request, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Utils.WP7.Bing.BingRoute.RouteResponse Utils.WP7.Bing.BingRoute.IRouteService.EndCalculateRoute(System.IAsyncResult result) {
            return base.Channel.EndCalculateRoute(result);
        }

        /// <summary>
        /// InvokeAsync hands back the array built in CalculateRouteAsync, so the request sits at
        /// position 0.
        /// </summary>
        private System.IAsyncResult OnBeginCalculateRoute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Utils.WP7.Bing.BingRoute.RouteRequest request = ((Utils.WP7.Bing.BingRoute.RouteRequest)(inValues[0]));
            return ((Utils.WP7.Bing.BingRoute.IRouteService)(this)).BeginCalculateRoute(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the response in a one-element array, which becomes the results that
        /// CalculateRouteCompletedEventArgs reads.
        /// </summary>
        private object[] OnEndCalculateRoute(System.IAsyncResult result) {
            Utils.WP7.Bing.BingRoute.RouteResponse retVal = ((Utils.WP7.Bing.BingRoute.IRouteService)(this)).EndCalculateRoute(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the response and any error are dropped without notice.
        /// </summary>
        private void OnCalculateRouteCompleted(object state) {
            if ((this.CalculateRouteCompleted != null)) {
                // ClientBase passes its completion data as the state object; Results, Error,
                // Cancelled and UserState are copied into the public event args.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CalculateRouteCompleted(this, new CalculateRouteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping calls apart.
        /// </summary>
        public void CalculateRouteAsync(Utils.WP7.Bing.BingRoute.RouteRequest request) {
            this.CalculateRouteAsync(request, null);
        }

        /// <summary>
        /// The userState comes back unchanged in the event args, which lets one handler match
        /// replies to requests.
        /// </summary>
        public void CalculateRouteAsync(Utils.WP7.Bing.BingRoute.RouteRequest request, object userState) {
            if ((this.onBeginCalculateRouteDelegate == null)) {
                this.onBeginCalculateRouteDelegate = new BeginOperationDelegate(this.OnBeginCalculateRoute);
            }
            if ((this.onEndCalculateRouteDelegate == null)) {
                this.onEndCalculateRouteDelegate = new EndOperationDelegate(this.OnEndCalculateRoute);
            }
            if ((this.onCalculateRouteCompletedDelegate == null)) {
                this.onCalculateRouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCalculateRouteCompleted);
            }
            // The chain runs in order: begin delegate sends the request, end delegate collects the
            // response, completed delegate raises the event.
            base.InvokeAsync(this.onBeginCalculateRouteDelegate, new object[] {
                        request}, this.onEndCalculateRouteDelegate, this.onCalculateRouteCompletedDelegate, userState);
        }

        /// <summary>
        /// ClientBase calls this to build Channel, so every call goes through the nested channel
        /// below.
        /// </summary>
        protected override Utils.WP7.Bing.BingRoute.IRouteService CreateChannel() {
            return new RouteServiceClientChannel(this);
        }

        private class RouteServiceClientChannel : ChannelBase<Utils.WP7.Bing.BingRoute.IRouteService>, Utils.WP7.Bing.BingRoute.IRouteService {

            public RouteServiceClientChannel(System.ServiceModel.ClientBase<Utils.WP7.Bing.BingRoute.IRouteService> client) :
                    base(client) {
            }

            /// <summary>
            /// ChannelBase finds the operation by its contract name, so "CalculateRoute" must match
            /// the name AsyncPattern gives the Begin method.
            /// </summary>
            public System.IAsyncResult BeginCalculateRoute(Utils.WP7.Bing.BingRoute.RouteRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("CalculateRoute", _args, callback, asyncState);
                return _result;
            }

            public Utils.WP7.Bing.BingRoute.RouteResponse EndCalculateRoute(System.IAsyncResult result) {
                // Empty because CalculateRoute has no out parameters to fill.
                object[] _args = new object[0];
                // EndInvoke returns object; it is cast back to the RouteResponse of the reply.
                Utils.WP7.Bing.BingRoute.RouteResponse _result = ((Utils.WP7.Bing.BingRoute.RouteResponse)(base.EndInvoke("CalculateRoute", _args, result)));
                return _result;
            }
        }
    }
}
