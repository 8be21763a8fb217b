using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using Caliburn.PresentationFramework.Filters;
using HP.EPrint.Logging;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// EPrintSplashView model: the welcome screen; its link starts the printer search
    /// </summary>
    [PerRequest(typeof(EPrintSplashViewModel))]
    public class EPrintSplashViewModel : Presenter {
        #region Variables

        /// <summary>
        /// private variable for reference to ShellViewModel
        /// </summary>
        private readonly ShellViewModel m_shellViewModel;

        #endregion

        public EPrintSplashViewModel(ShellViewModel shellViewModel) {
            m_shellViewModel = shellViewModel;
        }

        /// <summary>
        /// call back on initialization of the view
        /// </summary>
        protected override void OnInitialize() {
            base.OnInitialize();
            DisplayName = "EPrintSplashViewModel";
            //log entry here
            Logger.Log(string.Format("[GUI] {0} ---> OnInitialize", DisplayName));
            m_shellViewModel.IsNoThanksEnabled = true;
        }

        public IEPrintApp EPrintApp { get { return m_shellViewModel.EPrintApp; } }

        public ILogger Logger { get { return m_shellViewModel.Logger; } }

        /// <summary>
        /// Goes on from the splash: privacy notice, then the printer search
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public void SplashLink() {
            m_shellViewModel.SplashLink();
        }
    }
}
