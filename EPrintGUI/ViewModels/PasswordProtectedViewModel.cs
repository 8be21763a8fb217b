using System.Windows;
using System.Windows.Controls;
using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using HP.EPrint.Logging;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// PasswordProtectedView model: asks for the password of a protected printer
    /// </summary>
    [PerRequest(typeof(PasswordProtectedViewModel))]
    public class PasswordProtectedViewModel : Presenter {
        #region Variables

        /// <summary>
        /// private variable for reference to ShellViewModel
        /// </summary>
        private readonly ShellViewModel m_shellViewModel;

        #endregion

        public PasswordProtectedViewModel(ShellViewModel shellViewModel) {
            m_shellViewModel = shellViewModel;
        }

        /// <summary>
        /// call back on initialization of the view
        /// </summary>
        protected override void OnInitialize() {
            base.OnInitialize();
            DisplayName = "PasswordProtectedViewModel";
            //log entry here
            Logger.Log(string.Format("[GUI] {0} ---> OnInitialize", DisplayName));
            m_shellViewModel.IsCancelEnabled = true;
            m_shellViewModel.NextButtonFunction = ButtonFunctionType.PasswordNext;
        }

        public IEPrintApp EPrintApp { get { return m_shellViewModel.EPrintApp; } }

        public ILogger Logger { get { return m_shellViewModel.Logger; } }

        /// <summary>
        /// Triggered from the password box: takes its password
        /// </summary>
        public void PasswordChanged(RoutedEventArgs eventArgs) {
            UserPassword = ((PasswordBox)eventArgs.Source).Password;
        }

        public string UserPassword {
            get { return m_shellViewModel.UserPassword; }
            set {
                m_shellViewModel.IsNextEnabled = !string.IsNullOrEmpty(value);
                m_shellViewModel.UserPassword = value;
            }
        }
    }
}
