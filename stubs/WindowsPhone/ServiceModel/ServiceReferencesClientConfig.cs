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
            XElement model = Load();
            XElement endpoint = FindEndpoint(model, endpointConfigurationName);
            string bindingName = (string)endpoint.Attribute("bindingConfiguration");
            if ((string)endpoint.Attribute("binding") != "basicHttpBinding")
                throw new InvalidOperationException("Only basicHttpBinding endpoints are supported: " + endpointConfigurationName);
            var binding = new BasicHttpBinding();
            XElement config = model.Elements("bindings").Elements("basicHttpBinding").Elements("binding")
                .FirstOrDefault(b => (string)b.Attribute("name") == bindingName);
            if (config != null)
            {
                if (config.Attribute("maxReceivedMessageSize") != null)
                    binding.MaxReceivedMessageSize = (long)config.Attribute("maxReceivedMessageSize");
                if (config.Attribute("maxBufferSize") != null)
                    binding.MaxBufferSize = (int)config.Attribute("maxBufferSize");
                string mode = (string)config.Elements("security").Attributes("mode").FirstOrDefault();
                if (mode != null)
                    binding.Security.Mode = (BasicHttpSecurityMode)Enum.Parse(typeof(BasicHttpSecurityMode), mode);
            }
            return binding;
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
