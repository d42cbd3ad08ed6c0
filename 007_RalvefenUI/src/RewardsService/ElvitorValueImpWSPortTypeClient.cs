namespace Ralvefen.UI.RewardsService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ElvitorValueImpWSPortTypeClient : System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>, ElvitorValueImpWSPortType {
        
        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginxmlComidasDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndxmlComidasDelegate;

        private System.Threading.SendOrPostCallback onxmlComidasCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginxmlTiendasDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndxmlTiendasDelegate;

        private System.Threading.SendOrPostCallback onxmlTiendasCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBegintranRedencionDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndtranRedencionDelegate;

        private System.Threading.SendOrPostCallback ontranRedencionCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginconsultaTransacciones1Delegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndconsultaTransacciones1Delegate;

        private System.Threading.SendOrPostCallback onconsultaTransacciones1CompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBegininsert_MemberDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndinsert_MemberDelegate;

        private System.Threading.SendOrPostCallback oninsert_MemberCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginactualizaTarjetaDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndactualizaTarjetaDelegate;

        private System.Threading.SendOrPostCallback onactualizaTarjetaCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBegincancelTranAcreditacionDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndcancelTranAcreditacionDelegate;

        private System.Threading.SendOrPostCallback oncancelTranAcreditacionCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBegingetReplicadorDaoDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndgetReplicadorDaoDelegate;

        private System.Threading.SendOrPostCallback ongetReplicadorDaoCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBegintranAcreditacionDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndtranAcreditacionDelegate;

        private System.Threading.SendOrPostCallback ontranAcreditacionCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginsetReplicadorDaoDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndsetReplicadorDaoDelegate;

        private System.Threading.SendOrPostCallback onsetReplicadorDaoCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginGetCardByNumberAndPinDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndGetCardByNumberAndPinDelegate;

        private System.Threading.SendOrPostCallback onGetCardByNumberAndPinCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginxmlBebidasDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndxmlBebidasDelegate;

        private System.Threading.SendOrPostCallback onxmlBebidasCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginxmlCafesDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndxmlCafesDelegate;

        private System.Threading.SendOrPostCallback onxmlCafesCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginconsultaRecompensasDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndconsultaRecompensasDelegate;

        private System.Threading.SendOrPostCallback onconsultaRecompensasCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginupdate_MemberDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndupdate_MemberDelegate;

        private System.Threading.SendOrPostCallback onupdate_MemberCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginConsultaDatosDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndConsultaDatosDelegate;

        private System.Threading.SendOrPostCallback onConsultaDatosCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginxmlVersionesDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndxmlVersionesDelegate;

        private System.Threading.SendOrPostCallback onxmlVersionesCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginGetBalanceDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndGetBalanceDelegate;

        private System.Threading.SendOrPostCallback onGetBalanceCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginconsultaMiembroDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndconsultaMiembroDelegate;

        private System.Threading.SendOrPostCallback onconsultaMiembroCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBegincreaTarjetaDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndcreaTarjetaDelegate;

        private System.Threading.SendOrPostCallback oncreaTarjetaCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <remarks/>
        public ElvitorValueImpWSPortTypeClient() {
        }
        
        /// <remarks/>
        public ElvitorValueImpWSPortTypeClient(string endpointConfigurationName) : 
                base(System.ServiceModel.ServiceReferencesClientConfig.GetBinding(endpointConfigurationName), System.ServiceModel.ServiceReferencesClientConfig.GetAddress(endpointConfigurationName)) {
        }
        
        /// <remarks/>
        public ElvitorValueImpWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(System.ServiceModel.ServiceReferencesClientConfig.GetBinding(endpointConfigurationName), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        /// <remarks/>
        public ElvitorValueImpWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(System.ServiceModel.ServiceReferencesClientConfig.GetBinding(endpointConfigurationName), remoteAddress) {
        }
        
        /// <remarks/>
        public ElvitorValueImpWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<xmlComidasCompletedEventArgs> xmlComidasCompleted;
        
        /// <remarks/>
        public event System.EventHandler<xmlTiendasCompletedEventArgs> xmlTiendasCompleted;
        
        /// <remarks/>
        public event System.EventHandler<tranRedencionCompletedEventArgs> tranRedencionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<consultaTransacciones1CompletedEventArgs> consultaTransacciones1Completed;
        
        /// <remarks/>
        public event System.EventHandler<insert_MemberCompletedEventArgs> insert_MemberCompleted;
        
        /// <remarks/>
        public event System.EventHandler<actualizaTarjetaCompletedEventArgs> actualizaTarjetaCompleted;
        
        /// <remarks/>
        public event System.EventHandler<cancelTranAcreditacionCompletedEventArgs> cancelTranAcreditacionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getReplicadorDaoCompletedEventArgs> getReplicadorDaoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<tranAcreditacionCompletedEventArgs> tranAcreditacionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setReplicadorDaoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetCardByNumberAndPinCompletedEventArgs> GetCardByNumberAndPinCompleted;
        
        /// <remarks/>
        public event System.EventHandler<xmlBebidasCompletedEventArgs> xmlBebidasCompleted;
        
        /// <remarks/>
        public event System.EventHandler<xmlCafesCompletedEventArgs> xmlCafesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<consultaRecompensasCompletedEventArgs> consultaRecompensasCompleted;
        
        /// <remarks/>
        public event System.EventHandler<update_MemberCompletedEventArgs> update_MemberCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ConsultaDatosCompletedEventArgs> ConsultaDatosCompleted;
        
        /// <remarks/>
        public event System.EventHandler<xmlVersionesCompletedEventArgs> xmlVersionesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetBalanceCompletedEventArgs> GetBalanceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<consultaMiembroCompletedEventArgs> consultaMiembroCompleted;
        
        /// <remarks/>
        public event System.EventHandler<creaTarjetaCompletedEventArgs> creaTarjetaCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginxmlComidas(xmlComidasRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginxmlComidas(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginxmlComidas(string Uid, System.AsyncCallback callback, object asyncState) {
            xmlComidasRequest inValue = new xmlComidasRequest();
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginxmlComidas(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xmlComidasResponse ElvitorValueImpWSPortType.EndxmlComidas(System.IAsyncResult result) {
            return base.Channel.EndxmlComidas(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaXmlComidas EndxmlComidas(System.IAsyncResult result) {
            xmlComidasResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndxmlComidas(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginxmlComidas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Uid = ((string)(inValues[0]));
            return this.BeginxmlComidas(Uid, callback, asyncState);
        }
        
        private object[] OnEndxmlComidas(System.IAsyncResult result) {
            RespuestaXmlComidas retVal = this.EndxmlComidas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnxmlComidasCompleted(object state) {
            if ((this.xmlComidasCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.xmlComidasCompleted(this, new xmlComidasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void xmlComidasAsync(string Uid) {
            this.xmlComidasAsync(Uid, null);
        }
        
        /// <remarks/>
        public void xmlComidasAsync(string Uid, object userState) {
            if ((this.onBeginxmlComidasDelegate == null)) {
                this.onBeginxmlComidasDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginxmlComidas);
            }
            if ((this.onEndxmlComidasDelegate == null)) {
                this.onEndxmlComidasDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndxmlComidas);
            }
            if ((this.onxmlComidasCompletedDelegate == null)) {
                this.onxmlComidasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnxmlComidasCompleted);
            }
            base.InvokeAsync(this.onBeginxmlComidasDelegate, new object[] {
                        Uid}, this.onEndxmlComidasDelegate, this.onxmlComidasCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginxmlTiendas(xmlTiendasRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginxmlTiendas(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginxmlTiendas(string Uid, System.AsyncCallback callback, object asyncState) {
            xmlTiendasRequest inValue = new xmlTiendasRequest();
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginxmlTiendas(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xmlTiendasResponse ElvitorValueImpWSPortType.EndxmlTiendas(System.IAsyncResult result) {
            return base.Channel.EndxmlTiendas(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaXmlTiendas EndxmlTiendas(System.IAsyncResult result) {
            xmlTiendasResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndxmlTiendas(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginxmlTiendas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Uid = ((string)(inValues[0]));
            return this.BeginxmlTiendas(Uid, callback, asyncState);
        }
        
        private object[] OnEndxmlTiendas(System.IAsyncResult result) {
            RespuestaXmlTiendas retVal = this.EndxmlTiendas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnxmlTiendasCompleted(object state) {
            if ((this.xmlTiendasCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.xmlTiendasCompleted(this, new xmlTiendasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void xmlTiendasAsync(string Uid) {
            this.xmlTiendasAsync(Uid, null);
        }
        
        /// <remarks/>
        public void xmlTiendasAsync(string Uid, object userState) {
            if ((this.onBeginxmlTiendasDelegate == null)) {
                this.onBeginxmlTiendasDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginxmlTiendas);
            }
            if ((this.onEndxmlTiendasDelegate == null)) {
                this.onEndxmlTiendasDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndxmlTiendas);
            }
            if ((this.onxmlTiendasCompletedDelegate == null)) {
                this.onxmlTiendasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnxmlTiendasCompleted);
            }
            base.InvokeAsync(this.onBeginxmlTiendasDelegate, new object[] {
                        Uid}, this.onEndxmlTiendasDelegate, this.onxmlTiendasCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BegintranRedencion(tranRedencionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegintranRedencion(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BegintranRedencion(ListOfAlseeaitransaccionesLocal LOY_spcEAI_spcIxrolix_spcTransacciones, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            tranRedencionRequest inValue = new tranRedencionRequest();
            inValue.LOY_spcEAI_spcIxrolix_spcTransacciones = LOY_spcEAI_spcIxrolix_spcTransacciones;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BegintranRedencion(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        tranRedencionResponse ElvitorValueImpWSPortType.EndtranRedencion(System.IAsyncResult result) {
            return base.Channel.EndtranRedencion(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaTranRedencion EndtranRedencion(System.IAsyncResult result) {
            tranRedencionResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndtranRedencion(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBegintranRedencion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ListOfAlseeaitransaccionesLocal LOY_spcEAI_spcIxrolix_spcTransacciones = ((ListOfAlseeaitransaccionesLocal)(inValues[0]));
            string udidIphone = ((string)(inValues[1]));
            string imeiAndroid = ((string)(inValues[2]));
            string modelo = ((string)(inValues[3]));
            string version = ((string)(inValues[4]));
            string Uid = ((string)(inValues[5]));
            return this.BegintranRedencion(LOY_spcEAI_spcIxrolix_spcTransacciones, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndtranRedencion(System.IAsyncResult result) {
            RespuestaTranRedencion retVal = this.EndtranRedencion(result);
            return new object[] {
                    retVal};
        }
        
        private void OntranRedencionCompleted(object state) {
            if ((this.tranRedencionCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.tranRedencionCompleted(this, new tranRedencionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void tranRedencionAsync(ListOfAlseeaitransaccionesLocal LOY_spcEAI_spcIxrolix_spcTransacciones, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.tranRedencionAsync(LOY_spcEAI_spcIxrolix_spcTransacciones, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void tranRedencionAsync(ListOfAlseeaitransaccionesLocal LOY_spcEAI_spcIxrolix_spcTransacciones, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBegintranRedencionDelegate == null)) {
                this.onBegintranRedencionDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBegintranRedencion);
            }
            if ((this.onEndtranRedencionDelegate == null)) {
                this.onEndtranRedencionDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndtranRedencion);
            }
            if ((this.ontranRedencionCompletedDelegate == null)) {
                this.ontranRedencionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OntranRedencionCompleted);
            }
            base.InvokeAsync(this.onBegintranRedencionDelegate, new object[] {
                        LOY_spcEAI_spcIxrolix_spcTransacciones,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndtranRedencionDelegate, this.ontranRedencionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginconsultaTransacciones1(consultaTransacciones1Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconsultaTransacciones1(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginconsultaTransacciones1(string transactionDateEnd, string transactionDateStart, string status, string transactionType, string subStatus, string memberNumber, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            consultaTransacciones1Request inValue = new consultaTransacciones1Request();
            inValue.transactionDateEnd = transactionDateEnd;
            inValue.transactionDateStart = transactionDateStart;
            inValue.status = status;
            inValue.transactionType = transactionType;
            inValue.subStatus = subStatus;
            inValue.memberNumber = memberNumber;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginconsultaTransacciones1(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultaTransacciones1Response ElvitorValueImpWSPortType.EndconsultaTransacciones1(System.IAsyncResult result) {
            return base.Channel.EndconsultaTransacciones1(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaConsultaTransacciones1 EndconsultaTransacciones1(System.IAsyncResult result) {
            consultaTransacciones1Response retVal = ((ElvitorValueImpWSPortType)(this)).EndconsultaTransacciones1(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginconsultaTransacciones1(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string transactionDateEnd = ((string)(inValues[0]));
            string transactionDateStart = ((string)(inValues[1]));
            string status = ((string)(inValues[2]));
            string transactionType = ((string)(inValues[3]));
            string subStatus = ((string)(inValues[4]));
            string memberNumber = ((string)(inValues[5]));
            string udidIphone = ((string)(inValues[6]));
            string imeiAndroid = ((string)(inValues[7]));
            string modelo = ((string)(inValues[8]));
            string version = ((string)(inValues[9]));
            string Uid = ((string)(inValues[10]));
            return this.BeginconsultaTransacciones1(transactionDateEnd, transactionDateStart, status, transactionType, subStatus, memberNumber, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndconsultaTransacciones1(System.IAsyncResult result) {
            RespuestaConsultaTransacciones1 retVal = this.EndconsultaTransacciones1(result);
            return new object[] {
                    retVal};
        }
        
        private void OnconsultaTransacciones1Completed(object state) {
            if ((this.consultaTransacciones1Completed != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.consultaTransacciones1Completed(this, new consultaTransacciones1CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void consultaTransacciones1Async(string transactionDateEnd, string transactionDateStart, string status, string transactionType, string subStatus, string memberNumber, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.consultaTransacciones1Async(transactionDateEnd, transactionDateStart, status, transactionType, subStatus, memberNumber, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void consultaTransacciones1Async(string transactionDateEnd, string transactionDateStart, string status, string transactionType, string subStatus, string memberNumber, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBeginconsultaTransacciones1Delegate == null)) {
                this.onBeginconsultaTransacciones1Delegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginconsultaTransacciones1);
            }
            if ((this.onEndconsultaTransacciones1Delegate == null)) {
                this.onEndconsultaTransacciones1Delegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndconsultaTransacciones1);
            }
            if ((this.onconsultaTransacciones1CompletedDelegate == null)) {
                this.onconsultaTransacciones1CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconsultaTransacciones1Completed);
            }
            base.InvokeAsync(this.onBeginconsultaTransacciones1Delegate, new object[] {
                        transactionDateEnd,
                        transactionDateStart,
                        status,
                        transactionType,
                        subStatus,
                        memberNumber,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndconsultaTransacciones1Delegate, this.onconsultaTransacciones1CompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.Begininsert_Member(insert_MemberRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininsert_Member(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult Begininsert_Member(ListOfAlseiomiembroLocal siebelMessage, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            insert_MemberRequest inValue = new insert_MemberRequest();
            inValue.siebelMessage = siebelMessage;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).Begininsert_Member(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        insert_MemberResponse ElvitorValueImpWSPortType.Endinsert_Member(System.IAsyncResult result) {
            return base.Channel.Endinsert_Member(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaInsert_Member Endinsert_Member(System.IAsyncResult result) {
            insert_MemberResponse retVal = ((ElvitorValueImpWSPortType)(this)).Endinsert_Member(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBegininsert_Member(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ListOfAlseiomiembroLocal siebelMessage = ((ListOfAlseiomiembroLocal)(inValues[0]));
            string udidIphone = ((string)(inValues[1]));
            string imeiAndroid = ((string)(inValues[2]));
            string modelo = ((string)(inValues[3]));
            string version = ((string)(inValues[4]));
            string Uid = ((string)(inValues[5]));
            return this.Begininsert_Member(siebelMessage, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndinsert_Member(System.IAsyncResult result) {
            RespuestaInsert_Member retVal = this.Endinsert_Member(result);
            return new object[] {
                    retVal};
        }
        
        private void Oninsert_MemberCompleted(object state) {
            if ((this.insert_MemberCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.insert_MemberCompleted(this, new insert_MemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void insert_MemberAsync(ListOfAlseiomiembroLocal siebelMessage, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.insert_MemberAsync(siebelMessage, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void insert_MemberAsync(ListOfAlseiomiembroLocal siebelMessage, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBegininsert_MemberDelegate == null)) {
                this.onBegininsert_MemberDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBegininsert_Member);
            }
            if ((this.onEndinsert_MemberDelegate == null)) {
                this.onEndinsert_MemberDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndinsert_Member);
            }
            if ((this.oninsert_MemberCompletedDelegate == null)) {
                this.oninsert_MemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninsert_MemberCompleted);
            }
            base.InvokeAsync(this.onBegininsert_MemberDelegate, new object[] {
                        siebelMessage,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndinsert_MemberDelegate, this.oninsert_MemberCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginactualizaTarjeta(actualizaTarjetaRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginactualizaTarjeta(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginactualizaTarjeta(string nameOnCard, string cardNumber, string cardType, string memberNumber, string cardStatusCode, string ssaPrimaryField, string ixrolixPinNumero, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            actualizaTarjetaRequest inValue = new actualizaTarjetaRequest();
            inValue.nameOnCard = nameOnCard;
            inValue.cardNumber = cardNumber;
            inValue.cardType = cardType;
            inValue.memberNumber = memberNumber;
            inValue.cardStatusCode = cardStatusCode;
            inValue.ssaPrimaryField = ssaPrimaryField;
            inValue.ixrolixPinNumero = ixrolixPinNumero;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginactualizaTarjeta(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        actualizaTarjetaResponse ElvitorValueImpWSPortType.EndactualizaTarjeta(System.IAsyncResult result) {
            return base.Channel.EndactualizaTarjeta(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaActualizaTarjeta EndactualizaTarjeta(System.IAsyncResult result) {
            actualizaTarjetaResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndactualizaTarjeta(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginactualizaTarjeta(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string nameOnCard = ((string)(inValues[0]));
            string cardNumber = ((string)(inValues[1]));
            string cardType = ((string)(inValues[2]));
            string memberNumber = ((string)(inValues[3]));
            string cardStatusCode = ((string)(inValues[4]));
            string ssaPrimaryField = ((string)(inValues[5]));
            string ixrolixPinNumero = ((string)(inValues[6]));
            string udidIphone = ((string)(inValues[7]));
            string imeiAndroid = ((string)(inValues[8]));
            string modelo = ((string)(inValues[9]));
            string version = ((string)(inValues[10]));
            string Uid = ((string)(inValues[11]));
            return this.BeginactualizaTarjeta(nameOnCard, cardNumber, cardType, memberNumber, cardStatusCode, ssaPrimaryField, ixrolixPinNumero, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndactualizaTarjeta(System.IAsyncResult result) {
            RespuestaActualizaTarjeta retVal = this.EndactualizaTarjeta(result);
            return new object[] {
                    retVal};
        }
        
        private void OnactualizaTarjetaCompleted(object state) {
            if ((this.actualizaTarjetaCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.actualizaTarjetaCompleted(this, new actualizaTarjetaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void actualizaTarjetaAsync(string nameOnCard, string cardNumber, string cardType, string memberNumber, string cardStatusCode, string ssaPrimaryField, string ixrolixPinNumero, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.actualizaTarjetaAsync(nameOnCard, cardNumber, cardType, memberNumber, cardStatusCode, ssaPrimaryField, ixrolixPinNumero, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void actualizaTarjetaAsync(string nameOnCard, string cardNumber, string cardType, string memberNumber, string cardStatusCode, string ssaPrimaryField, string ixrolixPinNumero, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBeginactualizaTarjetaDelegate == null)) {
                this.onBeginactualizaTarjetaDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginactualizaTarjeta);
            }
            if ((this.onEndactualizaTarjetaDelegate == null)) {
                this.onEndactualizaTarjetaDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndactualizaTarjeta);
            }
            if ((this.onactualizaTarjetaCompletedDelegate == null)) {
                this.onactualizaTarjetaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnactualizaTarjetaCompleted);
            }
            base.InvokeAsync(this.onBeginactualizaTarjetaDelegate, new object[] {
                        nameOnCard,
                        cardNumber,
                        cardType,
                        memberNumber,
                        cardStatusCode,
                        ssaPrimaryField,
                        ixrolixPinNumero,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndactualizaTarjetaDelegate, this.onactualizaTarjetaCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BegincancelTranAcreditacion(cancelTranAcreditacionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelTranAcreditacion(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BegincancelTranAcreditacion(string ticketSpcNumber, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            cancelTranAcreditacionRequest inValue = new cancelTranAcreditacionRequest();
            inValue.ticketSpcNumber = ticketSpcNumber;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BegincancelTranAcreditacion(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelTranAcreditacionResponse ElvitorValueImpWSPortType.EndcancelTranAcreditacion(System.IAsyncResult result) {
            return base.Channel.EndcancelTranAcreditacion(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaCancelTranAcreditacion EndcancelTranAcreditacion(System.IAsyncResult result) {
            cancelTranAcreditacionResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndcancelTranAcreditacion(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBegincancelTranAcreditacion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ticketSpcNumber = ((string)(inValues[0]));
            string udidIphone = ((string)(inValues[1]));
            string imeiAndroid = ((string)(inValues[2]));
            string modelo = ((string)(inValues[3]));
            string version = ((string)(inValues[4]));
            string Uid = ((string)(inValues[5]));
            return this.BegincancelTranAcreditacion(ticketSpcNumber, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndcancelTranAcreditacion(System.IAsyncResult result) {
            RespuestaCancelTranAcreditacion retVal = this.EndcancelTranAcreditacion(result);
            return new object[] {
                    retVal};
        }
        
        private void OncancelTranAcreditacionCompleted(object state) {
            if ((this.cancelTranAcreditacionCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelTranAcreditacionCompleted(this, new cancelTranAcreditacionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void cancelTranAcreditacionAsync(string ticketSpcNumber, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.cancelTranAcreditacionAsync(ticketSpcNumber, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void cancelTranAcreditacionAsync(string ticketSpcNumber, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBegincancelTranAcreditacionDelegate == null)) {
                this.onBegincancelTranAcreditacionDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBegincancelTranAcreditacion);
            }
            if ((this.onEndcancelTranAcreditacionDelegate == null)) {
                this.onEndcancelTranAcreditacionDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndcancelTranAcreditacion);
            }
            if ((this.oncancelTranAcreditacionCompletedDelegate == null)) {
                this.oncancelTranAcreditacionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelTranAcreditacionCompleted);
            }
            base.InvokeAsync(this.onBegincancelTranAcreditacionDelegate, new object[] {
                        ticketSpcNumber,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndcancelTranAcreditacionDelegate, this.oncancelTranAcreditacionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BegingetReplicadorDao(getReplicadorDaoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReplicadorDao(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BegingetReplicadorDao(System.AsyncCallback callback, object asyncState) {
            getReplicadorDaoRequest inValue = new getReplicadorDaoRequest();
            return ((ElvitorValueImpWSPortType)(this)).BegingetReplicadorDao(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReplicadorDaoResponse ElvitorValueImpWSPortType.EndgetReplicadorDao(System.IAsyncResult result) {
            return base.Channel.EndgetReplicadorDao(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private ReplicadorDao EndgetReplicadorDao(System.IAsyncResult result) {
            getReplicadorDaoResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndgetReplicadorDao(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBegingetReplicadorDao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetReplicadorDao(callback, asyncState);
        }
        
        private object[] OnEndgetReplicadorDao(System.IAsyncResult result) {
            ReplicadorDao retVal = this.EndgetReplicadorDao(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetReplicadorDaoCompleted(object state) {
            if ((this.getReplicadorDaoCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReplicadorDaoCompleted(this, new getReplicadorDaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getReplicadorDaoAsync() {
            this.getReplicadorDaoAsync(null);
        }
        
        /// <remarks/>
        public void getReplicadorDaoAsync(object userState) {
            if ((this.onBegingetReplicadorDaoDelegate == null)) {
                this.onBegingetReplicadorDaoDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBegingetReplicadorDao);
            }
            if ((this.onEndgetReplicadorDaoDelegate == null)) {
                this.onEndgetReplicadorDaoDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndgetReplicadorDao);
            }
            if ((this.ongetReplicadorDaoCompletedDelegate == null)) {
                this.ongetReplicadorDaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReplicadorDaoCompleted);
            }
            base.InvokeAsync(this.onBegingetReplicadorDaoDelegate, null, this.onEndgetReplicadorDaoDelegate, this.ongetReplicadorDaoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BegintranAcreditacion(tranAcreditacionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegintranAcreditacion(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BegintranAcreditacion(ListOfAlseeaitransaccionesAcreditacionLocal loySpcEAISpcIxrolixSpcTransacciones, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            tranAcreditacionRequest inValue = new tranAcreditacionRequest();
            inValue.loySpcEAISpcIxrolixSpcTransacciones = loySpcEAISpcIxrolixSpcTransacciones;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BegintranAcreditacion(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        tranAcreditacionResponse ElvitorValueImpWSPortType.EndtranAcreditacion(System.IAsyncResult result) {
            return base.Channel.EndtranAcreditacion(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaTranAcreditacion EndtranAcreditacion(System.IAsyncResult result) {
            tranAcreditacionResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndtranAcreditacion(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBegintranAcreditacion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ListOfAlseeaitransaccionesAcreditacionLocal loySpcEAISpcIxrolixSpcTransacciones = ((ListOfAlseeaitransaccionesAcreditacionLocal)(inValues[0]));
            string udidIphone = ((string)(inValues[1]));
            string imeiAndroid = ((string)(inValues[2]));
            string modelo = ((string)(inValues[3]));
            string version = ((string)(inValues[4]));
            string Uid = ((string)(inValues[5]));
            return this.BegintranAcreditacion(loySpcEAISpcIxrolixSpcTransacciones, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndtranAcreditacion(System.IAsyncResult result) {
            RespuestaTranAcreditacion retVal = this.EndtranAcreditacion(result);
            return new object[] {
                    retVal};
        }
        
        private void OntranAcreditacionCompleted(object state) {
            if ((this.tranAcreditacionCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.tranAcreditacionCompleted(this, new tranAcreditacionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void tranAcreditacionAsync(ListOfAlseeaitransaccionesAcreditacionLocal loySpcEAISpcIxrolixSpcTransacciones, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.tranAcreditacionAsync(loySpcEAISpcIxrolixSpcTransacciones, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void tranAcreditacionAsync(ListOfAlseeaitransaccionesAcreditacionLocal loySpcEAISpcIxrolixSpcTransacciones, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBegintranAcreditacionDelegate == null)) {
                this.onBegintranAcreditacionDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBegintranAcreditacion);
            }
            if ((this.onEndtranAcreditacionDelegate == null)) {
                this.onEndtranAcreditacionDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndtranAcreditacion);
            }
            if ((this.ontranAcreditacionCompletedDelegate == null)) {
                this.ontranAcreditacionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OntranAcreditacionCompleted);
            }
            base.InvokeAsync(this.onBegintranAcreditacionDelegate, new object[] {
                        loySpcEAISpcIxrolixSpcTransacciones,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndtranAcreditacionDelegate, this.ontranAcreditacionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginsetReplicadorDao(setReplicadorDao request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetReplicadorDao(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginsetReplicadorDao(ReplicadorDao replicadorDao, System.AsyncCallback callback, object asyncState) {
            setReplicadorDao inValue = new setReplicadorDao();
            inValue.replicadorDao = replicadorDao;
            return ((ElvitorValueImpWSPortType)(this)).BeginsetReplicadorDao(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ElvitorValueImpWSPortType.EndsetReplicadorDao(System.IAsyncResult result) {
            base.Channel.EndsetReplicadorDao(result);
        }
        
        private System.IAsyncResult OnBeginsetReplicadorDao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ReplicadorDao replicadorDao = ((ReplicadorDao)(inValues[0]));
            return this.BeginsetReplicadorDao(replicadorDao, callback, asyncState);
        }
        
        private object[] OnEndsetReplicadorDao(System.IAsyncResult result) {
            ((ElvitorValueImpWSPortType)(this)).EndsetReplicadorDao(result);
            return null;
        }
        
        private void OnsetReplicadorDaoCompleted(object state) {
            if ((this.setReplicadorDaoCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setReplicadorDaoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setReplicadorDaoAsync(ReplicadorDao replicadorDao) {
            this.setReplicadorDaoAsync(replicadorDao, null);
        }
        
        /// <remarks/>
        public void setReplicadorDaoAsync(ReplicadorDao replicadorDao, object userState) {
            if ((this.onBeginsetReplicadorDaoDelegate == null)) {
                this.onBeginsetReplicadorDaoDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginsetReplicadorDao);
            }
            if ((this.onEndsetReplicadorDaoDelegate == null)) {
                this.onEndsetReplicadorDaoDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndsetReplicadorDao);
            }
            if ((this.onsetReplicadorDaoCompletedDelegate == null)) {
                this.onsetReplicadorDaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetReplicadorDaoCompleted);
            }
            base.InvokeAsync(this.onBeginsetReplicadorDaoDelegate, new object[] {
                        replicadorDao}, this.onEndsetReplicadorDaoDelegate, this.onsetReplicadorDaoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginGetCardByNumberAndPin(GetCardByNumberAndPinRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCardByNumberAndPin(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetCardByNumberAndPin(string CardNumber, string pin, string SubMarket, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            GetCardByNumberAndPinRequest inValue = new GetCardByNumberAndPinRequest();
            inValue.CardNumber = CardNumber;
            inValue.pin = pin;
            inValue.SubMarket = SubMarket;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginGetCardByNumberAndPin(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCardByNumberAndPinResponse ElvitorValueImpWSPortType.EndGetCardByNumberAndPin(System.IAsyncResult result) {
            return base.Channel.EndGetCardByNumberAndPin(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaGetCardByNumberAndPin EndGetCardByNumberAndPin(System.IAsyncResult result) {
            GetCardByNumberAndPinResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndGetCardByNumberAndPin(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginGetCardByNumberAndPin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string CardNumber = ((string)(inValues[0]));
            string pin = ((string)(inValues[1]));
            string SubMarket = ((string)(inValues[2]));
            string udidIphone = ((string)(inValues[3]));
            string imeiAndroid = ((string)(inValues[4]));
            string modelo = ((string)(inValues[5]));
            string version = ((string)(inValues[6]));
            string Uid = ((string)(inValues[7]));
            return this.BeginGetCardByNumberAndPin(CardNumber, pin, SubMarket, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndGetCardByNumberAndPin(System.IAsyncResult result) {
            RespuestaGetCardByNumberAndPin retVal = this.EndGetCardByNumberAndPin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCardByNumberAndPinCompleted(object state) {
            if ((this.GetCardByNumberAndPinCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCardByNumberAndPinCompleted(this, new GetCardByNumberAndPinCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCardByNumberAndPinAsync(string CardNumber, string pin, string SubMarket, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.GetCardByNumberAndPinAsync(CardNumber, pin, SubMarket, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void GetCardByNumberAndPinAsync(string CardNumber, string pin, string SubMarket, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBeginGetCardByNumberAndPinDelegate == null)) {
                this.onBeginGetCardByNumberAndPinDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginGetCardByNumberAndPin);
            }
            if ((this.onEndGetCardByNumberAndPinDelegate == null)) {
                this.onEndGetCardByNumberAndPinDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndGetCardByNumberAndPin);
            }
            if ((this.onGetCardByNumberAndPinCompletedDelegate == null)) {
                this.onGetCardByNumberAndPinCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCardByNumberAndPinCompleted);
            }
            base.InvokeAsync(this.onBeginGetCardByNumberAndPinDelegate, new object[] {
                        CardNumber,
                        pin,
                        SubMarket,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndGetCardByNumberAndPinDelegate, this.onGetCardByNumberAndPinCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginxmlBebidas(xmlBebidasRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginxmlBebidas(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginxmlBebidas(string Uid, System.AsyncCallback callback, object asyncState) {
            xmlBebidasRequest inValue = new xmlBebidasRequest();
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginxmlBebidas(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xmlBebidasResponse ElvitorValueImpWSPortType.EndxmlBebidas(System.IAsyncResult result) {
            return base.Channel.EndxmlBebidas(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaXmlBebidas EndxmlBebidas(System.IAsyncResult result) {
            xmlBebidasResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndxmlBebidas(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginxmlBebidas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Uid = ((string)(inValues[0]));
            return this.BeginxmlBebidas(Uid, callback, asyncState);
        }
        
        private object[] OnEndxmlBebidas(System.IAsyncResult result) {
            RespuestaXmlBebidas retVal = this.EndxmlBebidas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnxmlBebidasCompleted(object state) {
            if ((this.xmlBebidasCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.xmlBebidasCompleted(this, new xmlBebidasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void xmlBebidasAsync(string Uid) {
            this.xmlBebidasAsync(Uid, null);
        }
        
        /// <remarks/>
        public void xmlBebidasAsync(string Uid, object userState) {
            if ((this.onBeginxmlBebidasDelegate == null)) {
                this.onBeginxmlBebidasDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginxmlBebidas);
            }
            if ((this.onEndxmlBebidasDelegate == null)) {
                this.onEndxmlBebidasDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndxmlBebidas);
            }
            if ((this.onxmlBebidasCompletedDelegate == null)) {
                this.onxmlBebidasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnxmlBebidasCompleted);
            }
            base.InvokeAsync(this.onBeginxmlBebidasDelegate, new object[] {
                        Uid}, this.onEndxmlBebidasDelegate, this.onxmlBebidasCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginxmlCafes(xmlCafesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginxmlCafes(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginxmlCafes(string Uid, System.AsyncCallback callback, object asyncState) {
            xmlCafesRequest inValue = new xmlCafesRequest();
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginxmlCafes(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xmlCafesResponse ElvitorValueImpWSPortType.EndxmlCafes(System.IAsyncResult result) {
            return base.Channel.EndxmlCafes(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaXmlCafes EndxmlCafes(System.IAsyncResult result) {
            xmlCafesResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndxmlCafes(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginxmlCafes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Uid = ((string)(inValues[0]));
            return this.BeginxmlCafes(Uid, callback, asyncState);
        }
        
        private object[] OnEndxmlCafes(System.IAsyncResult result) {
            RespuestaXmlCafes retVal = this.EndxmlCafes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnxmlCafesCompleted(object state) {
            if ((this.xmlCafesCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.xmlCafesCompleted(this, new xmlCafesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void xmlCafesAsync(string Uid) {
            this.xmlCafesAsync(Uid, null);
        }
        
        /// <remarks/>
        public void xmlCafesAsync(string Uid, object userState) {
            if ((this.onBeginxmlCafesDelegate == null)) {
                this.onBeginxmlCafesDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginxmlCafes);
            }
            if ((this.onEndxmlCafesDelegate == null)) {
                this.onEndxmlCafesDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndxmlCafes);
            }
            if ((this.onxmlCafesCompletedDelegate == null)) {
                this.onxmlCafesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnxmlCafesCompleted);
            }
            base.InvokeAsync(this.onBeginxmlCafesDelegate, new object[] {
                        Uid}, this.onEndxmlCafesDelegate, this.onxmlCafesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginconsultaRecompensas(consultaRecompensasRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconsultaRecompensas(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginconsultaRecompensas(string tierSpcName, string programSpcName, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            consultaRecompensasRequest inValue = new consultaRecompensasRequest();
            inValue.tierSpcName = tierSpcName;
            inValue.programSpcName = programSpcName;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginconsultaRecompensas(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultaRecompensasResponse ElvitorValueImpWSPortType.EndconsultaRecompensas(System.IAsyncResult result) {
            return base.Channel.EndconsultaRecompensas(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaConsultaRecompensas EndconsultaRecompensas(System.IAsyncResult result) {
            consultaRecompensasResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndconsultaRecompensas(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginconsultaRecompensas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tierSpcName = ((string)(inValues[0]));
            string programSpcName = ((string)(inValues[1]));
            string udidIphone = ((string)(inValues[2]));
            string imeiAndroid = ((string)(inValues[3]));
            string modelo = ((string)(inValues[4]));
            string version = ((string)(inValues[5]));
            string Uid = ((string)(inValues[6]));
            return this.BeginconsultaRecompensas(tierSpcName, programSpcName, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndconsultaRecompensas(System.IAsyncResult result) {
            RespuestaConsultaRecompensas retVal = this.EndconsultaRecompensas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnconsultaRecompensasCompleted(object state) {
            if ((this.consultaRecompensasCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.consultaRecompensasCompleted(this, new consultaRecompensasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void consultaRecompensasAsync(string tierSpcName, string programSpcName, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.consultaRecompensasAsync(tierSpcName, programSpcName, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void consultaRecompensasAsync(string tierSpcName, string programSpcName, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBeginconsultaRecompensasDelegate == null)) {
                this.onBeginconsultaRecompensasDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginconsultaRecompensas);
            }
            if ((this.onEndconsultaRecompensasDelegate == null)) {
                this.onEndconsultaRecompensasDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndconsultaRecompensas);
            }
            if ((this.onconsultaRecompensasCompletedDelegate == null)) {
                this.onconsultaRecompensasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconsultaRecompensasCompleted);
            }
            base.InvokeAsync(this.onBeginconsultaRecompensasDelegate, new object[] {
                        tierSpcName,
                        programSpcName,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndconsultaRecompensasDelegate, this.onconsultaRecompensasCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.Beginupdate_Member(update_MemberRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginupdate_Member(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult Beginupdate_Member(ListOfAlseiomiembroActioLocal siebelMessage, string statusObject, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            update_MemberRequest inValue = new update_MemberRequest();
            inValue.siebelMessage = siebelMessage;
            inValue.statusObject = statusObject;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).Beginupdate_Member(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        update_MemberResponse ElvitorValueImpWSPortType.Endupdate_Member(System.IAsyncResult result) {
            return base.Channel.Endupdate_Member(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaUpdate_Member Endupdate_Member(System.IAsyncResult result) {
            update_MemberResponse retVal = ((ElvitorValueImpWSPortType)(this)).Endupdate_Member(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginupdate_Member(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ListOfAlseiomiembroActioLocal siebelMessage = ((ListOfAlseiomiembroActioLocal)(inValues[0]));
            string statusObject = ((string)(inValues[1]));
            string udidIphone = ((string)(inValues[2]));
            string imeiAndroid = ((string)(inValues[3]));
            string modelo = ((string)(inValues[4]));
            string version = ((string)(inValues[5]));
            string Uid = ((string)(inValues[6]));
            return this.Beginupdate_Member(siebelMessage, statusObject, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndupdate_Member(System.IAsyncResult result) {
            RespuestaUpdate_Member retVal = this.Endupdate_Member(result);
            return new object[] {
                    retVal};
        }
        
        private void Onupdate_MemberCompleted(object state) {
            if ((this.update_MemberCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.update_MemberCompleted(this, new update_MemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void update_MemberAsync(ListOfAlseiomiembroActioLocal siebelMessage, string statusObject, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.update_MemberAsync(siebelMessage, statusObject, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void update_MemberAsync(ListOfAlseiomiembroActioLocal siebelMessage, string statusObject, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBeginupdate_MemberDelegate == null)) {
                this.onBeginupdate_MemberDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginupdate_Member);
            }
            if ((this.onEndupdate_MemberDelegate == null)) {
                this.onEndupdate_MemberDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndupdate_Member);
            }
            if ((this.onupdate_MemberCompletedDelegate == null)) {
                this.onupdate_MemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onupdate_MemberCompleted);
            }
            base.InvokeAsync(this.onBeginupdate_MemberDelegate, new object[] {
                        siebelMessage,
                        statusObject,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndupdate_MemberDelegate, this.onupdate_MemberCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginConsultaDatos(ConsultaDatosRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConsultaDatos(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginConsultaDatos(string usuario, string password, string Uid, System.AsyncCallback callback, object asyncState) {
            ConsultaDatosRequest inValue = new ConsultaDatosRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginConsultaDatos(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultaDatosResponse ElvitorValueImpWSPortType.EndConsultaDatos(System.IAsyncResult result) {
            return base.Channel.EndConsultaDatos(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private Datos EndConsultaDatos(System.IAsyncResult result) {
            ConsultaDatosResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndConsultaDatos(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginConsultaDatos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string usuario = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string Uid = ((string)(inValues[2]));
            return this.BeginConsultaDatos(usuario, password, Uid, callback, asyncState);
        }
        
        private object[] OnEndConsultaDatos(System.IAsyncResult result) {
            Datos retVal = this.EndConsultaDatos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnConsultaDatosCompleted(object state) {
            if ((this.ConsultaDatosCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ConsultaDatosCompleted(this, new ConsultaDatosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ConsultaDatosAsync(string usuario, string password, string Uid) {
            this.ConsultaDatosAsync(usuario, password, Uid, null);
        }
        
        /// <remarks/>
        public void ConsultaDatosAsync(string usuario, string password, string Uid, object userState) {
            if ((this.onBeginConsultaDatosDelegate == null)) {
                this.onBeginConsultaDatosDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginConsultaDatos);
            }
            if ((this.onEndConsultaDatosDelegate == null)) {
                this.onEndConsultaDatosDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndConsultaDatos);
            }
            if ((this.onConsultaDatosCompletedDelegate == null)) {
                this.onConsultaDatosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConsultaDatosCompleted);
            }
            base.InvokeAsync(this.onBeginConsultaDatosDelegate, new object[] {
                        usuario,
                        password,
                        Uid}, this.onEndConsultaDatosDelegate, this.onConsultaDatosCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginxmlVersiones(xmlVersionesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginxmlVersiones(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginxmlVersiones(string Uid, System.AsyncCallback callback, object asyncState) {
            xmlVersionesRequest inValue = new xmlVersionesRequest();
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginxmlVersiones(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xmlVersionesResponse ElvitorValueImpWSPortType.EndxmlVersiones(System.IAsyncResult result) {
            return base.Channel.EndxmlVersiones(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaXmlVersiones EndxmlVersiones(System.IAsyncResult result) {
            xmlVersionesResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndxmlVersiones(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginxmlVersiones(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Uid = ((string)(inValues[0]));
            return this.BeginxmlVersiones(Uid, callback, asyncState);
        }
        
        private object[] OnEndxmlVersiones(System.IAsyncResult result) {
            RespuestaXmlVersiones retVal = this.EndxmlVersiones(result);
            return new object[] {
                    retVal};
        }
        
        private void OnxmlVersionesCompleted(object state) {
            if ((this.xmlVersionesCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.xmlVersionesCompleted(this, new xmlVersionesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void xmlVersionesAsync(string Uid) {
            this.xmlVersionesAsync(Uid, null);
        }
        
        /// <remarks/>
        public void xmlVersionesAsync(string Uid, object userState) {
            if ((this.onBeginxmlVersionesDelegate == null)) {
                this.onBeginxmlVersionesDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginxmlVersiones);
            }
            if ((this.onEndxmlVersionesDelegate == null)) {
                this.onEndxmlVersionesDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndxmlVersiones);
            }
            if ((this.onxmlVersionesCompletedDelegate == null)) {
                this.onxmlVersionesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnxmlVersionesCompleted);
            }
            base.InvokeAsync(this.onBeginxmlVersionesDelegate, new object[] {
                        Uid}, this.onEndxmlVersionesDelegate, this.onxmlVersionesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginGetBalance(GetBalanceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBalance(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetBalance(string cardId, string pin, string Submarket, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            GetBalanceRequest inValue = new GetBalanceRequest();
            inValue.cardId = cardId;
            inValue.pin = pin;
            inValue.Submarket = Submarket;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginGetBalance(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBalanceResponse ElvitorValueImpWSPortType.EndGetBalance(System.IAsyncResult result) {
            return base.Channel.EndGetBalance(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaGetBalance EndGetBalance(System.IAsyncResult result) {
            GetBalanceResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndGetBalance(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginGetBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cardId = ((string)(inValues[0]));
            string pin = ((string)(inValues[1]));
            string Submarket = ((string)(inValues[2]));
            string udidIphone = ((string)(inValues[3]));
            string imeiAndroid = ((string)(inValues[4]));
            string modelo = ((string)(inValues[5]));
            string version = ((string)(inValues[6]));
            string Uid = ((string)(inValues[7]));
            return this.BeginGetBalance(cardId, pin, Submarket, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndGetBalance(System.IAsyncResult result) {
            RespuestaGetBalance retVal = this.EndGetBalance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBalanceCompleted(object state) {
            if ((this.GetBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBalanceCompleted(this, new GetBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetBalanceAsync(string cardId, string pin, string Submarket, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.GetBalanceAsync(cardId, pin, Submarket, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void GetBalanceAsync(string cardId, string pin, string Submarket, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBeginGetBalanceDelegate == null)) {
                this.onBeginGetBalanceDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginGetBalance);
            }
            if ((this.onEndGetBalanceDelegate == null)) {
                this.onEndGetBalanceDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndGetBalance);
            }
            if ((this.onGetBalanceCompletedDelegate == null)) {
                this.onGetBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBalanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetBalanceDelegate, new object[] {
                        cardId,
                        pin,
                        Submarket,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndGetBalanceDelegate, this.onGetBalanceCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BeginconsultaMiembro(consultaMiembroRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconsultaMiembro(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginconsultaMiembro(string programSpcName, string memberSpcNumber, string contactSpcEmailSpcAddress, string statusObject, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            consultaMiembroRequest inValue = new consultaMiembroRequest();
            inValue.programSpcName = programSpcName;
            inValue.memberSpcNumber = memberSpcNumber;
            inValue.contactSpcEmailSpcAddress = contactSpcEmailSpcAddress;
            inValue.statusObject = statusObject;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BeginconsultaMiembro(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultaMiembroResponse ElvitorValueImpWSPortType.EndconsultaMiembro(System.IAsyncResult result) {
            return base.Channel.EndconsultaMiembro(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaConsultaMiembro EndconsultaMiembro(System.IAsyncResult result) {
            consultaMiembroResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndconsultaMiembro(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginconsultaMiembro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string programSpcName = ((string)(inValues[0]));
            string memberSpcNumber = ((string)(inValues[1]));
            string contactSpcEmailSpcAddress = ((string)(inValues[2]));
            string statusObject = ((string)(inValues[3]));
            string udidIphone = ((string)(inValues[4]));
            string imeiAndroid = ((string)(inValues[5]));
            string modelo = ((string)(inValues[6]));
            string version = ((string)(inValues[7]));
            string Uid = ((string)(inValues[8]));
            return this.BeginconsultaMiembro(programSpcName, memberSpcNumber, contactSpcEmailSpcAddress, statusObject, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndconsultaMiembro(System.IAsyncResult result) {
            RespuestaConsultaMiembro retVal = this.EndconsultaMiembro(result);
            return new object[] {
                    retVal};
        }
        
        private void OnconsultaMiembroCompleted(object state) {
            if ((this.consultaMiembroCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.consultaMiembroCompleted(this, new consultaMiembroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void consultaMiembroAsync(string programSpcName, string memberSpcNumber, string contactSpcEmailSpcAddress, string statusObject, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.consultaMiembroAsync(programSpcName, memberSpcNumber, contactSpcEmailSpcAddress, statusObject, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void consultaMiembroAsync(string programSpcName, string memberSpcNumber, string contactSpcEmailSpcAddress, string statusObject, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBeginconsultaMiembroDelegate == null)) {
                this.onBeginconsultaMiembroDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginconsultaMiembro);
            }
            if ((this.onEndconsultaMiembroDelegate == null)) {
                this.onEndconsultaMiembroDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndconsultaMiembro);
            }
            if ((this.onconsultaMiembroCompletedDelegate == null)) {
                this.onconsultaMiembroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconsultaMiembroCompleted);
            }
            base.InvokeAsync(this.onBeginconsultaMiembroDelegate, new object[] {
                        programSpcName,
                        memberSpcNumber,
                        contactSpcEmailSpcAddress,
                        statusObject,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndconsultaMiembroDelegate, this.onconsultaMiembroCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ElvitorValueImpWSPortType.BegincreaTarjeta(creaTarjetaRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreaTarjeta(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BegincreaTarjeta(string nameSpcOnSpcCard, string tierSpcName, string ixrolixSpcPinSpcNumero, string memberSpcNumber, string cardSpcType, string statusObject, string cardSpcNumber, string ssaSpcPrimarySpcField, string cardSpcStatusSpcCode, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, System.AsyncCallback callback, object asyncState) {
            creaTarjetaRequest inValue = new creaTarjetaRequest();
            inValue.nameSpcOnSpcCard = nameSpcOnSpcCard;
            inValue.tierSpcName = tierSpcName;
            inValue.ixrolixSpcPinSpcNumero = ixrolixSpcPinSpcNumero;
            inValue.memberSpcNumber = memberSpcNumber;
            inValue.cardSpcType = cardSpcType;
            inValue.statusObject = statusObject;
            inValue.cardSpcNumber = cardSpcNumber;
            inValue.ssaSpcPrimarySpcField = ssaSpcPrimarySpcField;
            inValue.cardSpcStatusSpcCode = cardSpcStatusSpcCode;
            inValue.udidIphone = udidIphone;
            inValue.imeiAndroid = imeiAndroid;
            inValue.modelo = modelo;
            inValue.version = version;
            inValue.Uid = Uid;
            return ((ElvitorValueImpWSPortType)(this)).BegincreaTarjeta(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        creaTarjetaResponse ElvitorValueImpWSPortType.EndcreaTarjeta(System.IAsyncResult result) {
            return base.Channel.EndcreaTarjeta(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RespuestaCreaTarjeta EndcreaTarjeta(System.IAsyncResult result) {
            creaTarjetaResponse retVal = ((ElvitorValueImpWSPortType)(this)).EndcreaTarjeta(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBegincreaTarjeta(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string nameSpcOnSpcCard = ((string)(inValues[0]));
            string tierSpcName = ((string)(inValues[1]));
            string ixrolixSpcPinSpcNumero = ((string)(inValues[2]));
            string memberSpcNumber = ((string)(inValues[3]));
            string cardSpcType = ((string)(inValues[4]));
            string statusObject = ((string)(inValues[5]));
            string cardSpcNumber = ((string)(inValues[6]));
            string ssaSpcPrimarySpcField = ((string)(inValues[7]));
            string cardSpcStatusSpcCode = ((string)(inValues[8]));
            string udidIphone = ((string)(inValues[9]));
            string imeiAndroid = ((string)(inValues[10]));
            string modelo = ((string)(inValues[11]));
            string version = ((string)(inValues[12]));
            string Uid = ((string)(inValues[13]));
            return this.BegincreaTarjeta(nameSpcOnSpcCard, tierSpcName, ixrolixSpcPinSpcNumero, memberSpcNumber, cardSpcType, statusObject, cardSpcNumber, ssaSpcPrimarySpcField, cardSpcStatusSpcCode, udidIphone, imeiAndroid, modelo, version, Uid, callback, asyncState);
        }
        
        private object[] OnEndcreaTarjeta(System.IAsyncResult result) {
            RespuestaCreaTarjeta retVal = this.EndcreaTarjeta(result);
            return new object[] {
                    retVal};
        }
        
        private void OncreaTarjetaCompleted(object state) {
            if ((this.creaTarjetaCompleted != null)) {
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.creaTarjetaCompleted(this, new creaTarjetaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void creaTarjetaAsync(string nameSpcOnSpcCard, string tierSpcName, string ixrolixSpcPinSpcNumero, string memberSpcNumber, string cardSpcType, string statusObject, string cardSpcNumber, string ssaSpcPrimarySpcField, string cardSpcStatusSpcCode, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.creaTarjetaAsync(nameSpcOnSpcCard, tierSpcName, ixrolixSpcPinSpcNumero, memberSpcNumber, cardSpcType, statusObject, cardSpcNumber, ssaSpcPrimarySpcField, cardSpcStatusSpcCode, udidIphone, imeiAndroid, modelo, version, Uid, null);
        }
        
        /// <remarks/>
        public void creaTarjetaAsync(string nameSpcOnSpcCard, string tierSpcName, string ixrolixSpcPinSpcNumero, string memberSpcNumber, string cardSpcType, string statusObject, string cardSpcNumber, string ssaSpcPrimarySpcField, string cardSpcStatusSpcCode, string udidIphone, string imeiAndroid, string modelo, string version, string Uid, object userState) {
            if ((this.onBegincreaTarjetaDelegate == null)) {
                this.onBegincreaTarjetaDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBegincreaTarjeta);
            }
            if ((this.onEndcreaTarjetaDelegate == null)) {
                this.onEndcreaTarjetaDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndcreaTarjeta);
            }
            if ((this.oncreaTarjetaCompletedDelegate == null)) {
                this.oncreaTarjetaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreaTarjetaCompleted);
            }
            base.InvokeAsync(this.onBegincreaTarjetaDelegate, new object[] {
                        nameSpcOnSpcCard,
                        tierSpcName,
                        ixrolixSpcPinSpcNumero,
                        memberSpcNumber,
                        cardSpcType,
                        statusObject,
                        cardSpcNumber,
                        ssaSpcPrimarySpcField,
                        cardSpcStatusSpcCode,
                        udidIphone,
                        imeiAndroid,
                        modelo,
                        version,
                        Uid}, this.onEndcreaTarjetaDelegate, this.oncreaTarjetaCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <remarks/>
        protected override ElvitorValueImpWSPortType CreateChannel() {
            return new ElvitorValueImpWSPortTypeClientChannel(this);
        }
        
        private class ElvitorValueImpWSPortTypeClientChannel : System.ServiceModel.ClientBase<ElvitorValueImpWSPortType>.ChannelBase<ElvitorValueImpWSPortType>, ElvitorValueImpWSPortType {
            
            /// <remarks/>
            public ElvitorValueImpWSPortTypeClientChannel(System.ServiceModel.ClientBase<ElvitorValueImpWSPortType> client) : 
                    base(client) {
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginxmlComidas(xmlComidasRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("xmlComidas", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public xmlComidasResponse EndxmlComidas(System.IAsyncResult result) {
                object[] _args = new object[0];
                xmlComidasResponse _result = ((xmlComidasResponse)(base.EndInvoke("xmlComidas", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginxmlTiendas(xmlTiendasRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("xmlTiendas", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public xmlTiendasResponse EndxmlTiendas(System.IAsyncResult result) {
                object[] _args = new object[0];
                xmlTiendasResponse _result = ((xmlTiendasResponse)(base.EndInvoke("xmlTiendas", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BegintranRedencion(tranRedencionRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("tranRedencion", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public tranRedencionResponse EndtranRedencion(System.IAsyncResult result) {
                object[] _args = new object[0];
                tranRedencionResponse _result = ((tranRedencionResponse)(base.EndInvoke("tranRedencion", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginconsultaTransacciones1(consultaTransacciones1Request request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("consultaTransacciones1", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public consultaTransacciones1Response EndconsultaTransacciones1(System.IAsyncResult result) {
                object[] _args = new object[0];
                consultaTransacciones1Response _result = ((consultaTransacciones1Response)(base.EndInvoke("consultaTransacciones1", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult Begininsert_Member(insert_MemberRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("insert_Member", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public insert_MemberResponse Endinsert_Member(System.IAsyncResult result) {
                object[] _args = new object[0];
                insert_MemberResponse _result = ((insert_MemberResponse)(base.EndInvoke("insert_Member", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginactualizaTarjeta(actualizaTarjetaRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("actualizaTarjeta", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public actualizaTarjetaResponse EndactualizaTarjeta(System.IAsyncResult result) {
                object[] _args = new object[0];
                actualizaTarjetaResponse _result = ((actualizaTarjetaResponse)(base.EndInvoke("actualizaTarjeta", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BegincancelTranAcreditacion(cancelTranAcreditacionRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("cancelTranAcreditacion", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public cancelTranAcreditacionResponse EndcancelTranAcreditacion(System.IAsyncResult result) {
                object[] _args = new object[0];
                cancelTranAcreditacionResponse _result = ((cancelTranAcreditacionResponse)(base.EndInvoke("cancelTranAcreditacion", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BegingetReplicadorDao(getReplicadorDaoRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("getReplicadorDao", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public getReplicadorDaoResponse EndgetReplicadorDao(System.IAsyncResult result) {
                object[] _args = new object[0];
                getReplicadorDaoResponse _result = ((getReplicadorDaoResponse)(base.EndInvoke("getReplicadorDao", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BegintranAcreditacion(tranAcreditacionRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("tranAcreditacion", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public tranAcreditacionResponse EndtranAcreditacion(System.IAsyncResult result) {
                object[] _args = new object[0];
                tranAcreditacionResponse _result = ((tranAcreditacionResponse)(base.EndInvoke("tranAcreditacion", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginsetReplicadorDao(setReplicadorDao request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("setReplicadorDao", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndsetReplicadorDao(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("setReplicadorDao", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetCardByNumberAndPin(GetCardByNumberAndPinRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetCardByNumberAndPin", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public GetCardByNumberAndPinResponse EndGetCardByNumberAndPin(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetCardByNumberAndPinResponse _result = ((GetCardByNumberAndPinResponse)(base.EndInvoke("GetCardByNumberAndPin", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginxmlBebidas(xmlBebidasRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("xmlBebidas", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public xmlBebidasResponse EndxmlBebidas(System.IAsyncResult result) {
                object[] _args = new object[0];
                xmlBebidasResponse _result = ((xmlBebidasResponse)(base.EndInvoke("xmlBebidas", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginxmlCafes(xmlCafesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("xmlCafes", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public xmlCafesResponse EndxmlCafes(System.IAsyncResult result) {
                object[] _args = new object[0];
                xmlCafesResponse _result = ((xmlCafesResponse)(base.EndInvoke("xmlCafes", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginconsultaRecompensas(consultaRecompensasRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("consultaRecompensas", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public consultaRecompensasResponse EndconsultaRecompensas(System.IAsyncResult result) {
                object[] _args = new object[0];
                consultaRecompensasResponse _result = ((consultaRecompensasResponse)(base.EndInvoke("consultaRecompensas", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult Beginupdate_Member(update_MemberRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("update_Member", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public update_MemberResponse Endupdate_Member(System.IAsyncResult result) {
                object[] _args = new object[0];
                update_MemberResponse _result = ((update_MemberResponse)(base.EndInvoke("update_Member", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginConsultaDatos(ConsultaDatosRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ConsultaDatos", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public ConsultaDatosResponse EndConsultaDatos(System.IAsyncResult result) {
                object[] _args = new object[0];
                ConsultaDatosResponse _result = ((ConsultaDatosResponse)(base.EndInvoke("ConsultaDatos", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginxmlVersiones(xmlVersionesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("xmlVersiones", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public xmlVersionesResponse EndxmlVersiones(System.IAsyncResult result) {
                object[] _args = new object[0];
                xmlVersionesResponse _result = ((xmlVersionesResponse)(base.EndInvoke("xmlVersiones", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetBalance(GetBalanceRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetBalance", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public GetBalanceResponse EndGetBalance(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetBalanceResponse _result = ((GetBalanceResponse)(base.EndInvoke("GetBalance", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginconsultaMiembro(consultaMiembroRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("consultaMiembro", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public consultaMiembroResponse EndconsultaMiembro(System.IAsyncResult result) {
                object[] _args = new object[0];
                consultaMiembroResponse _result = ((consultaMiembroResponse)(base.EndInvoke("consultaMiembro", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BegincreaTarjeta(creaTarjetaRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("creaTarjeta", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public creaTarjetaResponse EndcreaTarjeta(System.IAsyncResult result) {
                object[] _args = new object[0];
                creaTarjetaResponse _result = ((creaTarjetaResponse)(base.EndInvoke("creaTarjeta", _args, result)));
                return _result;
            }
        }
    }
}
