using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Pridatra.AddIn.Core;

namespace Pridatra.AddIn
{
    public static class Launcher
    {
        /// <summary>
        /// Starts the add-ins of the assembly files in args (with none, AddIns/*.dll beside the program),
        /// an assembly after the ones it references, else in name order; stops them in reverse after a line of input.
        /// </summary>
        public static void Main(string[] args)
        {
            string[] files = args.Length > 0 ? args
                : Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddIns"), "*.dll");
            List<Assembly> assemblies = files.Select(Assembly.LoadFrom)
                .OrderBy(assembly => assembly.GetName().Name, StringComparer.Ordinal).ToList();
            BundleContext context = new BundleContext();
            List<AddInBase> started = new List<AddInBase>();
            while (assemblies.Count > 0)
            {
                Assembly next = assemblies.First(assembly => !assembly.GetReferencedAssemblies()
                    .Any(reference => assemblies.Any(other => other.GetName().Name == reference.Name)));
                assemblies.Remove(next);
                foreach (Type type in next.GetTypes().Where(type => type.IsSubclassOf(typeof(AddInBase)) && !type.IsAbstract))
                {
                    AddInBase addIn = (AddInBase)Activator.CreateInstance(type);
                    addIn.Start(context);
                    started.Add(addIn);
                }
            }
            Console.ReadLine();
            started.Reverse();
            foreach (AddInBase addIn in started)
            {
                addIn.Stop(context);
            }
        }
    }
}
