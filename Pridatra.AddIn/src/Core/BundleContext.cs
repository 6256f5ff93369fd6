/*
 * Keeps services in a dictionary by name and hands out private wrapper references, which
 * GetService unwraps.
 */
using System.Collections.Generic;
using Pridatra.AddIn.Common;

namespace Pridatra.AddIn.Core
{
    /// <summary>
    /// Keeps each service by the name it is registered under; the properties are not kept.
    /// </summary>
    public class BundleContext : IBundleContext
    {
        private readonly Dictionary<string, ServiceReference> services = new Dictionary<string, ServiceReference>();

        public void RegisterService(string name, object service, IDictionary<string, object> properties)
        {
            // Indexer assignment makes a repeat registration replace the earlier service; a null
            // name throws.
            services[name] = new ServiceReference { Service = service };
        }

        public IServiceReference GetServiceReference(string name)
        {
            ServiceReference reference;
            // On a miss TryGetValue leaves reference null, as the interface promises.
            services.TryGetValue(name, out reference);
            return reference;
        }

        public object GetService(IServiceReference reference)
        {
            // A null reference, or one from another context, gives null instead of throwing.
            return (reference as ServiceReference)?.Service;
        }

        private class ServiceReference : IServiceReference
        {
            public object Service;
        }
    }
}
