namespace Ralvefen.DAL.DataServiceReference {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;

    /// <summary>
    /// Esta clase fue generada automáticamente.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    public class ServicioClient : System.ServiceModel.ClientBase<IServicio>, IServicio {

        private BeginOperationDelegate onBeginActualizaMediosPagoDelegate;

        private EndOperationDelegate onEndActualizaMediosPagoDelegate;

        private System.Threading.SendOrPostCallback onActualizaMediosPagoCompletedDelegate;

        private BeginOperationDelegate onBeginActualizaProgramaRecargaDelegate;

        private EndOperationDelegate onEndActualizaProgramaRecargaDelegate;

        private System.Threading.SendOrPostCallback onActualizaProgramaRecargaCompletedDelegate;

        private BeginOperationDelegate onBeginBajaMedioPagoDelegate;

        private EndOperationDelegate onEndBajaMedioPagoDelegate;

        private System.Threading.SendOrPostCallback onBajaMedioPagoCompletedDelegate;

        private BeginOperationDelegate onBeginConsultaEstatusRecargaDelegate;

        private EndOperationDelegate onEndConsultaEstatusRecargaDelegate;

        private System.Threading.SendOrPostCallback onConsultaEstatusRecargaCompletedDelegate;

        private BeginOperationDelegate onBeginConsultaMediosPagoDelegate;

        private EndOperationDelegate onEndConsultaMediosPagoDelegate;

        private System.Threading.SendOrPostCallback onConsultaMediosPagoCompletedDelegate;

        private BeginOperationDelegate onBeginConsultaMediosPagoXMLDelegate;

        private EndOperationDelegate onEndConsultaMediosPagoXMLDelegate;

        private System.Threading.SendOrPostCallback onConsultaMediosPagoXMLCompletedDelegate;

        private BeginOperationDelegate onBeginConsultaProgramacionRecargaDelegate;

        private EndOperationDelegate onEndConsultaProgramacionRecargaDelegate;

        private System.Threading.SendOrPostCallback onConsultaProgramacionRecargaCompletedDelegate;

        private BeginOperationDelegate onBeginConsultaProgramacionRecargaXMLDelegate;

        private EndOperationDelegate onEndConsultaProgramacionRecargaXMLDelegate;

        private System.Threading.SendOrPostCallback onConsultaProgramacionRecargaXMLCompletedDelegate;

        private BeginOperationDelegate onBeginDesactivaProgramaRecargaDelegate;

        private EndOperationDelegate onEndDesactivaProgramaRecargaDelegate;

        private System.Threading.SendOrPostCallback onDesactivaProgramaRecargaCompletedDelegate;

        private BeginOperationDelegate onBeginRecargaDelegate;

        private EndOperationDelegate onEndRecargaDelegate;

        private System.Threading.SendOrPostCallback onRecargaCompletedDelegate;

        private BeginOperationDelegate onBeginNotificacionSaldosJSONDelegate;

        private EndOperationDelegate onEndNotificacionSaldosJSONDelegate;

        private System.Threading.SendOrPostCallback onNotificacionSaldosJSONCompletedDelegate;

        private BeginOperationDelegate onBeginNotificacionSaldosXMLDelegate;

        private EndOperationDelegate onEndNotificacionSaldosXMLDelegate;

        private System.Threading.SendOrPostCallback onNotificacionSaldosXMLCompletedDelegate;

        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public ServicioClient() {
        }

        public ServicioClient(string endpointConfigurationName) : 
                base(System.ServiceModel.ServiceReferencesClientConfig.GetBinding(endpointConfigurationName), System.ServiceModel.ServiceReferencesClientConfig.GetAddress(endpointConfigurationName)) {
        }

        public ServicioClient(string endpointConfigurationName, string remoteAddress) : 
                base(System.ServiceModel.ServiceReferencesClientConfig.GetBinding(endpointConfigurationName), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }

        public ServicioClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(System.ServiceModel.ServiceReferencesClientConfig.GetBinding(endpointConfigurationName), remoteAddress) {
        }

