// Stand-in for WCF's workflow messaging (System.ServiceModel.Activities), which Mono lacks and no
// registry serves. It holds only what HelloWFService uses: Send sends a request over basicHttpBinding
// to a client endpoint of the program's configuration, and ReceiveReply reads that request's reply.
using System.Activities;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Windows.Markup;
using System.Xml.Linq;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/servicemodel", "System.ServiceModel.Activities")]

namespace System.ServiceModel.Activities
{
    public class Send : Activity
    {
        public string Action { get; set; }

        public string OperationName { get; set; }

        /// <summary>The contract's expanded name, "{namespace}name".</summary>
        public string ServiceContractName { get; set; }

        public InArgument EndpointConfigurationName { get; set; }

        public SendParametersContent Content { get; set; }

        internal XElement Reply { get; private set; }

        protected override void Execute(ActivityContext context)
        {
            string name = (string)EndpointConfigurationName.Get(context);
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            var endpoint = client.Endpoints.Cast<ChannelEndpointElement>().FirstOrDefault(e => e.Name == name);
            if (endpoint == null)
            {
                throw new InvalidOperationException("No client endpoint named '" + name + "' is in the configuration.");
            }
            XNamespace ns = XName.Get(ServiceContractName).Namespace;
            var body = new XElement(ns + OperationName,
                Content.Parameters.Select(parameter => new XElement(ns + parameter.Key, parameter.Value.Get(context))));
            // This stub always uses a default BasicHttpBinding and takes only the endpoint's
            // address, ignoring its binding and bindingConfiguration, unlike WCF's Send, which
            // builds the channel from the configured endpoint.
            var binding = new BasicHttpBinding();
            var factory = binding.BuildChannelFactory<IRequestChannel>();
            factory.Open();
            try
            {
                var channel = factory.CreateChannel(new EndpointAddress(endpoint.Address));
                channel.Open();
                var reply = channel.Request(Message.CreateMessage(binding.MessageVersion, Action, body.CreateReader()));
                if (reply.IsFault)
                {
                    throw new FaultException(MessageFault.CreateFault(reply, int.MaxValue), reply.Headers.Action);
                }
                Reply = (XElement)XNode.ReadFrom(reply.GetReaderAtBodyContents());
            }
            finally
            {
                factory.Close();
            }
        }
    }

    public class ReceiveReply : Activity
    {
        public Send Request { get; set; }

        public ReceiveParametersContent Content { get; set; }

        protected override void Execute(ActivityContext context)
        {
            foreach (var parameter in Content.Parameters)
            {
                // Every reply parameter is read as the element's string value in this stub,
                // whereas WCF's ReceiveReply deserializes each parameter to its declared type.
                parameter.Value.Set(context, (string)Request.Reply.Element(Request.Reply.Name.Namespace + parameter.Key));
            }
        }
    }

    [ContentProperty("Parameters")]
    public class SendParametersContent
    {
        public SendParametersContent()
        {
            Parameters = new Dictionary<string, InArgument>();
        }

        public IDictionary<string, InArgument> Parameters { get; set; }
    }

    [ContentProperty("Parameters")]
    public class ReceiveParametersContent
    {
        public ReceiveParametersContent()
        {
            Parameters = new Dictionary<string, OutArgument>();
        }

        public IDictionary<string, OutArgument> Parameters { get; set; }
    }
}
