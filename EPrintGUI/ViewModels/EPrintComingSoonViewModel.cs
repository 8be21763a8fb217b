using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using HP.EPrint.GUI.ViewModels.Interfaces;
using HP.EPrint.Logging;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// EPrintComingSoonView model
    /// </summary>
    [PerRequest(typeof(IEPrintComingSoonViewModel))]
    public class EPrintComingSoonViewModel : Presenter, IEPrintComingSoonViewModel {
        #region Variables

        /// <summary>
        /// private variable for reference to ShellViewModel
        /// </summary>
        private readonly ShellViewModel m_shellViewModel;

        #endregion

        /// <summary>
        /// All state is read from and written to the shared ShellViewModel, so this screen keeps no
        /// copy of its own.
        /// </summary>
        public EPrintComingSoonViewModel(ShellViewModel shellViewModel) {
            m_shellViewModel = shellViewModel;
        }

        /// <summary>
        /// call back on initialization of the view
        /// </summary>
        protected override void OnInitialize() {
            base.OnInitialize();
            DisplayName = "EPrintComingSoonViewModel";
            //log entry here
            Logger.Log(string.Format("[GUI] {0} ---> OnInitialize", DisplayName));
            // Exit is turned on when the view initializes, and nothing in this class turns it off
            // again.
            m_shellViewModel.IsExitEnabled = true;
        }

        public IEPrintApp EPrintApp { get { return m_shellViewModel.EPrintApp; } }

        /// <summary>
        /// Logger comes from the shell, so the shell's logger must be set before OnInitialize runs.
        /// </summary>
        public ILogger Logger { get { return m_shellViewModel.Logger; } }

    }
}
