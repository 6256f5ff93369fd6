/*
 * An add-in that, when started, registers a new HelloService under its full type name for other
 * add-ins to find; stopping does nothing.
 */
using System;
using Pridatra.AddIn.Core;
using Pridatra.AddIn.Common;

namespace ServiceTest
{
    [Serializable()]
    [AddInAttribute("ServiceTestAddIn")]
    public class ServiceTestAddIn : AddInBase
    {
        public override void Start(IBundleContext context)
        {
            context.RegisterService(typeof(HelloService).FullName, new HelloService(), null);
        }

        public override void Stop(IBundleContext context)
        {
        }
    }
}
