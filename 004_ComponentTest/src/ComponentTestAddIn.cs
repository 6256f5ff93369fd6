/*
 * Registers one empty ComponentTest object as a service when the add-in starts; stopping does
 * nothing.
 */
using System;
using Pridatra.AddIn.Core;
using Pridatra.AddIn.Common;

namespace ComponentTest
{
    [Serializable()]
    [AddInAttribute("ComponentTestAddIn")]
    public class ComponentTestAddIn : AddInBase
    {
        public override void Start(IBundleContext context)
        {
            // The service key is the type's full name, "ComponentTest.ComponentTest".
            context.RegisterService(typeof(ComponentTest).FullName, new ComponentTest(), null);
        }

        public override void Stop(IBundleContext context)
        {
        }
    }
    public class ComponentTest
    {

    }
}
