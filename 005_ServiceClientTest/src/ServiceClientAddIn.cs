/*
 * On start, looks up a HelloService through the bundle context by its full type name and prints
 * its greeting in green; stopping does nothing.
 */
using System;

using Pridatra.AddIn.Common;

using ServiceTest;

namespace ServiceClientTest
{
    [Serializable]
    [AddInAttribute("ServiceClientTest")]
    public class ServiceClientAddIn:Pridatra.AddIn.Core.AddInBase
    {
        public override void Start(IBundleContext context)
        {
            IServiceReference serviceReference = context.GetServiceReference(typeof(HelloService).FullName);
            HelloService helloService = (HelloService)context.GetService(serviceReference);
            // When the context yields no service, nothing is printed.
            if (helloService != null)
            {
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("Say hello:{0}", helloService.SayHello());
                // Restores the console colour so later output is not green.
                Console.ResetColor();
            }
        }

        public override void Stop(IBundleContext context)
        {
        }
    }
}
