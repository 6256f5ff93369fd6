/*
 * Minimal add-in whose Start and Stop overrides only print a console line each, ignoring the
 * supplied bundle context.
 */
using Pridatra.AddIn.Common;
using Pridatra.AddIn.Core;
using System;

namespace AddInTest
{
    /// <summary>
    /// Marks instances as eligible for runtime serialization.
    /// </summary>
    [Serializable]
    public class SimpleAddIn : AddInBase
    {
        public override void Start(IBundleContext context)
        {
            Console.WriteLine("SimpleAddIn started.");
        }

        public override void Stop(IBundleContext context)
        {
            Console.WriteLine("SimpleAddIn stoped.");
        }
    }
}
