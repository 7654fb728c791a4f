// Stand-in for the Hello service that HelloReference was made from: it serves the project's
// IHelloService over basicHttpBinding and answers each order with a reply that names its id.
using System;
using System.ServiceModel;
using System.Threading;
using HelloWFService.HelloReference;

namespace HelloService
{
    public class HelloService : IHelloService
    {
        public ProcessOrderResponse ProcessOrder(ProcessOrderRequest request)
        {
            return new ProcessOrderResponse("Hello, order " + request.orderId + " is processed.");
        }

        public static ServiceHost Open(string address)
        {
            var host = new ServiceHost(typeof(HelloService));
            host.AddServiceEndpoint(typeof(IHelloService), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8733/HelloService";
            Open(address);
            Console.WriteLine("Hello service listening at " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
