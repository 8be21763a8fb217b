using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using Caliburn.PresentationFramework.Filters;
using HP.EPrint.Logging;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// DeviceUpdateInstructionsView model: the printer is updated by hand, from the instructions page
    /// </summary>
    [PerRequest(typeof(DeviceUpdateInstructionsViewModel))]
    public class DeviceUpdateInstructionsViewModel : Presenter {
        #region Variables

        /// <summary>
        /// private variable for reference to ShellViewModel
        /// </summary>
        private readonly ShellViewModel m_shellViewModel;

        #endregion

        public DeviceUpdateInstructionsViewModel(ShellViewModel shellViewModel) {
            m_shellViewModel = shellViewModel;
        }

        /// <summary>
        /// call back on initialization of the view
        /// </summary>
        protected override void OnInitialize() {
            base.OnInitialize();
            DisplayName = "DeviceUpdateInstructionsViewModel";
            //log entry here
            Logger.Log(string.Format("[GUI] {0} ---> OnInitialize", DisplayName));
            m_shellViewModel.IsExitEnabled = true;
        }

        public IEPrintApp EPrintApp { get { return m_shellViewModel.EPrintApp; } }

        public ILogger Logger { get { return m_shellViewModel.Logger; } }

        /// <summary>
        /// Opens the printer's update instructions in the browser
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public void OpenInstructions() {
            m_shellViewModel.GoToWebSite(m_shellViewModel.FWUpdateInstructions);
        }
    }
}