        public ServicioClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Obtiene o establece el CookieContainer del contenedor de cookies HTTP que se usa en el canal HTTP subyacente.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBin" +
                            "dingElement.");
                }
            }
        }

        public event System.EventHandler<ActualizaMediosPagoCompletedEventArgs> ActualizaMediosPagoCompleted;

        public event System.EventHandler<ActualizaProgramaRecargaCompletedEventArgs> ActualizaProgramaRecargaCompleted;

        public event System.EventHandler<BajaMedioPagoCompletedEventArgs> BajaMedioPagoCompleted;

        public event System.EventHandler<ConsultaEstatusRecargaCompletedEventArgs> ConsultaEstatusRecargaCompleted;

        public event System.EventHandler<ConsultaMediosPagoCompletedEventArgs> ConsultaMediosPagoCompleted;

        public event System.EventHandler<ConsultaMediosPagoXMLCompletedEventArgs> ConsultaMediosPagoXMLCompleted;

        public event System.EventHandler<ConsultaProgramacionRecargaCompletedEventArgs> ConsultaProgramacionRecargaCompleted;

        public event System.EventHandler<ConsultaProgramacionRecargaXMLCompletedEventArgs> ConsultaProgramacionRecargaXMLCompleted;

        public event System.EventHandler<DesactivaProgramaRecargaCompletedEventArgs> DesactivaProgramaRecargaCompleted;

        public event System.EventHandler<RecargaCompletedEventArgs> RecargaCompleted;

        public event System.EventHandler<NotificacionSaldosJSONCompletedEventArgs> NotificacionSaldosJSONCompleted;

        public event System.EventHandler<NotificacionSaldosXMLCompletedEventArgs> NotificacionSaldosXMLCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginActualizaMediosPago(int cadena, int tipoDispositivo, System.Collections.ObjectModel.ObservableCollection<Ralvefen.DAL.DataServiceReference.Direccion> direccion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActualizaMediosPago(cadena, tipoDispositivo, direccion, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaBase IServicio.EndActualizaMediosPago(System.IAsyncResult result) {
            return base.Channel.EndActualizaMediosPago(result);
        }

        private System.IAsyncResult OnBeginActualizaMediosPago(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<Ralvefen.DAL.DataServiceReference.Direccion> direccion = ((System.Collections.ObjectModel.ObservableCollection<Ralvefen.DAL.DataServiceReference.Direccion>)(inValues[2]));
            return ((IServicio)(this)).BeginActualizaMediosPago(cadena, tipoDispositivo, direccion, callback, asyncState);
        }

        private object[] OnEndActualizaMediosPago(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaBase retVal = ((IServicio)(this)).EndActualizaMediosPago(result);
            return new object[] {
                    retVal};
        }

        private void OnActualizaMediosPagoCompleted(object state) {
            if ((this.ActualizaMediosPagoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ActualizaMediosPagoCompleted(this, new ActualizaMediosPagoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ActualizaMediosPagoAsync(int cadena, int tipoDispositivo, System.Collections.ObjectModel.ObservableCollection<Ralvefen.DAL.DataServiceReference.Direccion> direccion) {
            this.ActualizaMediosPagoAsync(cadena, tipoDispositivo, direccion, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ActualizaMediosPagoAsync(int cadena, int tipoDispositivo, System.Collections.ObjectModel.ObservableCollection<Ralvefen.DAL.DataServiceReference.Direccion> direccion, object userState) {
            if ((this.onBeginActualizaMediosPagoDelegate == null)) {
                this.onBeginActualizaMediosPagoDelegate = new BeginOperationDelegate(this.OnBeginActualizaMediosPago);
            }
            if ((this.onEndActualizaMediosPagoDelegate == null)) {
                this.onEndActualizaMediosPagoDelegate = new EndOperationDelegate(this.OnEndActualizaMediosPago);
            }
            if ((this.onActualizaMediosPagoCompletedDelegate == null)) {
                this.onActualizaMediosPagoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActualizaMediosPagoCompleted);
            }
            base.InvokeAsync(this.onBeginActualizaMediosPagoDelegate, new object[] {
                        cadena,
                        tipoDispositivo,
                        direccion}, this.onEndActualizaMediosPagoDelegate, this.onActualizaMediosPagoCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginActualizaProgramaRecarga(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, int tipoRecarga, string moneda, decimal montoRecarga, decimal limiteMinimoSaldo, int diaRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActualizaProgramaRecarga(cadena, tipoDispositivo, tipoBanco, tarjetaCadena, tipoRecarga, moneda, montoRecarga, limiteMinimoSaldo, diaRecarga, tarjetaBancaria, aliasTarjetaBancaria, cvv, fechaVencimiento, detalleCliente, PCHuellaDigital, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaBase IServicio.EndActualizaProgramaRecarga(System.IAsyncResult result) {
            return base.Channel.EndActualizaProgramaRecarga(result);
        }

        private System.IAsyncResult OnBeginActualizaProgramaRecarga(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            string tipoBanco = ((string)(inValues[2]));
            string tarjetaCadena = ((string)(inValues[3]));
            int tipoRecarga = ((int)(inValues[4]));
            string moneda = ((string)(inValues[5]));
            decimal montoRecarga = ((decimal)(inValues[6]));
            decimal limiteMinimoSaldo = ((decimal)(inValues[7]));
            int diaRecarga = ((int)(inValues[8]));
            string tarjetaBancaria = ((string)(inValues[9]));
            string aliasTarjetaBancaria = ((string)(inValues[10]));
            string cvv = ((string)(inValues[11]));
            string fechaVencimiento = ((string)(inValues[12]));
            Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente = ((Ralvefen.DAL.DataServiceReference.CustomerDetail)(inValues[13]));
            string PCHuellaDigital = ((string)(inValues[14]));
            return ((IServicio)(this)).BeginActualizaProgramaRecarga(cadena, tipoDispositivo, tipoBanco, tarjetaCadena, tipoRecarga, moneda, montoRecarga, limiteMinimoSaldo, diaRecarga, tarjetaBancaria, aliasTarjetaBancaria, cvv, fechaVencimiento, detalleCliente, PCHuellaDigital, callback, asyncState);
        }

        private object[] OnEndActualizaProgramaRecarga(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaBase retVal = ((IServicio)(this)).EndActualizaProgramaRecarga(result);
            return new object[] {
                    retVal};
        }

        private void OnActualizaProgramaRecargaCompleted(object state) {
            if ((this.ActualizaProgramaRecargaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ActualizaProgramaRecargaCompleted(this, new ActualizaProgramaRecargaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ActualizaProgramaRecargaAsync(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, int tipoRecarga, string moneda, decimal montoRecarga, decimal limiteMinimoSaldo, int diaRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital) {
            this.ActualizaProgramaRecargaAsync(cadena, tipoDispositivo, tipoBanco, tarjetaCadena, tipoRecarga, moneda, montoRecarga, limiteMinimoSaldo, diaRecarga, tarjetaBancaria, aliasTarjetaBancaria, cvv, fechaVencimiento, detalleCliente, PCHuellaDigital, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ActualizaProgramaRecargaAsync(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, int tipoRecarga, string moneda, decimal montoRecarga, decimal limiteMinimoSaldo, int diaRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital, object userState) {
            if ((this.onBeginActualizaProgramaRecargaDelegate == null)) {
                this.onBeginActualizaProgramaRecargaDelegate = new BeginOperationDelegate(this.OnBeginActualizaProgramaRecarga);
            }
            if ((this.onEndActualizaProgramaRecargaDelegate == null)) {
                this.onEndActualizaProgramaRecargaDelegate = new EndOperationDelegate(this.OnEndActualizaProgramaRecarga);
            }
            if ((this.onActualizaProgramaRecargaCompletedDelegate == null)) {
                this.onActualizaProgramaRecargaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActualizaProgramaRecargaCompleted);
            }
            base.InvokeAsync(this.onBeginActualizaProgramaRecargaDelegate, new object[] {
                        cadena,
                        tipoDispositivo,
                        tipoBanco,
                        tarjetaCadena,
                        tipoRecarga,
                        moneda,
                        montoRecarga,
                        limiteMinimoSaldo,
                        diaRecarga,
                        tarjetaBancaria,
                        aliasTarjetaBancaria,
                        cvv,
                        fechaVencimiento,
                        detalleCliente,
                        PCHuellaDigital}, this.onEndActualizaProgramaRecargaDelegate, this.onActualizaProgramaRecargaCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginBajaMedioPago(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBajaMedioPago(cadena, tipoDispositivo, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaBase IServicio.EndBajaMedioPago(System.IAsyncResult result) {
            return base.Channel.EndBajaMedioPago(result);
        }

        private System.IAsyncResult OnBeginBajaMedioPago(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            return ((IServicio)(this)).BeginBajaMedioPago(cadena, tipoDispositivo, callback, asyncState);
        }

        private object[] OnEndBajaMedioPago(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaBase retVal = ((IServicio)(this)).EndBajaMedioPago(result);
            return new object[] {
                    retVal};
        }

        private void OnBajaMedioPagoCompleted(object state) {
            if ((this.BajaMedioPagoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BajaMedioPagoCompleted(this, new BajaMedioPagoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void BajaMedioPagoAsync(int cadena, int tipoDispositivo) {
            this.BajaMedioPagoAsync(cadena, tipoDispositivo, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void BajaMedioPagoAsync(int cadena, int tipoDispositivo, object userState) {
            if ((this.onBeginBajaMedioPagoDelegate == null)) {
                this.onBeginBajaMedioPagoDelegate = new BeginOperationDelegate(this.OnBeginBajaMedioPago);
            }
            if ((this.onEndBajaMedioPagoDelegate == null)) {
                this.onEndBajaMedioPagoDelegate = new EndOperationDelegate(this.OnEndBajaMedioPago);
            }
            if ((this.onBajaMedioPagoCompletedDelegate == null)) {
                this.onBajaMedioPagoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBajaMedioPagoCompleted);
            }
            base.InvokeAsync(this.onBeginBajaMedioPagoDelegate, new object[] {
                        cadena,
                        tipoDispositivo}, this.onEndBajaMedioPagoDelegate, this.onBajaMedioPagoCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginConsultaEstatusRecarga(int cadena, int tipoDispositivo, double idReferencia, string tarjetaCadena, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConsultaEstatusRecarga(cadena, tipoDispositivo, idReferencia, tarjetaCadena, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaRecarga IServicio.EndConsultaEstatusRecarga(System.IAsyncResult result) {
            return base.Channel.EndConsultaEstatusRecarga(result);
        }

        private System.IAsyncResult OnBeginConsultaEstatusRecarga(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            double idReferencia = ((double)(inValues[2]));
            string tarjetaCadena = ((string)(inValues[3]));
            return ((IServicio)(this)).BeginConsultaEstatusRecarga(cadena, tipoDispositivo, idReferencia, tarjetaCadena, callback, asyncState);
        }

        private object[] OnEndConsultaEstatusRecarga(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaRecarga retVal = ((IServicio)(this)).EndConsultaEstatusRecarga(result);
            return new object[] {
                    retVal};
        }

        private void OnConsultaEstatusRecargaCompleted(object state) {
            if ((this.ConsultaEstatusRecargaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ConsultaEstatusRecargaCompleted(this, new ConsultaEstatusRecargaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaEstatusRecargaAsync(int cadena, int tipoDispositivo, double idReferencia, string tarjetaCadena) {
            this.ConsultaEstatusRecargaAsync(cadena, tipoDispositivo, idReferencia, tarjetaCadena, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaEstatusRecargaAsync(int cadena, int tipoDispositivo, double idReferencia, string tarjetaCadena, object userState) {
            if ((this.onBeginConsultaEstatusRecargaDelegate == null)) {
                this.onBeginConsultaEstatusRecargaDelegate = new BeginOperationDelegate(this.OnBeginConsultaEstatusRecarga);
            }
            if ((this.onEndConsultaEstatusRecargaDelegate == null)) {
                this.onEndConsultaEstatusRecargaDelegate = new EndOperationDelegate(this.OnEndConsultaEstatusRecarga);
            }
            if ((this.onConsultaEstatusRecargaCompletedDelegate == null)) {
                this.onConsultaEstatusRecargaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConsultaEstatusRecargaCompleted);
            }
            base.InvokeAsync(this.onBeginConsultaEstatusRecargaDelegate, new object[] {
                        cadena,
                        tipoDispositivo,
                        idReferencia,
                        tarjetaCadena}, this.onEndConsultaEstatusRecargaDelegate, this.onConsultaEstatusRecargaCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginConsultaMediosPago(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConsultaMediosPago(cadena, tipoDispositivo, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaMediosPago IServicio.EndConsultaMediosPago(System.IAsyncResult result) {
            return base.Channel.EndConsultaMediosPago(result);
        }

        private System.IAsyncResult OnBeginConsultaMediosPago(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            return ((IServicio)(this)).BeginConsultaMediosPago(cadena, tipoDispositivo, callback, asyncState);
        }

        private object[] OnEndConsultaMediosPago(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaMediosPago retVal = ((IServicio)(this)).EndConsultaMediosPago(result);
            return new object[] {
                    retVal};
        }

        private void OnConsultaMediosPagoCompleted(object state) {
            if ((this.ConsultaMediosPagoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ConsultaMediosPagoCompleted(this, new ConsultaMediosPagoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaMediosPagoAsync(int cadena, int tipoDispositivo) {
            this.ConsultaMediosPagoAsync(cadena, tipoDispositivo, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaMediosPagoAsync(int cadena, int tipoDispositivo, object userState) {
            if ((this.onBeginConsultaMediosPagoDelegate == null)) {
                this.onBeginConsultaMediosPagoDelegate = new BeginOperationDelegate(this.OnBeginConsultaMediosPago);
            }
            if ((this.onEndConsultaMediosPagoDelegate == null)) {
                this.onEndConsultaMediosPagoDelegate = new EndOperationDelegate(this.OnEndConsultaMediosPago);
            }
            if ((this.onConsultaMediosPagoCompletedDelegate == null)) {
                this.onConsultaMediosPagoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConsultaMediosPagoCompleted);
            }
            base.InvokeAsync(this.onBeginConsultaMediosPagoDelegate, new object[] {
                        cadena,
                        tipoDispositivo}, this.onEndConsultaMediosPagoDelegate, this.onConsultaMediosPagoCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginConsultaMediosPagoXML(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConsultaMediosPagoXML(cadena, tipoDispositivo, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaMediosPago IServicio.EndConsultaMediosPagoXML(System.IAsyncResult result) {
            return base.Channel.EndConsultaMediosPagoXML(result);
        }

        private System.IAsyncResult OnBeginConsultaMediosPagoXML(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            return ((IServicio)(this)).BeginConsultaMediosPagoXML(cadena, tipoDispositivo, callback, asyncState);
        }

        private object[] OnEndConsultaMediosPagoXML(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaMediosPago retVal = ((IServicio)(this)).EndConsultaMediosPagoXML(result);
            return new object[] {
                    retVal};
        }

        private void OnConsultaMediosPagoXMLCompleted(object state) {
            if ((this.ConsultaMediosPagoXMLCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ConsultaMediosPagoXMLCompleted(this, new ConsultaMediosPagoXMLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaMediosPagoXMLAsync(int cadena, int tipoDispositivo) {
            this.ConsultaMediosPagoXMLAsync(cadena, tipoDispositivo, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaMediosPagoXMLAsync(int cadena, int tipoDispositivo, object userState) {
            if ((this.onBeginConsultaMediosPagoXMLDelegate == null)) {
                this.onBeginConsultaMediosPagoXMLDelegate = new BeginOperationDelegate(this.OnBeginConsultaMediosPagoXML);
            }
            if ((this.onEndConsultaMediosPagoXMLDelegate == null)) {
                this.onEndConsultaMediosPagoXMLDelegate = new EndOperationDelegate(this.OnEndConsultaMediosPagoXML);
            }
            if ((this.onConsultaMediosPagoXMLCompletedDelegate == null)) {
                this.onConsultaMediosPagoXMLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConsultaMediosPagoXMLCompleted);
            }
            base.InvokeAsync(this.onBeginConsultaMediosPagoXMLDelegate, new object[] {
                        cadena,
                        tipoDispositivo}, this.onEndConsultaMediosPagoXMLDelegate, this.onConsultaMediosPagoXMLCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginConsultaProgramacionRecarga(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConsultaProgramacionRecarga(cadena, tipoDispositivo, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga IServicio.EndConsultaProgramacionRecarga(System.IAsyncResult result) {
            return base.Channel.EndConsultaProgramacionRecarga(result);
        }

        private System.IAsyncResult OnBeginConsultaProgramacionRecarga(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            return ((IServicio)(this)).BeginConsultaProgramacionRecarga(cadena, tipoDispositivo, callback, asyncState);
        }

        private object[] OnEndConsultaProgramacionRecarga(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga retVal = ((IServicio)(this)).EndConsultaProgramacionRecarga(result);
            return new object[] {
                    retVal};
        }

        private void OnConsultaProgramacionRecargaCompleted(object state) {
            if ((this.ConsultaProgramacionRecargaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ConsultaProgramacionRecargaCompleted(this, new ConsultaProgramacionRecargaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaProgramacionRecargaAsync(int cadena, int tipoDispositivo) {
            this.ConsultaProgramacionRecargaAsync(cadena, tipoDispositivo, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaProgramacionRecargaAsync(int cadena, int tipoDispositivo, object userState) {
            if ((this.onBeginConsultaProgramacionRecargaDelegate == null)) {
                this.onBeginConsultaProgramacionRecargaDelegate = new BeginOperationDelegate(this.OnBeginConsultaProgramacionRecarga);
            }
            if ((this.onEndConsultaProgramacionRecargaDelegate == null)) {
                this.onEndConsultaProgramacionRecargaDelegate = new EndOperationDelegate(this.OnEndConsultaProgramacionRecarga);
            }
            if ((this.onConsultaProgramacionRecargaCompletedDelegate == null)) {
                this.onConsultaProgramacionRecargaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConsultaProgramacionRecargaCompleted);
            }
            base.InvokeAsync(this.onBeginConsultaProgramacionRecargaDelegate, new object[] {
                        cadena,
                        tipoDispositivo}, this.onEndConsultaProgramacionRecargaDelegate, this.onConsultaProgramacionRecargaCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginConsultaProgramacionRecargaXML(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConsultaProgramacionRecargaXML(cadena, tipoDispositivo, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga IServicio.EndConsultaProgramacionRecargaXML(System.IAsyncResult result) {
            return base.Channel.EndConsultaProgramacionRecargaXML(result);
        }

        private System.IAsyncResult OnBeginConsultaProgramacionRecargaXML(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            return ((IServicio)(this)).BeginConsultaProgramacionRecargaXML(cadena, tipoDispositivo, callback, asyncState);
        }

        private object[] OnEndConsultaProgramacionRecargaXML(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga retVal = ((IServicio)(this)).EndConsultaProgramacionRecargaXML(result);
            return new object[] {
                    retVal};
        }

        private void OnConsultaProgramacionRecargaXMLCompleted(object state) {
            if ((this.ConsultaProgramacionRecargaXMLCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ConsultaProgramacionRecargaXMLCompleted(this, new ConsultaProgramacionRecargaXMLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaProgramacionRecargaXMLAsync(int cadena, int tipoDispositivo) {
            this.ConsultaProgramacionRecargaXMLAsync(cadena, tipoDispositivo, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void ConsultaProgramacionRecargaXMLAsync(int cadena, int tipoDispositivo, object userState) {
            if ((this.onBeginConsultaProgramacionRecargaXMLDelegate == null)) {
                this.onBeginConsultaProgramacionRecargaXMLDelegate = new BeginOperationDelegate(this.OnBeginConsultaProgramacionRecargaXML);
            }
            if ((this.onEndConsultaProgramacionRecargaXMLDelegate == null)) {
                this.onEndConsultaProgramacionRecargaXMLDelegate = new EndOperationDelegate(this.OnEndConsultaProgramacionRecargaXML);
            }
            if ((this.onConsultaProgramacionRecargaXMLCompletedDelegate == null)) {
                this.onConsultaProgramacionRecargaXMLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConsultaProgramacionRecargaXMLCompleted);
            }
            base.InvokeAsync(this.onBeginConsultaProgramacionRecargaXMLDelegate, new object[] {
                        cadena,
                        tipoDispositivo}, this.onEndConsultaProgramacionRecargaXMLDelegate, this.onConsultaProgramacionRecargaXMLCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginDesactivaProgramaRecarga(int cadena, int tipoDispositivo, string tarjetaCadena, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDesactivaProgramaRecarga(cadena, tipoDispositivo, tarjetaCadena, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaBase IServicio.EndDesactivaProgramaRecarga(System.IAsyncResult result) {
            return base.Channel.EndDesactivaProgramaRecarga(result);
        }

        private System.IAsyncResult OnBeginDesactivaProgramaRecarga(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            string tarjetaCadena = ((string)(inValues[2]));
            return ((IServicio)(this)).BeginDesactivaProgramaRecarga(cadena, tipoDispositivo, tarjetaCadena, callback, asyncState);
        }

        private object[] OnEndDesactivaProgramaRecarga(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaBase retVal = ((IServicio)(this)).EndDesactivaProgramaRecarga(result);
            return new object[] {
                    retVal};
        }

        private void OnDesactivaProgramaRecargaCompleted(object state) {
            if ((this.DesactivaProgramaRecargaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DesactivaProgramaRecargaCompleted(this, new DesactivaProgramaRecargaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void DesactivaProgramaRecargaAsync(int cadena, int tipoDispositivo, string tarjetaCadena) {
            this.DesactivaProgramaRecargaAsync(cadena, tipoDispositivo, tarjetaCadena, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void DesactivaProgramaRecargaAsync(int cadena, int tipoDispositivo, string tarjetaCadena, object userState) {
            if ((this.onBeginDesactivaProgramaRecargaDelegate == null)) {
                this.onBeginDesactivaProgramaRecargaDelegate = new BeginOperationDelegate(this.OnBeginDesactivaProgramaRecarga);
            }
            if ((this.onEndDesactivaProgramaRecargaDelegate == null)) {
                this.onEndDesactivaProgramaRecargaDelegate = new EndOperationDelegate(this.OnEndDesactivaProgramaRecarga);
            }
            if ((this.onDesactivaProgramaRecargaCompletedDelegate == null)) {
                this.onDesactivaProgramaRecargaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDesactivaProgramaRecargaCompleted);
            }
            base.InvokeAsync(this.onBeginDesactivaProgramaRecargaDelegate, new object[] {
                        cadena,
                        tipoDispositivo,
                        tarjetaCadena}, this.onEndDesactivaProgramaRecargaDelegate, this.onDesactivaProgramaRecargaCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginRecarga(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, string moneda, decimal montoRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital, bool guardarTarjeta, long idReferencia, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecarga(cadena, tipoDispositivo, tipoBanco, tarjetaCadena, moneda, montoRecarga, tarjetaBancaria, aliasTarjetaBancaria, cvv, fechaVencimiento, detalleCliente, PCHuellaDigital, guardarTarjeta, idReferencia, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaRecarga IServicio.EndRecarga(System.IAsyncResult result) {
            return base.Channel.EndRecarga(result);
        }

        private System.IAsyncResult OnBeginRecarga(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            int tipoDispositivo = ((int)(inValues[1]));
            string tipoBanco = ((string)(inValues[2]));
            string tarjetaCadena = ((string)(inValues[3]));
            string moneda = ((string)(inValues[4]));
            decimal montoRecarga = ((decimal)(inValues[5]));
            string tarjetaBancaria = ((string)(inValues[6]));
            string aliasTarjetaBancaria = ((string)(inValues[7]));
            string cvv = ((string)(inValues[8]));
            string fechaVencimiento = ((string)(inValues[9]));
            Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente = ((Ralvefen.DAL.DataServiceReference.CustomerDetail)(inValues[10]));
            string PCHuellaDigital = ((string)(inValues[11]));
            bool guardarTarjeta = ((bool)(inValues[12]));
            long idReferencia = ((long)(inValues[13]));
            return ((IServicio)(this)).BeginRecarga(cadena, tipoDispositivo, tipoBanco, tarjetaCadena, moneda, montoRecarga, tarjetaBancaria, aliasTarjetaBancaria, cvv, fechaVencimiento, detalleCliente, PCHuellaDigital, guardarTarjeta, idReferencia, callback, asyncState);
        }

        private object[] OnEndRecarga(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaRecarga retVal = ((IServicio)(this)).EndRecarga(result);
            return new object[] {
                    retVal};
        }

        private void OnRecargaCompleted(object state) {
            if ((this.RecargaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RecargaCompleted(this, new RecargaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void RecargaAsync(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, string moneda, decimal montoRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital, bool guardarTarjeta, long idReferencia) {
            this.RecargaAsync(cadena, tipoDispositivo, tipoBanco, tarjetaCadena, moneda, montoRecarga, tarjetaBancaria, aliasTarjetaBancaria, cvv, fechaVencimiento, detalleCliente, PCHuellaDigital, guardarTarjeta, idReferencia, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void RecargaAsync(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, string moneda, decimal montoRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital, bool guardarTarjeta, long idReferencia, object userState) {
            if ((this.onBeginRecargaDelegate == null)) {
                this.onBeginRecargaDelegate = new BeginOperationDelegate(this.OnBeginRecarga);
            }
            if ((this.onEndRecargaDelegate == null)) {
                this.onEndRecargaDelegate = new EndOperationDelegate(this.OnEndRecarga);
            }
            if ((this.onRecargaCompletedDelegate == null)) {
                this.onRecargaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecargaCompleted);
            }
            base.InvokeAsync(this.onBeginRecargaDelegate, new object[] {
                        cadena,
                        tipoDispositivo,
                        tipoBanco,
                        tarjetaCadena,
                        moneda,
                        montoRecarga,
                        tarjetaBancaria,
                        aliasTarjetaBancaria,
                        cvv,
                        fechaVencimiento,
                        detalleCliente,
                        PCHuellaDigital,
                        guardarTarjeta,
                        idReferencia}, this.onEndRecargaDelegate, this.onRecargaCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginNotificacionSaldosJSON(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNotificacionSaldosJSON(cadena, fechaHora, token, moneda, saldo, identificadorTarjetaCadena, terminal, ticket, tienda, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaCodigo IServicio.EndNotificacionSaldosJSON(System.IAsyncResult result) {
            return base.Channel.EndNotificacionSaldosJSON(result);
        }

        private System.IAsyncResult OnBeginNotificacionSaldosJSON(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            string fechaHora = ((string)(inValues[1]));
            string token = ((string)(inValues[2]));
            string moneda = ((string)(inValues[3]));
            decimal saldo = ((decimal)(inValues[4]));
            string identificadorTarjetaCadena = ((string)(inValues[5]));
            string terminal = ((string)(inValues[6]));
            string ticket = ((string)(inValues[7]));
            string tienda = ((string)(inValues[8]));
            return ((IServicio)(this)).BeginNotificacionSaldosJSON(cadena, fechaHora, token, moneda, saldo, identificadorTarjetaCadena, terminal, ticket, tienda, callback, asyncState);
        }

        private object[] OnEndNotificacionSaldosJSON(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaCodigo retVal = ((IServicio)(this)).EndNotificacionSaldosJSON(result);
            return new object[] {
                    retVal};
        }

        private void OnNotificacionSaldosJSONCompleted(object state) {
            if ((this.NotificacionSaldosJSONCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NotificacionSaldosJSONCompleted(this, new NotificacionSaldosJSONCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void NotificacionSaldosJSONAsync(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda) {
            this.NotificacionSaldosJSONAsync(cadena, fechaHora, token, moneda, saldo, identificadorTarjetaCadena, terminal, ticket, tienda, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void NotificacionSaldosJSONAsync(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda, object userState) {
            if ((this.onBeginNotificacionSaldosJSONDelegate == null)) {
                this.onBeginNotificacionSaldosJSONDelegate = new BeginOperationDelegate(this.OnBeginNotificacionSaldosJSON);
            }
            if ((this.onEndNotificacionSaldosJSONDelegate == null)) {
                this.onEndNotificacionSaldosJSONDelegate = new EndOperationDelegate(this.OnEndNotificacionSaldosJSON);
            }
            if ((this.onNotificacionSaldosJSONCompletedDelegate == null)) {
                this.onNotificacionSaldosJSONCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNotificacionSaldosJSONCompleted);
            }
            base.InvokeAsync(this.onBeginNotificacionSaldosJSONDelegate, new object[] {
                        cadena,
                        fechaHora,
                        token,
                        moneda,
                        saldo,
                        identificadorTarjetaCadena,
                        terminal,
                        ticket,
                        tienda}, this.onEndNotificacionSaldosJSONDelegate, this.onNotificacionSaldosJSONCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IServicio.BeginNotificacionSaldosXML(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNotificacionSaldosXML(cadena, fechaHora, token, moneda, saldo, identificadorTarjetaCadena, terminal, ticket, tienda, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Ralvefen.DAL.DataServiceReference.RespuestaCodigo IServicio.EndNotificacionSaldosXML(System.IAsyncResult result) {
            return base.Channel.EndNotificacionSaldosXML(result);
        }

        private System.IAsyncResult OnBeginNotificacionSaldosXML(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int cadena = ((int)(inValues[0]));
            string fechaHora = ((string)(inValues[1]));
            string token = ((string)(inValues[2]));
            string moneda = ((string)(inValues[3]));
            decimal saldo = ((decimal)(inValues[4]));
            string identificadorTarjetaCadena = ((string)(inValues[5]));
            string terminal = ((string)(inValues[6]));
            string ticket = ((string)(inValues[7]));
            string tienda = ((string)(inValues[8]));
            return ((IServicio)(this)).BeginNotificacionSaldosXML(cadena, fechaHora, token, moneda, saldo, identificadorTarjetaCadena, terminal, ticket, tienda, callback, asyncState);
        }

        private object[] OnEndNotificacionSaldosXML(System.IAsyncResult result) {
            Ralvefen.DAL.DataServiceReference.RespuestaCodigo retVal = ((IServicio)(this)).EndNotificacionSaldosXML(result);
            return new object[] {
                    retVal};
        }

        private void OnNotificacionSaldosXMLCompleted(object state) {
            if ((this.NotificacionSaldosXMLCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NotificacionSaldosXMLCompleted(this, new NotificacionSaldosXMLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void NotificacionSaldosXMLAsync(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda) {
            this.NotificacionSaldosXMLAsync(cadena, fechaHora, token, moneda, saldo, identificadorTarjetaCadena, terminal, ticket, tienda, null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void NotificacionSaldosXMLAsync(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda, object userState) {
            if ((this.onBeginNotificacionSaldosXMLDelegate == null)) {
                this.onBeginNotificacionSaldosXMLDelegate = new BeginOperationDelegate(this.OnBeginNotificacionSaldosXML);
            }
            if ((this.onEndNotificacionSaldosXMLDelegate == null)) {
                this.onEndNotificacionSaldosXMLDelegate = new EndOperationDelegate(this.OnEndNotificacionSaldosXML);
            }
            if ((this.onNotificacionSaldosXMLCompletedDelegate == null)) {
                this.onNotificacionSaldosXMLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNotificacionSaldosXMLCompleted);
            }
            base.InvokeAsync(this.onBeginNotificacionSaldosXMLDelegate, new object[] {
                        cadena,
                        fechaHora,
                        token,
                        moneda,
                        saldo,
                        identificadorTarjetaCadena,
                        terminal,
                        ticket,
                        tienda}, this.onEndNotificacionSaldosXMLDelegate, this.onNotificacionSaldosXMLCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }

        /// <summary>
        /// Operación Asíncrona (basada en eventos)
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override IServicio CreateChannel() {
            return new ServicioClientChannel(this);
        }

        private class ServicioClientChannel : ChannelBase<IServicio>, IServicio {

            public ServicioClientChannel(System.ServiceModel.ClientBase<IServicio> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginActualizaMediosPago(int cadena, int tipoDispositivo, System.Collections.ObjectModel.ObservableCollection<Ralvefen.DAL.DataServiceReference.Direccion> direccion, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                _args[2] = direccion;
                System.IAsyncResult _result = base.BeginInvoke("ActualizaMediosPago", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaBase EndActualizaMediosPago(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaBase _result = ((Ralvefen.DAL.DataServiceReference.RespuestaBase)(base.EndInvoke("ActualizaMediosPago", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginActualizaProgramaRecarga(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, int tipoRecarga, string moneda, decimal montoRecarga, decimal limiteMinimoSaldo, int diaRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[15];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                _args[2] = tipoBanco;
                _args[3] = tarjetaCadena;
                _args[4] = tipoRecarga;
                _args[5] = moneda;
                _args[6] = montoRecarga;
                _args[7] = limiteMinimoSaldo;
                _args[8] = diaRecarga;
                _args[9] = tarjetaBancaria;
                _args[10] = aliasTarjetaBancaria;
                _args[11] = cvv;
                _args[12] = fechaVencimiento;
                _args[13] = detalleCliente;
                _args[14] = PCHuellaDigital;
                System.IAsyncResult _result = base.BeginInvoke("ActualizaProgramaRecarga", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaBase EndActualizaProgramaRecarga(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaBase _result = ((Ralvefen.DAL.DataServiceReference.RespuestaBase)(base.EndInvoke("ActualizaProgramaRecarga", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginBajaMedioPago(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                System.IAsyncResult _result = base.BeginInvoke("BajaMedioPago", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaBase EndBajaMedioPago(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaBase _result = ((Ralvefen.DAL.DataServiceReference.RespuestaBase)(base.EndInvoke("BajaMedioPago", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginConsultaEstatusRecarga(int cadena, int tipoDispositivo, double idReferencia, string tarjetaCadena, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                _args[2] = idReferencia;
                _args[3] = tarjetaCadena;
                System.IAsyncResult _result = base.BeginInvoke("ConsultaEstatusRecarga", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaRecarga EndConsultaEstatusRecarga(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaRecarga _result = ((Ralvefen.DAL.DataServiceReference.RespuestaRecarga)(base.EndInvoke("ConsultaEstatusRecarga", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginConsultaMediosPago(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                System.IAsyncResult _result = base.BeginInvoke("ConsultaMediosPago", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaMediosPago EndConsultaMediosPago(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaMediosPago _result = ((Ralvefen.DAL.DataServiceReference.RespuestaMediosPago)(base.EndInvoke("ConsultaMediosPago", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginConsultaMediosPagoXML(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                System.IAsyncResult _result = base.BeginInvoke("ConsultaMediosPagoXML", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaMediosPago EndConsultaMediosPagoXML(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaMediosPago _result = ((Ralvefen.DAL.DataServiceReference.RespuestaMediosPago)(base.EndInvoke("ConsultaMediosPagoXML", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginConsultaProgramacionRecarga(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                System.IAsyncResult _result = base.BeginInvoke("ConsultaProgramacionRecarga", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga EndConsultaProgramacionRecarga(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga _result = ((Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga)(base.EndInvoke("ConsultaProgramacionRecarga", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginConsultaProgramacionRecargaXML(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                System.IAsyncResult _result = base.BeginInvoke("ConsultaProgramacionRecargaXML", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga EndConsultaProgramacionRecargaXML(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga _result = ((Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga)(base.EndInvoke("ConsultaProgramacionRecargaXML", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginDesactivaProgramaRecarga(int cadena, int tipoDispositivo, string tarjetaCadena, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                _args[2] = tarjetaCadena;
                System.IAsyncResult _result = base.BeginInvoke("DesactivaProgramaRecarga", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaBase EndDesactivaProgramaRecarga(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaBase _result = ((Ralvefen.DAL.DataServiceReference.RespuestaBase)(base.EndInvoke("DesactivaProgramaRecarga", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginRecarga(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, string moneda, decimal montoRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital, bool guardarTarjeta, long idReferencia, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[14];
                _args[0] = cadena;
                _args[1] = tipoDispositivo;
                _args[2] = tipoBanco;
                _args[3] = tarjetaCadena;
                _args[4] = moneda;
                _args[5] = montoRecarga;
                _args[6] = tarjetaBancaria;
                _args[7] = aliasTarjetaBancaria;
                _args[8] = cvv;
                _args[9] = fechaVencimiento;
                _args[10] = detalleCliente;
                _args[11] = PCHuellaDigital;
                _args[12] = guardarTarjeta;
                _args[13] = idReferencia;
                System.IAsyncResult _result = base.BeginInvoke("Recarga", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaRecarga EndRecarga(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaRecarga _result = ((Ralvefen.DAL.DataServiceReference.RespuestaRecarga)(base.EndInvoke("Recarga", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginNotificacionSaldosJSON(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[9];
                _args[0] = cadena;
                _args[1] = fechaHora;
                _args[2] = token;
                _args[3] = moneda;
                _args[4] = saldo;
                _args[5] = identificadorTarjetaCadena;
                _args[6] = terminal;
                _args[7] = ticket;
                _args[8] = tienda;
                System.IAsyncResult _result = base.BeginInvoke("NotificacionSaldosJSON", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaCodigo EndNotificacionSaldosJSON(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaCodigo _result = ((Ralvefen.DAL.DataServiceReference.RespuestaCodigo)(base.EndInvoke("NotificacionSaldosJSON", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginNotificacionSaldosXML(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[9];
                _args[0] = cadena;
                _args[1] = fechaHora;
                _args[2] = token;
                _args[3] = moneda;
                _args[4] = saldo;
                _args[5] = identificadorTarjetaCadena;
                _args[6] = terminal;
                _args[7] = ticket;
                _args[8] = tienda;
                System.IAsyncResult _result = base.BeginInvoke("NotificacionSaldosXML", _args, callback, asyncState);
                return _result;
            }

            public Ralvefen.DAL.DataServiceReference.RespuestaCodigo EndNotificacionSaldosXML(System.IAsyncResult result) {
                object[] _args = new object[0];
                Ralvefen.DAL.DataServiceReference.RespuestaCodigo _result = ((Ralvefen.DAL.DataServiceReference.RespuestaCodigo)(base.EndInvoke("NotificacionSaldosXML", _args, result)));
                return _result;
            }
        }
    }
}
