// Stand-in for the phone's reading of ServiceReferences.ClientConfig: on the phone, ClientBase(endpointConfigurationName)
// took the binding and address from that file; WCF on .NET has no such constructor, so the generated clients ask this reader.
using System;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.Xml.Linq;

namespace System.ServiceModel
{
    public static class ServiceReferencesClientConfig
    {
        public const string FileName = "ServiceReferences.ClientConfig";

        public static Binding GetBinding(string endpointConfigurationName)
        {
            XElement endpoint = FindEndpoint(Load(), endpointConfigurationName);
            if ((string)endpoint.Attribute("binding") != "basicHttpBinding")
                throw new InvalidOperationException("Only basicHttpBinding endpoints are supported: " + endpointConfigurationName);
            // The endpoint's bindingConfiguration is not read, so the binding keeps
            // BasicHttpBinding defaults, whereas the phone applied that named binding's settings
            // from the file, such as message sizes and security mode.
            return new BasicHttpBinding();
        }

        public static EndpointAddress GetAddress(string endpointConfigurationName)
        {
            return new EndpointAddress((string)FindEndpoint(Load(), endpointConfigurationName).Attribute("address"));
        }

        private static XElement FindEndpoint(XElement model, string endpointConfigurationName)
        {
            XElement endpoint = model.Elements("client").Elements("endpoint")
                .FirstOrDefault(e => (string)e.Attribute("name") == endpointConfigurationName);
            if (endpoint == null)
                throw new InvalidOperationException("No endpoint named '" + endpointConfigurationName + "' in " + FileName);
            return endpoint;
        }

        private static XElement Load()
        {
            return XDocument.Load(Path.Combine(AppContext.BaseDirectory, FileName)).Root.Element("system.serviceModel");
        }
    }
}
