namespace Ralvefen.DAL.DataServiceReference {
    using System;
    
    
    /// <summary>
    /// IServicio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DataServiceReference.IServicio")]
    public interface IServicio {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/ActualizaMediosPago", ReplyAction="http://tempuri.org/IServicio/ActualizaMediosPagoResponse")]
        System.IAsyncResult BeginActualizaMediosPago(int cadena, int tipoDispositivo, System.Collections.ObjectModel.ObservableCollection<Ralvefen.DAL.DataServiceReference.Direccion> direccion, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaBase EndActualizaMediosPago(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/ActualizaProgramaRecarga", ReplyAction="http://tempuri.org/IServicio/ActualizaProgramaRecargaResponse")]
        System.IAsyncResult BeginActualizaProgramaRecarga(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, int tipoRecarga, string moneda, decimal montoRecarga, decimal limiteMinimoSaldo, int diaRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaBase EndActualizaProgramaRecarga(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/BajaMedioPago", ReplyAction="http://tempuri.org/IServicio/BajaMedioPagoResponse")]
        System.IAsyncResult BeginBajaMedioPago(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaBase EndBajaMedioPago(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/ConsultaEstatusRecarga", ReplyAction="http://tempuri.org/IServicio/ConsultaEstatusRecargaResponse")]
        System.IAsyncResult BeginConsultaEstatusRecarga(int cadena, int tipoDispositivo, double idReferencia, string tarjetaCadena, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaRecarga EndConsultaEstatusRecarga(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/ConsultaMediosPago", ReplyAction="http://tempuri.org/IServicio/ConsultaMediosPagoResponse")]
        System.IAsyncResult BeginConsultaMediosPago(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaMediosPago EndConsultaMediosPago(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/ConsultaMediosPagoXML", ReplyAction="http://tempuri.org/IServicio/ConsultaMediosPagoXMLResponse")]
        System.IAsyncResult BeginConsultaMediosPagoXML(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaMediosPago EndConsultaMediosPagoXML(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/ConsultaProgramacionRecarga", ReplyAction="http://tempuri.org/IServicio/ConsultaProgramacionRecargaResponse")]
        System.IAsyncResult BeginConsultaProgramacionRecarga(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga EndConsultaProgramacionRecarga(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/ConsultaProgramacionRecargaXML", ReplyAction="http://tempuri.org/IServicio/ConsultaProgramacionRecargaXMLResponse")]
        System.IAsyncResult BeginConsultaProgramacionRecargaXML(int cadena, int tipoDispositivo, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaProgramRecarga EndConsultaProgramacionRecargaXML(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/DesactivaProgramaRecarga", ReplyAction="http://tempuri.org/IServicio/DesactivaProgramaRecargaResponse")]
        System.IAsyncResult BeginDesactivaProgramaRecarga(int cadena, int tipoDispositivo, string tarjetaCadena, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaBase EndDesactivaProgramaRecarga(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/Recarga", ReplyAction="http://tempuri.org/IServicio/RecargaResponse")]
        System.IAsyncResult BeginRecarga(int cadena, int tipoDispositivo, string tipoBanco, string tarjetaCadena, string moneda, decimal montoRecarga, string tarjetaBancaria, string aliasTarjetaBancaria, string cvv, string fechaVencimiento, Ralvefen.DAL.DataServiceReference.CustomerDetail detalleCliente, string PCHuellaDigital, bool guardarTarjeta, long idReferencia, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaRecarga EndRecarga(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/NotificacionSaldosJSON", ReplyAction="http://tempuri.org/IServicio/NotificacionSaldosJSONResponse")]
        System.IAsyncResult BeginNotificacionSaldosJSON(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaCodigo EndNotificacionSaldosJSON(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServicio/NotificacionSaldosXML", ReplyAction="http://tempuri.org/IServicio/NotificacionSaldosXMLResponse")]
        System.IAsyncResult BeginNotificacionSaldosXML(int cadena, string fechaHora, string token, string moneda, decimal saldo, string identificadorTarjetaCadena, string terminal, string ticket, string tienda, System.AsyncCallback callback, object asyncState);
        
        Ralvefen.DAL.DataServiceReference.RespuestaCodigo EndNotificacionSaldosXML(System.IAsyncResult result);
    }
}
