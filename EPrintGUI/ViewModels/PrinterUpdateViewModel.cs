using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using HP.EPrint.Logging;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// PrinterUpdateView model: the firmware is being sent to the printer, which must not be interrupted
    /// </summary>
    [PerRequest(typeof(PrinterUpdateViewModel))]
    public class PrinterUpdateViewModel : Presenter {
        #region Variables

        /// <summary>
        /// private variable for reference to ShellViewModel
        /// </summary>
        private readonly ShellViewModel m_shellViewModel;

        #endregion

        public PrinterUpdateViewModel(ShellViewModel shellViewModel) {
            m_shellViewModel = shellViewModel;
        }

        /// <summary>
        /// call back on initialization of the view
        /// </summary>
        protected override void OnInitialize() {
            base.OnInitialize();
            DisplayName = "PrinterUpdateViewModel";
            //log entry here
            Logger.Log(string.Format("[GUI] {0} ---> OnInitialize", DisplayName));
        }

        public IEPrintApp EPrintApp { get { return m_shellViewModel.EPrintApp; } }

        public ILogger Logger { get { return m_shellViewModel.Logger; } }
    }
}
