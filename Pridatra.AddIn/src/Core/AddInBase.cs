using Pridatra.AddIn.Common;

namespace Pridatra.AddIn.Core
{
    /// <summary>
    /// The base of every add-in: the launcher creates each subclass and starts and stops it with the shared context.
    /// </summary>
    public abstract class AddInBase
    {
        public abstract void Start(IBundleContext context);

        public abstract void Stop(IBundleContext context);
    }
}
