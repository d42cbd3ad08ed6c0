namespace Ralvefen.DAL.DataServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerDetail", Namespace="http://schemas.datacontract.org/2004/07/WS_Smart.Modelos")]
    public class CustomerDetail : Direccion {
        
        private string apellidosField;
        
        private System.DateTime dtFechaNacimientoField;
        
        private long edadCuentaCreadaField;
        
        private string emailField;
        
        private char esClientePrevioField;
        
        private string fechaNacimientoField;
        
        private string primerNombreField;
        
        private string segundoNombreField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string apellidos {
            get {
                return this.apellidosField;
            }
            set {
                if ((object.ReferenceEquals(this.apellidosField, value) != true)) {
                    this.apellidosField = value;
                    this.RaisePropertyChanged("apellidos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dtFechaNacimiento {
            get {
                return this.dtFechaNacimientoField;
            }
            set {
                if ((this.dtFechaNacimientoField.Equals(value) != true)) {
                    this.dtFechaNacimientoField = value;
                    this.RaisePropertyChanged("dtFechaNacimiento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long edadCuentaCreada {
            get {
                return this.edadCuentaCreadaField;
            }
            set {
                if ((this.edadCuentaCreadaField.Equals(value) != true)) {
                    this.edadCuentaCreadaField = value;
                    this.RaisePropertyChanged("edadCuentaCreada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                if ((object.ReferenceEquals(this.emailField, value) != true)) {
                    this.emailField = value;
                    this.RaisePropertyChanged("email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char esClientePrevio {
            get {
                return this.esClientePrevioField;
            }
            set {
                if ((this.esClientePrevioField.Equals(value) != true)) {
                    this.esClientePrevioField = value;
                    this.RaisePropertyChanged("esClientePrevio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string fechaNacimiento {
            get {
                return this.fechaNacimientoField;
            }
            set {
                if ((object.ReferenceEquals(this.fechaNacimientoField, value) != true)) {
                    this.fechaNacimientoField = value;
                    this.RaisePropertyChanged("fechaNacimiento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string primerNombre {
            get {
                return this.primerNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.primerNombreField, value) != true)) {
                    this.primerNombreField = value;
                    this.RaisePropertyChanged("primerNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string segundoNombre {
            get {
                return this.segundoNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.segundoNombreField, value) != true)) {
                    this.segundoNombreField = value;
                    this.RaisePropertyChanged("segundoNombre");
                }
            }
        }
    }
}
