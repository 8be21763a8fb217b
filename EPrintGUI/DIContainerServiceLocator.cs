using System;
using System.Collections.Generic;
using CommonServiceLocator;
using HP.EPrint.Tools;

namespace HP.EPrint.GUI
{
    /// <summary>
    /// The service locator the view models ask, answered by the program's <see cref="DIContainer"/>.
    /// </summary>
    public class DIContainerServiceLocator : ServiceLocatorImplBase
    {
        #region Members
        private readonly DIContainer m_container;
        #endregion

        public DIContainerServiceLocator(DIContainer container)
        {
            m_container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            var resolve = key == null
                ? typeof(DIContainer).GetMethod("Resolve", Type.EmptyTypes)
                : typeof(DIContainer).GetMethod("Resolve", new[] { typeof(string) });
            var arguments = key == null ? new object[0] : new object[] { key };
            return resolve.MakeGenericMethod(serviceType).Invoke(m_container, arguments);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            throw new NotSupportedException("The DIContainer resolves one instance of a type.");
        }
    }
}
