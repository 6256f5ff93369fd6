/*
 * Lets a class carry a name, set once when declared and read back through Name.
 */
using System;

namespace Pridatra.AddIn.Common
{
    /// <summary>
    /// Names an add-in class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AddInAttribute : Attribute
    {
        public AddInAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
