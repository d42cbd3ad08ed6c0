namespace Ralvefen.UI.RewardsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlComidas", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlComidasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public xmlComidasRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlComidasResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlComidasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaXmlComidas @return;
        
        public xmlComidasResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlTiendas", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlTiendasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public xmlTiendasRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlTiendasResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlTiendasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaXmlTiendas @return;
        
        public xmlTiendasResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tranRedencion", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class tranRedencionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListOfAlseeaitransaccionesLocal LOY_spcEAI_spcIxrolix_spcTransacciones;
        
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
        
        public tranRedencionRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tranRedencionResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class tranRedencionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaTranRedencion @return;
        
        public tranRedencionResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultaTransacciones1", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class consultaTransacciones1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transactionDateEnd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transactionDateStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transactionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string memberNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public consultaTransacciones1Request() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultaTransacciones1Response", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class consultaTransacciones1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaConsultaTransacciones1 @return;
        
        public consultaTransacciones1Response() {
        }
    }
    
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="update_MemberResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class update_MemberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaUpdate_Member @return;
        
        public update_MemberResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultaDatos", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ConsultaDatosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public ConsultaDatosRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultaDatosResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ConsultaDatosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Datos @return;
        
        public ConsultaDatosResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlVersiones", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlVersionesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public xmlVersionesRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="xmlVersionesResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class xmlVersionesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaXmlVersiones @return;
        
        public xmlVersionesResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBalance", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetBalanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cardId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Submarket;
        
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
        
        public GetBalanceRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBalanceResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetBalanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaGetBalance @return;
        
        public GetBalanceResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultaMiembro", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class consultaMiembroRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string programSpcName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string memberSpcNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string contactSpcEmailSpcAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string statusObject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public consultaMiembroRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="consultaMiembroResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class consultaMiembroResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaConsultaMiembro @return;
        
        public consultaMiembroResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="creaTarjeta", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class creaTarjetaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nameSpcOnSpcCard;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tierSpcName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ixrolixSpcPinSpcNumero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string memberSpcNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cardSpcType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string statusObject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cardSpcNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ssaSpcPrimarySpcField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cardSpcStatusSpcCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udidIphone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string imeiAndroid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string modelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uid;
        
        public creaTarjetaRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="creaTarjetaResponse", WrapperNamespace="http://impl.service.replicador.elvitor.com.mx", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class creaTarjetaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://impl.service.replicador.elvitor.com.mx", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RespuestaCreaTarjeta @return;
        
        public creaTarjetaResponse() {
        }
    }
}
