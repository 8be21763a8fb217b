/*
 * Backs the screen shown when no printer was found. It offers a new search, the list of supported
 * device names and a manual address entry, all delegated to the shared ShellViewModel.
 * OnInitialize enables Exit and switches the shell's Next button to the printers-not-found action.
 * The address setter decides whether Next is enabled before storing the address in the shell.
 */
using System.Collections.Generic;
using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.ApplicationModel;
using HP.EPrint.GUI.ViewModels.Interfaces;
using HP.EPrint.Logging;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// PrintersNotFoundView model
    /// </summary>
    [PerRequest(typeof(IPrintersNotFoundViewModel))]
    public class PrintersNotFoundViewModel : Presenter, IPrintersNotFoundViewModel {
        #region Variables

        /// <summary>
        /// private variable for reference to ShellViewModel
        /// </summary>
        private readonly ShellViewModel m_shellViewModel;

        #endregion

        public PrintersNotFoundViewModel(ShellViewModel shellViewModel) {
            m_shellViewModel = shellViewModel;
        }

        /// <summary>
        /// call back on initialization of the view
        /// </summary>
        protected override void OnInitialize() {
            //call inherited method
            base.OnInitialize();
            DisplayName = "PrintersNotFoundView";
            //log entry here
            Logger.Log(string.Format("[GUI] {0} ---> OnInitialize", DisplayName));
            m_shellViewModel.IsExitEnabled = true;

            // This is set on initialization rather than in the constructor, so the Next action
            // changes only once this view is actually shown.
            m_shellViewModel.NextButtonFunction = ButtonFunctionType.PrintersNotFoundNext;
        }

        public IEPrintApp EPrintApp {
            get { return m_shellViewModel.EPrintApp; }
        }

        public ILogger Logger {
            get { return m_shellViewModel.Logger; }
        }

        /// <summary>
        /// Retrying is left entirely to the shell, which owns the search and decides which screen
        /// follows.
        /// </summary>
        public void SearchAgain() {
            m_shellViewModel.SearchAgain();
        }

        /// <summary>
        /// This returns the shell's own list instance, so changes made through it affect the
        /// shell's data.
        /// </summary>
        public List<string> SupportedDevices {
            get {
                return m_shellViewModel.SupportedDevices;
            }
        }

        public string UserIPAddress {
            get { return m_shellViewModel.UserIPAddress; }
            set {
                // An empty or null address disables Next, and any other text enables it. For
                // example, typing then clearing the field turns Next on and then off again.
                if (!string.IsNullOrEmpty(value)) {
                    m_shellViewModel.IsNextEnabled = true;
                }
                else {
                    m_shellViewModel.IsNextEnabled = false;
                }
                m_shellViewModel.UserIPAddress = value;
            }
        }

    }
}
