// Stand-in for the Smart payment SOAP service (IServicio, basicHttpBinding, SOAP 1.1) that ServicioClient calls: a billing
// service, so it only reads the operation and answers it in the reply shape the client reads; a top-up is never paid.
using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Ralvefen.StandIn
{
    public static class SmartService
    {
        public const string Path = "/Smart/";

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private static readonly XNamespace Modelos = "http://schemas.datacontract.org/2004/07/WS_Smart.Modelos";

        public static void Handle(HttpListenerContext context)
        {
            XElement operation = XDocument.Parse(StandInServer.ReadBody(context)).Root.Element(Soap + "Body").Elements().First();
            string name = operation.Name.LocalName;
            bool payment = name == "Recarga" || name == "ConsultaEstatusRecarga";
            var reply = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body",
                    new XElement(Tempuri + (name + "Response"),
                        new XElement(Tempuri + (name + "Result"), new XAttribute(XNamespace.Xmlns + "a", Modelos),
                            new XElement(Modelos + "Codigo", payment ? 1 : 0),
                            new XElement(Modelos + "Descripcion", payment ? "Pago no autorizado" : name + " atendido")))));
            StandInServer.Reply(context, 200, "text/xml; charset=utf-8", reply.ToString(SaveOptions.DisableFormatting));
        }
    }
}
