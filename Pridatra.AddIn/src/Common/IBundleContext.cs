using System.Collections.Generic;

namespace Pridatra.AddIn.Common
{
    /// <summary>
    /// The context that every add-in is started and stopped with: add-ins share services through it by name.
    /// </summary>
    public interface IBundleContext
    {
        void RegisterService(string name, object service, IDictionary<string, object> properties);

        /// <returns>null when nothing is registered under the name.</returns>
        IServiceReference GetServiceReference(string name);

        /// <returns>null for a null reference.</returns>
        object GetService(IServiceReference reference);
    }

    /// <summary>
    /// A registered service, as GetServiceReference hands it out.
    /// </summary>
    public interface IServiceReference
    {
    }
}
