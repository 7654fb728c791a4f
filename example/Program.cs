// The host's part: runs ProcessOrder for each order id on the command line and prints its reply.
using System;
using System.Activities;
using HelloWFService.HelloReference.Activities;

class Program
{
    static void Main(string[] args)
    {
        foreach (string id in args)
        {
            var outputs = WorkflowInvoker.Invoke(new ProcessOrder { EndpointConfigurationName = "BasicHttpBinding_IHelloService", orderId = id });
            Console.WriteLine(id + ": " + outputs["ProcessOrderResult"]);
        }
    }
}
