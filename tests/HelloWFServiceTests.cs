/*
 * Tests the Hello order flow at three levels: a plain WCF channel to a locally hosted
 * HelloService, the ProcessOrder workflow run through WorkflowInvoker against that same host, and
 * data-contract serialization of the order request and acknowledgement types. Each service test
 * opens its own host at the fixed Address and closes it by disposal at the end of its using block.
 */
using System.Activities;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using HelloWFService.HelloReference;
using HelloWFService.HelloReference.Activities;
using Xunit;

namespace HelloWFService.Tests
{
    public class HelloWFServiceTests
    {
        const string Address = "http://localhost:8733/HelloService";

        [Fact]
        public void IHelloServiceClientGetsTheReplyForItsOrderId()
        {
            using (HelloService.HelloService.Open(Address))
            {
                var factory = new ChannelFactory<IHelloService>(new BasicHttpBinding(), Address);
                ProcessOrderResponse response = factory.CreateChannel().ProcessOrder(new ProcessOrderRequest("A-17"));
                factory.Close();
                Assert.Equal("Hello, order A-17 is processed.", response.ProcessOrderResult);
            }
        }

        [Fact]
        public void ProcessOrderReturnsTheServiceReplyForItsOrderId()
        {
            using (HelloService.HelloService.Open(Address))
            {
                // The workflow looks up this endpoint name in the program's configuration, so that
                // endpoint's address must be Address for the request to reach the host opened
                // above.
                var outputs = WorkflowInvoker.Invoke(new ProcessOrder { EndpointConfigurationName = "BasicHttpBinding_IHelloService", orderId = "C-8" });
                Assert.Equal("Hello, order C-8 is processed.", outputs["ProcessOrderResult"]);
            }
        }

        [Fact]
        public void OrderContractsRoundTripInTheirNamespace()
        {
            var request = RoundTrip(new NewOrderRequest { ProductId = "P-3", CustomerName = "Ada" }, "NewOrderRequest");
            Assert.Equal("P-3", request.ProductId);
            Assert.Equal("Ada", request.CustomerName);
            Assert.Equal("B-5", RoundTrip(new OrderAckResponse { OrderId = "B-5" }, "OrderAckResponse").OrderId);
        }

        /// <summary>
        /// Serializes value, asserts that the XML root has the given name in the contracts
        /// namespace, then deserializes it so the caller can compare fields.
        /// </summary>
        static T RoundTrip<T>(T value, string name)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // Rewinds so the reader sees the whole serialized output from its start.
            stream.Position = 0;
            Assert.Contains("<" + name + " xmlns=\"http://contracts.example/Contracts\"", new StreamReader(stream).ReadToEnd());
            // ReadToEnd left the stream at its end, so it is rewound again before deserializing.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
