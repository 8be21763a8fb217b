using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using Caliburn.PresentationFramework.Filters;
using HP.EPrint.Logging;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// EWSLaunchView model: the printer is ready; its ePrint page opens in the browser
    /// </summary>
    [PerRequest(typeof(EWSLaunchViewModel))]
    public class EWSLaunchViewModel : Presenter {
        #region Variables

        /// <summary>
        /// private variable for reference to ShellViewModel
        /// </summary>
        private readonly ShellViewModel m_shellViewModel;

        #endregion

        public EWSLaunchViewModel(ShellViewModel shellViewModel) {
            m_shellViewModel = shellViewModel;
        }

        /// <summary>
        /// call back on initialization of the view
        /// </summary>
        protected override void OnInitialize() {
            base.OnInitialize();
            DisplayName = "EWSLaunchViewModel";
            //log entry here
            Logger.Log(string.Format("[GUI] {0} ---> OnInitialize", DisplayName));
            m_shellViewModel.IsExitEnabled = true;
        }

        public IEPrintApp EPrintApp { get { return m_shellViewModel.EPrintApp; } }

        public ILogger Logger { get { return m_shellViewModel.Logger; } }

        public string PrinterAddress { get { return m_shellViewModel.PrinterAddress; } }

        /// <summary>
        /// Opens the printer's ePrint page in the browser
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public void OpenPrinterAddress() {
            m_shellViewModel.GoToWebSite(PrinterAddress);
        }
    }
}
