using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using Caliburn.PresentationFramework.Filters;
using HP.EPrint.Logging;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// PrivacyView model: the privacy notice, shown once before the utility reads the printer
    /// </summary>
    [PerRequest(typeof(PrivacyViewModel))]
    public class PrivacyViewModel : Presenter {
        #region Variables

        /// <summary>
        /// private variable for reference to ShellViewModel
        /// </summary>
        private readonly ShellViewModel m_shellViewModel;

        #endregion

        public PrivacyViewModel(ShellViewModel shellViewModel) {
            m_shellViewModel = shellViewModel;
        }

        /// <summary>
        /// call back on initialization of the view
        /// </summary>
        protected override void OnInitialize() {
            base.OnInitialize();
            DisplayName = "PrivacyViewModel";
            //log entry here
            Logger.Log(string.Format("[GUI] {0} ---> OnInitialize", DisplayName));
            m_shellViewModel.IsCancelEnabled = true;
        }

        public IEPrintApp EPrintApp { get { return m_shellViewModel.EPrintApp; } }

        public ILogger Logger { get { return m_shellViewModel.Logger; } }

        /// <summary>
        /// The user accepts the notice: it is not shown again and the flow goes on.
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public void PrivacyYes() {
            m_shellViewModel.PrivacyAlreadyShown = true;
            m_shellViewModel.PrivacyYes();
        }

        /// <summary>
        /// The user declines the notice: the shell asks whether to cancel the setup.
        /// </summary>
        public void PrivacyNo() {
            m_shellViewModel.Cancel();
        }
    }
}
