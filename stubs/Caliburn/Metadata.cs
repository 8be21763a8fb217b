// Stand-in for Caliburn v1's component attributes (Caliburn.Core.Metadata): they mark a class for
// registration in the container, under its service type, as one shared instance or one per request.
using System;

namespace Caliburn.Core.Metadata
{
    /// <summary>
    /// Registers the class under <see cref="Service"/> as one instance shared by all who ask for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SingletonAttribute : Attribute
    {
        public SingletonAttribute(Type service)
        {
            Service = service;
        }

        public Type Service { get; private set; }
    }

    /// <summary>
    /// Registers the class under <see cref="Service"/>, a new instance for each request.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PerRequestAttribute : Attribute
    {
        public PerRequestAttribute(Type service)
        {
            Service = service;
        }

        public Type Service { get; private set; }
    }
}
