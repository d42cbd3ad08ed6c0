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
