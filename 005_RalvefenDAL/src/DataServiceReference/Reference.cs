namespace Ralvefen.DAL.DataServiceReference {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Direccion", Namespace="http://schemas.datacontract.org/2004/07/WS_Smart.Modelos")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralvefen.DAL.DataServiceReference.CustomerDetail))]
    public class Direccion : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaBase", Namespace="http://schemas.datacontract.org/2004/07/WS_Smart.Modelos")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralvefen.DAL.DataServiceReference.RespuestaRecarga))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralvefen.DAL.DataServiceReference.RespuestaMediosPago))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralvefen.DAL.DataServiceReference.RespuestaCodigo))]
    public class RespuestaBase : object, System.ComponentModel.INotifyPropertyChanged {

        private int CodigoField;

        private string DescripcionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Codigo {
            get {
                return this.CodigoField;
            }
            set {
                if ((this.CodigoField.Equals(value) != true)) {
                    this.CodigoField = value;
                    this.RaisePropertyChanged("Codigo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion {
            get {
                return this.DescripcionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescripcionField, value) != true)) {
                    this.DescripcionField = value;
                    this.RaisePropertyChanged("Descripcion");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaRecarga", Namespace="http://schemas.datacontract.org/2004/07/WS_Smart.Modelos")]
    public class RespuestaRecarga : Ralvefen.DAL.DataServiceReference.RespuestaBase {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaMediosPago", Namespace="http://schemas.datacontract.org/2004/07/WS_Smart.Modelos")]
    public class RespuestaMediosPago : Ralvefen.DAL.DataServiceReference.RespuestaBase {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaProgramRecarga", Namespace="http://schemas.datacontract.org/2004/07/WS_Smart.Modelos")]
    public class RespuestaProgramRecarga : Ralvefen.DAL.DataServiceReference.RespuestaBase {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RespuestaCodigo", Namespace="http://schemas.datacontract.org/2004/07/WS_Smart.Modelos")]
    public class RespuestaCodigo : Ralvefen.DAL.DataServiceReference.RespuestaBase {
    }

    /// <summary>
    /// Base of the *CompletedEventArgs: the operation's result, or its error when it failed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServicioCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ServicioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public T Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((T)(this.results[0]));
            }
        }
    }

    public class ActualizaMediosPagoCompletedEventArgs : ServicioCompletedEventArgs<RespuestaBase> {
        public ActualizaMediosPagoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class ActualizaProgramaRecargaCompletedEventArgs : ServicioCompletedEventArgs<RespuestaBase> {
        public ActualizaProgramaRecargaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class BajaMedioPagoCompletedEventArgs : ServicioCompletedEventArgs<RespuestaBase> {
        public BajaMedioPagoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class ConsultaEstatusRecargaCompletedEventArgs : ServicioCompletedEventArgs<RespuestaRecarga> {
        public ConsultaEstatusRecargaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class ConsultaMediosPagoCompletedEventArgs : ServicioCompletedEventArgs<RespuestaMediosPago> {
        public ConsultaMediosPagoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class ConsultaMediosPagoXMLCompletedEventArgs : ServicioCompletedEventArgs<RespuestaMediosPago> {
        public ConsultaMediosPagoXMLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class ConsultaProgramacionRecargaCompletedEventArgs : ServicioCompletedEventArgs<RespuestaProgramRecarga> {
        public ConsultaProgramacionRecargaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class ConsultaProgramacionRecargaXMLCompletedEventArgs : ServicioCompletedEventArgs<RespuestaProgramRecarga> {
        public ConsultaProgramacionRecargaXMLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class DesactivaProgramaRecargaCompletedEventArgs : ServicioCompletedEventArgs<RespuestaBase> {
        public DesactivaProgramaRecargaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class RecargaCompletedEventArgs : ServicioCompletedEventArgs<RespuestaRecarga> {
        public RecargaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class NotificacionSaldosJSONCompletedEventArgs : ServicioCompletedEventArgs<RespuestaCodigo> {
        public NotificacionSaldosJSONCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class NotificacionSaldosXMLCompletedEventArgs : ServicioCompletedEventArgs<RespuestaCodigo> {
        public NotificacionSaldosXMLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
