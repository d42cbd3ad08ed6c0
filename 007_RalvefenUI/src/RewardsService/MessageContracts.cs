namespace Ralvefen.UI.RewardsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="insert_Member", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class insert_MemberRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListOfAlseiomiembroLocal siebelMessage;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public insert_MemberRequest() {
        }
        
        public insert_MemberRequest(ListOfAlseiomiembroLocal siebelMessage, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.siebelMessage = siebelMessage;
            this.udidIphone = udidIphone;
            this.imeiAndroid = imeiAndroid;
            this.modelo = modelo;
            this.version = version;
            this.Uid = Uid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="insert_MemberResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class insert_MemberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaInsert_Member @return;
        
        public insert_MemberResponse() {
        }
        
        public insert_MemberResponse(RespuestaInsert_Member @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="actualizaTarjeta", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class actualizaTarjetaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nameOnCard;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cardType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string memberNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cardStatusCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ssaPrimaryField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ixrolixPinNumero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public actualizaTarjetaRequest() {
        }
        
        public actualizaTarjetaRequest(string nameOnCard, string cardNumber, string cardType, string memberNumber, string cardStatusCode, string ssaPrimaryField, string ixrolixPinNumero, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.nameOnCard = nameOnCard;
            this.cardNumber = cardNumber;
            this.cardType = cardType;
            this.memberNumber = memberNumber;
            this.cardStatusCode = cardStatusCode;
            this.ssaPrimaryField = ssaPrimaryField;
            this.ixrolixPinNumero = ixrolixPinNumero;
            this.udidIphone = udidIphone;
            this.imeiAndroid = imeiAndroid;
            this.modelo = modelo;
            this.version = version;
            this.Uid = Uid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="actualizaTarjetaResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class actualizaTarjetaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaActualizaTarjeta @return;
        
        public actualizaTarjetaResponse() {
        }
        
        public actualizaTarjetaResponse(RespuestaActualizaTarjeta @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelTranAcreditacion", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cancelTranAcreditacionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ticketSpcNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public cancelTranAcreditacionRequest() {
        }
        
        public cancelTranAcreditacionRequest(string ticketSpcNumber, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.ticketSpcNumber = ticketSpcNumber;
            this.udidIphone = udidIphone;
            this.imeiAndroid = imeiAndroid;
            this.modelo = modelo;
            this.version = version;
            this.Uid = Uid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelTranAcreditacionResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cancelTranAcreditacionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaCancelTranAcreditacion @return;
        
        public cancelTranAcreditacionResponse() {
        }
        
        public cancelTranAcreditacionResponse(RespuestaCancelTranAcreditacion @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getReplicadorDaoRequest {
        
        public getReplicadorDaoRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReplicadorDaoResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getReplicadorDaoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ReplicadorDao @return;
        
        public getReplicadorDaoResponse() {
        }
        
        public getReplicadorDaoResponse(ReplicadorDao @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tranAcreditacion", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class tranAcreditacionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListOfAlseeaitransaccionesAcreditacionLocal loySpcEAISpcIxrolixSpcTransacciones;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public tranAcreditacionRequest() {
        }
        
        public tranAcreditacionRequest(ListOfAlseeaitransaccionesAcreditacionLocal loySpcEAISpcIxrolixSpcTransacciones, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.loySpcEAISpcIxrolixSpcTransacciones = loySpcEAISpcIxrolixSpcTransacciones;
            this.udidIphone = udidIphone;
            this.imeiAndroid = imeiAndroid;
            this.modelo = modelo;
            this.version = version;
            this.Uid = Uid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tranAcreditacionResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class tranAcreditacionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaTranAcreditacion @return;
        
        public tranAcreditacionResponse() {
        }
        
        public tranAcreditacionResponse(RespuestaTranAcreditacion @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setReplicadorDao", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class setReplicadorDao {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ReplicadorDao replicadorDao;
        
        public setReplicadorDao() {
        }
        
        public setReplicadorDao(ReplicadorDao replicadorDao) {
            this.replicadorDao = replicadorDao;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCardByNumberAndPin", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetCardByNumberAndPinRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubMarket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public GetCardByNumberAndPinRequest() {
        }
        
        public GetCardByNumberAndPinRequest(string CardNumber, string pin, string SubMarket, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.CardNumber = CardNumber;
            this.pin = pin;
            this.SubMarket = SubMarket;
            this.udidIphone = udidIphone;
            this.imeiAndroid = imeiAndroid;
            this.modelo = modelo;
            this.version = version;
            this.Uid = Uid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCardByNumberAndPinResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetCardByNumberAndPinResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaGetCardByNumberAndPin @return;
        
        public GetCardByNumberAndPinResponse() {
        }
        
        public GetCardByNumberAndPinResponse(RespuestaGetCardByNumberAndPin @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlBebidas", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlBebidasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public xmlBebidasRequest() {
        }
        
        public xmlBebidasRequest(string Uid) {
            this.Uid = Uid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlBebidasResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlBebidasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaXmlBebidas @return;
        
        public xmlBebidasResponse() {
        }
        
        public xmlBebidasResponse(RespuestaXmlBebidas @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlCafes", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlCafesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public xmlCafesRequest() {
        }
        
        public xmlCafesRequest(string Uid) {
            this.Uid = Uid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlCafesResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlCafesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaXmlCafes @return;
        
        public xmlCafesResponse() {
        }
        
        public xmlCafesResponse(RespuestaXmlCafes @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultaRecompensas", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class consultaRecompensasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tierSpcName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string programSpcName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public consultaRecompensasRequest() {
        }
        
        public consultaRecompensasRequest(string tierSpcName, string programSpcName, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.tierSpcName = tierSpcName;
            this.programSpcName = programSpcName;
            this.udidIphone = udidIphone;
            this.imeiAndroid = imeiAndroid;
            this.modelo = modelo;
            this.version = version;
            this.Uid = Uid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultaRecompensasResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class consultaRecompensasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaConsultaRecompensas @return;
        
        public consultaRecompensasResponse() {
        }
        
        public consultaRecompensasResponse(RespuestaConsultaRecompensas @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="update_Member", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class update_MemberRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListOfAlseiomiembroActioLocal siebelMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string statusObject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public update_MemberRequest() {
        }
        
        public update_MemberRequest(ListOfAlseiomiembroActioLocal siebelMessage, string statusObject, string udidIphone, string imeiAndroid, string modelo, string version, string Uid) {
            this.siebelMessage = siebelMessage;
            this.statusObject = statusObject;
            this.udidIphone = udidIphone;
            this.imeiAndroid = imeiAndroid;
            this.modelo = modelo;
            this.version = version;
            this.Uid = Uid;
        }
    }
}
