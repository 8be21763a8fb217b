/*
 * Wraps one Unity container so that callers register and resolve services by Type, optionally
 * under a name. Registrations made through an instance apply only to resolves on that same
 * instance.
 */
namespace HP.EPrint.Tools
{
    using Unity;
    using Unity.Injection;
    using Unity.Lifetime;
    using System;
    using System.Runtime.CompilerServices;

    public class DIContainer
    {
        private readonly IUnityContainer m_container = new UnityContainer();

        public void RegisterInstance(Type t, object instance)
        {
            this.m_container.RegisterInstance(t, instance);
        }

        public void RegisterInstance(Type t, object instance, string name)
        {
            this.m_container.RegisterInstance(t, name, instance);
        }

        /// <summary>
        /// isSingleton selects ContainerControlledLifetimeManager, so the container builds one
        /// instance and returns it on each resolve; otherwise Unity's default lifetime creates a
        /// new object each time.
        /// </summary>
        public void RegisterType(Type from, Type to, bool isSingleton)
        {
            if (isSingleton)
            {
                this.m_container.RegisterType(from, to, new ContainerControlledLifetimeManager(), new InjectionMember[0]);
            }
            else
            {
                this.m_container.RegisterType(from, to, new InjectionMember[0]);
            }
        }

        /// <summary>
        /// A name keeps this registration apart from unnamed ones, and Resolve&lt;T&gt;(name) must
        /// pass the same name to reach it.
        /// </summary>
        public void RegisterType(Type from, Type to, string name, bool isSingleton, params InjectionMember[] injectionMembers)
        {
            if (isSingleton)
            {
                this.m_container.RegisterType(from, to, name, new ContainerControlledLifetimeManager(), injectionMembers);
            }
            else
            {
                this.m_container.RegisterType(from, to, name, injectionMembers ?? new InjectionMember[0]);
            }
        }

        public T Resolve<T>() => 
            this.m_container.Resolve<T>();

        public T Resolve<T>(string name) => 
            this.m_container.Resolve<T>(name);
    }
}
