/*
 * Shows the locally discovered printers and lets the user pick one or type an address. Each choice
 * is pushed into the shared ShellViewModel, which holds the wizard's state and its
 * Back/Next/Cancel buttons. The constructor points the shell's Next button at the printers-found
 * action. OnInitialize then takes the shell's printer list and enables Cancel. The getters read
 * back from the shell rather than from this object, so the shell stays the single source of the
 * selection and the address.
 */
using System.Collections.Generic;
using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using Com.HP.App.Device;
using HP.EPrint.GUI.ViewModels.Interfaces;
using HP.EPrint.Logging;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// PrintersFoundView model
    /// </summary>
    [PerRequest(typeof(IPrintersFoundViewModel))]
    public class PrintersFoundViewModel : Presenter, IPrintersFoundViewModel {
        #region Variables

        /// <summary>
        /// private variable for reference to ShellViewModel
        /// </summary>
        private readonly ShellViewModel m_shellViewModel;

        /// <summary>
        /// private variable for the selected device
        /// </summary>
        private IHPDevice m_selectedDevice;

        #endregion

        public PrintersFoundViewModel(ShellViewModel shellViewModel) {
            m_shellViewModel = shellViewModel;
            IndexSelection = 0;
            // This is set in the constructor, so the shell's Next action switches as soon as the
            // container creates this per-request instance, before the view initializes.
            m_shellViewModel.NextButtonFunction = ButtonFunctionType.PrintersFoundNext;
        }

        /// <summary>
        /// call back on initialization of the view
        /// </summary>
        protected override void OnInitialize() {
            base.OnInitialize();
            DisplayName = "PrintersFoundViewModel";
            //log entry here
            Logger.Log(string.Format("[GUI] {0} ---> OnInitialize", DisplayName));

            //in showui-only test, make sure the Next button is enabled so you can continue low level debug
            if (m_shellViewModel.ShowUIOnly) {
                // In show-UI-only mode nothing may get selected, so Next is forced on to let the
                // flow continue.
                m_shellViewModel.IsNextEnabled = true;
            }
            // Taken from the shell once at initialization. The auto-property raises no change
            // notification, so a list the shell assigns later is not shown here.
            LocalPrinterList = m_shellViewModel.LocalPrinterList;
            m_shellViewModel.IsCancelEnabled = true;
        }

        public IEPrintApp EPrintApp { get { return m_shellViewModel.EPrintApp; } }

        public ILogger Logger { get { return m_shellViewModel.Logger; } }

        public void SearchAgain() {
            m_shellViewModel.SearchAgain();
        }
        #region DataMembers

        public List<IHPDevice> LocalPrinterList { get; private set; }

        public IHPDevice SelectedDevice {
            // This returns the shell's value, not m_selectedDevice, so a selection made elsewhere
            // in the wizard still shows here.
            get { return m_shellViewModel.SelectedDevice; }
            set {
                m_selectedDevice = value;
                // The notification is raised before the shell is updated. The getter reads the
                // shell, so a binding that re-reads at once may still see the previous device.
                NotifyOfPropertyChange("SelectedDevice");
                m_shellViewModel.SelectedDevice = m_selectedDevice;
                // Any assignment enables Next. The value itself is not checked here.
                m_shellViewModel.IsNextEnabled = true;
            }
        }

        public int IndexSelection { get; set; }

        public string UserIPAddress {
            get { return m_shellViewModel.UserIPAddress; }
            set {
                // Next depends only on whether the text is non-empty: "" or null disables it, and
                // any other string enables it. No address format is checked here.
                if (!string.IsNullOrEmpty(value)) {
                    m_shellViewModel.IsNextEnabled = true;
                }
                else {
                    m_shellViewModel.IsNextEnabled = false;
                }
                m_shellViewModel.UserIPAddress = value;
            }
        }

        #endregion
    }
}
