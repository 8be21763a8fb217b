using System.Windows;
using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using CommonServiceLocator;
using HP.EPrint.GUI.ViewModels;
using HP.EPrint.GUI.ViewModels.Interfaces;
using HP.EPrint.Tools;

namespace HP.EPrint.GUI
{
    /// <summary>
    /// The utility's WPF user interface: the wizard's shell window and its screens.
    /// </summary>
    public class GraphicalUserInterface : IUserInterface
    {
        #region Members
        private readonly DIContainer m_container;
        #endregion

        public GraphicalUserInterface(DIContainer container)
        {
            m_container = container;
        }

        /// <summary>
        /// Shows the shell window and runs until it closes.
        /// </summary>
        /// <returns>The application's exit code.</returns>
        public int Start()
        {
            var application = new Application();
            application.Resources.MergedDictionaries.Add(SharedDictionaryManager.SharedDictionary);

            RegisterViewModels();
            var shell = m_container.Resolve<IShellViewModel>();
            var window = (Window)View.LocateFor(shell);
            shell.WasShutdown += (s, e) => window.Close();
            shell.Activate();

            return application.Run(window);
        }

        /// <summary>
        /// Registers the service locator and each view model marked [Singleton] or [PerRequest] in the container.
        /// </summary>
        private void RegisterViewModels()
        {
            m_container.RegisterInstance(typeof(IServiceLocator), new DIContainerServiceLocator(m_container));
            foreach (var type in GetType().Assembly.GetTypes())
            {
                foreach (SingletonAttribute singleton in type.GetCustomAttributes(typeof(SingletonAttribute), false))
                {
                    m_container.RegisterType(type, type, true);
                    m_container.RegisterType(singleton.Service, type, false);
                }
                foreach (PerRequestAttribute perRequest in type.GetCustomAttributes(typeof(PerRequestAttribute), false))
                {
                    m_container.RegisterType(perRequest.Service, type, false);
                }
            }
        }
    }
}
