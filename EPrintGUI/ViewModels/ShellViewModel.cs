/*
 * Runs a step-by-step window shell. It holds the current screen presenter, a set of overlay and
 * button flags the view binds to, and the user's choices of device, IP address and password. It
 * passes user actions to an IEPrintApp service. Actions such as Next, Retry, Cancel and SplashLink
 * call EPrintApp, which answers by raising events, and the handlers attached in the constructor
 * then open a new screen through Show<T> or raise an overlay. NextButtonFunction and
 * RetryButtonFunction decide which step Next and Retry take, and the failure handlers set
 * RetryButtonFunction. A test flag, ShowUIOnly, set from a combo box in ShowUI, shows any chosen
 * screen or overlay while most actions return before reaching EPrintApp.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using HP.EPrint.GUI.Localization;
using CommonServiceLocator;
using Caliburn.Core.Metadata;
using Caliburn.PresentationFramework.Actions;
using Caliburn.PresentationFramework.Filters;
using Caliburn.PresentationFramework.ApplicationModel;
using Com.HP.App.Device;
using HP.EPrint.GUI.Resources.Languages;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Documents;
using System.Globalization;
using System.Windows.Interop;
using HP.EPrint.Tools;
using HP.EPrint.GUI.Utility;


namespace HP.EPrint.GUI.ViewModels
{
    /// <summary>
    /// The attribute registers this class as a single shared instance under IShellViewModel, so the
    /// constructor runs once and its event subscriptions are made once. PresenterManager supplies
    /// CurrentPresenter, the screen shown inside the shell, plus Open, Close and CanShutdown.
    /// </summary>
    [Singleton(typeof(Interfaces.IShellViewModel))]
    public class ShellViewModel : PresenterManager, Interfaces.IShellViewModel
    {
        #region Members

 #region New
        /// <summary>
        /// Button and overlay flags all start false. The view binds to their properties, and
        /// ResetButtons and ResetOverlays set them back to false between workflow steps.
        /// </summary>
        private bool m_isNextEnabled = false;
        private bool m_changeNextToContinue = false;
        private bool m_printerUpdateWasSelected = false;
        private bool m_isCancelEnabled = false;
        private bool m_isExitEnabled = false;
        private bool m_isNoThanksEnabled = false;
        private bool m_isRetryEnabled = false;
        /// <summary>
        /// Each of the eleven overlay flags from here down has a property setter that also copies
        /// its value into ShowOverlay. ShowOverlay therefore follows whichever overlay flag was
        /// written last.
        /// </summary>
        private bool m_showCancelOverlay = false;
        private bool m_showWaitOverlay = false;
        private bool m_showDeviceCommunicationFailureOverlay = false;
        private bool m_showEPrintNotSupportedOverlay = false;
        private bool m_showOnlineStorageCommunicationFailureOverlay = false;
        private bool m_showIPAddressNotValidOverlay = false;
        private bool m_showPasswordNotValidOverlay = false;
        private bool m_showDeviceCommunicationFailureAfterServerDownloadOverlay = false;
        private bool m_showFileDownloadFailureOverlay = false;
        private bool m_showDeviceNotReadyForUpdateFailureOverlay = false;
        private bool m_showDeviceUpdateFailureOverlay = false;
 #endregion

        #region Property Members
        /// <summary>
        /// Toggled by TestLocMode and exposed through LocalizationTestMode.
        /// </summary>
        private bool m_LocalizationTestMode = false;
        /// <summary>
        /// Written by the LocaleChanged handler in the constructor from the new locale's RTL flag.
        /// </summary>
        private FlowDirection m_textFlowDirection;
        /// <summary>
        /// Test-mode switch. When true, most actions log and return before calling EPrintApp, so
        /// screens and overlays picked in ShowUI can be viewed with no device. Every ShowUI item
        /// except "ShowUsingRealFlow" sets it.
        /// </summary>
        private bool m_ShowUIOnly = false;
        /// <summary>
        /// Mirrors the most recent overlay write rather than combining all overlays. Its setter
        /// raises no change notice, so each caller notifies "ShowOverlay" itself.
        /// </summary>
        private bool m_showOverlay = false;

        /// <summary>
        /// The two ways the user names a printer: a device picked from LocalPrinterList, or a typed
        /// address string. Whenever UserIPAddress is non-null, SendDevice, PrivacyYes and
        /// RetryEWSLaunch take the address path and ignore SelectedDevice.
        /// </summary>
        private IHPDevice m_selectedDevice = null;
        private List<IHPDevice> m_localPrinterList = null;
        private string m_userIpAddress = null;
        /// <summary>
        /// Parsed form of the typed address. Only ValidateIPAddress writes it, and only on success.
        /// SelectIPAddress and RetryEWSLaunch call ToString on it, so a successful validation must
        /// come first.
        /// </summary>
        private IPAddress m_deviceIpAddress = null;

        private bool m_isIpValid = false;
        private string m_userPassword = null;
        /// <summary>
        /// These two fields drive the switch statements in Next and Retry, and they decide which
        /// step each button takes.
        /// </summary>
        private ButtonFunctionType m_nextButtonFunction;
        private ButtonFunctionType m_retryButtonFunction;
        /// <summary>
        /// Set together with RetryButtonFunction by several failure handlers, so the view can bind
        /// the matching error.
        /// </summary>
        private ErrorType m_eError;

        /// <summary>
        /// Backs HideCloseButton. ClosePresenter turns it back off after each close that succeeds.
        /// </summary>
        private bool m_setCloseButtonOff = false;
        /// <summary>
        /// Address text for the launch screen. EPrintGUIEWSLaunchStart fills it, with a resource
        /// string as the default.
        /// </summary>
        private string m_eprinterAddress = null;
        /// <summary>
        /// Set by EPrintGUISplash. PrivacyYes checks it first to choose between the splash path and
        /// device selection.
        /// </summary>
        private bool b_splashFlow = false;
        /// <summary>
        /// While false, SendDevice and SplashLink open the privacy view instead of contacting the
        /// device.
        /// </summary>
        private bool b_privacyAlreadyShown = false;
        /// <summary>
        /// Web address from the DeviceUpdateInstructions event, or a fixed fallback when the event
        /// value is null.
        /// </summary>
        private string m_fWUpdateInstructions = null;
        #endregion
        #region Services
        /// <summary>
        /// Resolved once in the constructor and read-only afterwards. EPrintApp and Logger expose
        /// two of them as properties.
        /// </summary>
        private readonly IServiceLocator m_serviceLocator = null;
        private readonly HP.EPrint.Logging.ILogger m_logger = null;
        private readonly IEPrintApp  m_ePrintApp = null;
        private readonly IWebLauncher m_weblauncher = null;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="HP.EPrint.GUI.ViewModels.ShellViewModel"/> class.
        /// </summary>
        /// <param name="serviceLocator">The service locator.</param>
        public ShellViewModel(IServiceLocator serviceLocator)
        {
            // The locator supplies the DI container, and the container supplies the app service,
            // logger and web launcher. The locator itself is kept because Show<T> resolves each
            // screen from it.
            m_serviceLocator = serviceLocator;
            var container = m_serviceLocator.GetInstance<HP.EPrint.Tools.DIContainer>();
            m_ePrintApp = container.Resolve<IEPrintApp>();

            m_logger = container.Resolve<HP.EPrint.Logging.ILogger>();
            m_weblauncher = container.Resolve<IWebLauncher>();

            // Initialize localization
            ResourceManagerService.RegisterManager("UIStrings",
                    UIStrings.ResourceManager, true);

            // Keeps TextFlowDirection in step with the locale. For example, a new locale with RTL
            // true gives RightToLeft, and one with RTL false gives LeftToRight. The change notice
            // follows, because the property setter raises none.
            ResourceManagerService.LocaleChanged += (s, e) =>
                {
                    TextFlowDirection = e.NewLocale.RTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                    NotifyOfPropertyChange("TextFlowDirection");
                };

            // Subscribing comes last because SubscribeToEvents uses EPrintApp and Logger, and both
            // are read from fields assigned above.
            ResourceManagerService.Refresh();
            SubscribeToEvents();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Closes the presenter.
        /// </summary>
        [AutoCheckAvailability]
        public virtual void ClosePresenter()
        {
            // The presenter is captured before the guard. With no current presenter, or one that
            // refuses to shut down, the method returns and leaves all state as it was.
            IPresenter presenter = CurrentPresenter;

            if (!CanClosePresenter()) return;
            // After Shutdown the shell clears CurrentPresenter and turns HideCloseButton off, so a
            // HideCloseButton setting lasts only until the current screen closes.
            presenter.Shutdown();

            CurrentPresenter = null;
            HideCloseButton = false;
            NotifyOfPropertyChange("HideCloseButton");
        }

        /// <summary>
        /// Determines whether [can close presenter].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [can close presenter] otherwise, <c>false</c>.
        /// </returns>
        public virtual bool CanClosePresenter()
        {
            // The null check must come first so that CanShutdown is only asked of an existing
            // presenter.
            return CurrentPresenter != null && CurrentPresenter.CanShutdown();
        }


        /// <summary>
        /// Ends the whole WPF application with exit code 0, whatever screen is showing.
        /// </summary>
        public virtual void Exit(Application theApp)
        {
           theApp.Shutdown(0);
        }

        public virtual bool CanExit()
        {
            return CanShutdown();
        }

        /// <summary>
        /// Shows the module view.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public virtual void Show<T>() where T : IPresenter
        {
            // Closes the current screen, then resolves a T from the service locator and opens it.
            // The close result is not checked, so Open runs either way.
            ClosePresenter();
            var view = m_serviceLocator.GetInstance<T>();
            this.Open(view);
        }
#endregion


#region From Caliburn.PresentationFramework.ApplicationModel.PresenterManager
        protected override void OnActivate()
        {
            base.OnActivate();
            // Log lines across this class follow the pattern "[GUI] <DisplayName> ---> <method
            // name>", and GetCurrentMethod supplies the method name, here OnActivate. The base
            // activation runs before logging and raising the startup wait overlay.
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Show the wait overlay at startup.
            ShowWaitOverlay = true;
            NotifyOfPropertyChange("ShowWaitOverlay");
        }
#endregion // from Caliburn.PresentationFramework.ApplicationModel

#region Public Actions
        /// <summary>
        /// Cancels the current Workflow.
        /// </summary>
        public virtual void Cancel()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));
            // On the server download screen in the real flow, Cancel goes to
            // EPrintApp.CancelFileDownload and returns with no confirmation overlay. With any
            // other screen, no screen, or test mode on, the cancel overlay is raised instead.
            if (CurrentPresenter != null)
            {
                IPresenter presenter = CurrentPresenter;

                // The screen is recognised by its DisplayName string, compared ordinally and
                // case-sensitively. Renaming that screen's DisplayName would send Cancel to the
                // confirmation overlay instead.
                if (presenter.DisplayName.Equals("ServerDownloadViewModel"))
                {
                    if (!m_ShowUIOnly )
                    {
                        EPrintApp.CancelFileDownload();
                        return;
                    }
                }
            }
            ShowCancelOverlay = true;
            NotifyOfPropertyChange("ShowCancelOverlay");
        }



        /// <summary>
        /// Triggered from Cancel event reply of Yes
        /// </summary>
        [AsyncAction(BlockInteraction = true, Callback = "ShutdownUI")]
        public virtual void OnCancelAccepted()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));
            // Runs as an AsyncAction with interaction blocked. Once the handlers listed in
            // UnsubscribeToEvents are detached, the attribute's Callback, ShutdownUI, closes the
            // shell, so those EPrintApp events no longer reach this instance while it closes.
            UnsubscribeToEvents();

        }

        /// <summary>
        /// This overload only logs. It does not shut anything down, unlike Exit(Application).
        /// </summary>
        public virtual void Exit()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));
        }

        public void ShutdownUI()
        {
            // Close comes from the presenter base type and closes this shell itself, not only its
            // current screen.
            Close();
        }

        /// <summary>
        /// Triggered from Cancel event reply of No
        /// </summary>
        public virtual void OnCancelDeclined()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));
            // Only the cancel overlay is lowered. The current screen, choices and retry state stay
            // as they were, so the workflow continues from where Cancel was pressed.
            ShowCancelOverlay = false;
            NotifyOfPropertyChange("ShowCancelOverlay");
        }

        /// <summary>
        /// Triggered from the Cancel event, reply of Yes
        /// </summary>
        public virtual void OnRetryAccepted()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Test mode returns here, so neither retry path reaches EPrintApp.
            if (m_ShowUIOnly)
                return;

            // Do a retry launch if retryLaunch message
            // otherwise start from the beginning.
            if (RetryButtonFunction == ButtonFunctionType.RetryEWSLaunch)
            {
                // Get rid of overlay, and retry launch.
                ShowIPAddressNotValidOverlay = false;
                NotifyOfPropertyChange("ShowIPAddressNotValidOverlay");

                // Called with null sender and args, which that handler never reads. It resets
                // buttons and overlays and raises the communication-failure-after-download overlay
                // again, with RetryEWSLaunch and DeviceCommunicationFailure set.
                EPrintGUIDeviceCommunicationFailureAfterUpdate(null, null);
            }
            else
            {
                // Any other retry function restarts discovery from the beginning: close the
                // screen, clear overlays and buttons, forget the typed address and chosen device,
                // raise the wait overlay, then call FindDevices. Retry reaches this branch for
                // RetryFileDownloadFailure.
                ClosePresenter();

                ResetOverlays();
                ResetButtons();

                // Clearing the typed address matters, because while it is non-null SendDevice,
                // PrivacyYes and RetryEWSLaunch take the address path over any device chosen after
                // the new search.
                UserIPAddress = null;
                NotifyOfPropertyChange("UserIPAddress");

                ShowWaitOverlay = true;
                NotifyOfPropertyChange("ShowWaitOverlay");

                SelectedDevice = null;
                NotifyOfPropertyChange("SelectedDevice");

                FindDevices();
            }
        }

        public virtual void SearchAgain()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            if (m_ShowUIOnly)
                return;

            // Performs the same restart as the else branch of OnRetryAccepted. SendDevice calls it
            // when Next is pressed with no typed address and no selected device.
            ClosePresenter();

            ResetOverlays();
            ResetButtons();

            // Cleared so that the next Next takes the selected-device path once a device is picked
            // from the new results.
            UserIPAddress = null;

            ShowWaitOverlay = true;
            NotifyOfPropertyChange("ShowWaitOverlay");

            SelectedDevice = null;
            NotifyOfPropertyChange("SelectedDevice");

            // restart search
            FindDevices();
        }

        /// <summary>
        /// Triggered from the Retry Password, reply of Yes
        /// </summary>
        public virtual void OnRetryPassword()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            if (m_ShowUIOnly)
                return;

            ClosePresenter();

            ResetOverlays();
            ResetButtons();

            // The stored password is dropped before the password screen reopens, so UserPassword
            // does not keep the rejected value.
            UserPassword = null;
            NotifyOfPropertyChange("UserPassword");

            Show<PasswordProtectedViewModel>();
        }
#endregion

#region Binded Actions
        /// <summary>
        /// Triggered from the Next button
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void Next()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            if (m_ShowUIOnly)
                return;

            // PrintersFoundNext and PrintersNotFoundNext both go through SendDevice, which handles
            // either a typed address or a selected device. PasswordNext sends UserPassword. Any
            // other value makes Next do nothing beyond logging.
            switch (NextButtonFunction)
            {
                case ButtonFunctionType.PrintersFoundNext:
                case ButtonFunctionType.PrintersNotFoundNext:
                    SendDevice();
                    break;
                case ButtonFunctionType.PasswordNext:
                    SendPassword();
                    break;
            }
        }

        /// <summary>
        /// Triggered from the Retry button
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void Retry()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            if (m_ShowUIOnly)
                return;

            // The wait overlay goes up first, and then this AsyncAction blocks for two seconds
            // (2000 ms) before the retry is dispatched.
            ShowWaitOverlay = true;
            NotifyOfPropertyChange("ShowWaitOverlay");
            Thread.Sleep(2000);

            // RetryFileDownloadFailure restarts discovery through OnRetryAccepted, whose restart
            // branch runs because the value is not RetryEWSLaunch. RetryUpdateDevice asks
            // EPrintApp to retry the update, RetryEWSLaunch relaunches, and
            // RetryDeviceCommunicationFailure resends the device or address. Any other value
            // dispatches nothing.
            switch (RetryButtonFunction)
            {
                case ButtonFunctionType.RetryFileDownloadFailure:
                    OnRetryAccepted();
                    break;
                case ButtonFunctionType.RetryUpdateDevice:
                    RetryUpdateDevice();
                    break;
                case ButtonFunctionType.RetryEWSLaunch:
                    RetryEWSLaunch();
                    break;
                case ButtonFunctionType.RetryDeviceCommunicationFailure:
                    RetrySendDevice();
                    break;
            }
        }

        /// <summary>
        /// Triggered from Start
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void Start()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Only the real flow reaches EPrintApp.Start. In test mode Start only logs.
            if (!m_ShowUIOnly)
            {
                EPrintApp.Start();
            }
        }

        /// <summary>
        /// Triggered from SplashLink
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void SplashLink()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Overlays and buttons are cleared before the test-mode check, so this happens in test
            // mode too.
            ResetOverlays();
            ResetButtons();

            // Before we engage the Splash call, the user might need to see the Privacy Notice.

            if (!m_ShowUIOnly)
            {
                // If the privacy notice has not been shown yet, the privacy view opens instead.
                // PrivacyYes later calls EPrintApp.SplashLink, provided SplashFlow is set, which
                // EPrintGUISplash does.
                if (!PrivacyAlreadyShown)
                {
                    Show<PrivacyViewModel>();
                }
                else
                {
                    EPrintApp.SplashLink();
                }
            }
            
        }
        /// <summary>
        /// Finds the devices.
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void FindDevices()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // The shell will forward this call to the EPrintApp.  Will respond with and event of DevicesFound.
            if (!m_ShowUIOnly)
                EPrintApp.FindDevices();
        }


        /// <summary>
        /// Triggered from 'Yes' on the Privacy Notice
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void PrivacyYes()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            if (!m_ShowUIOnly)
            {
                // Closes the privacy view and raises the wait overlay. It then resumes the path
                // that led to the notice: splash if SplashFlow is set, otherwise the typed address
                // if UserIPAddress is non-null, otherwise the selected device.
                ClosePresenter();
                ShowWaitOverlay = true;
                NotifyOfPropertyChange("ShowWaitOverlay");

                if (SplashFlow)
                {
                    EPrintApp.SplashLink();
                }
                else
                {
                    if (UserIPAddress != null)
                    {
                        // SelectIPAddress reads DeviceIPAddress, which ValidateIPAddress stored in
                        // SendDevice before the privacy view was opened.
                        SelectIPAddress();
                    }
                    else
                    {
                        SelectDevice();
                    }
                }
            }
        }


        /// <summary>
        /// Triggered from from SendDevice (ShellViewModel)
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void SelectDevice()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // SelectedDevice is passed exactly as stored. SendDevice only calls this after
            // checking that it is non-null.
            if (!m_ShowUIOnly)
                EPrintApp.SelectDevice(SelectedDevice);
        }

        /// <summary>
        /// Sends the device IP address to the EPrintApp.
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void SelectIPAddress()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            if (!m_ShowUIOnly)
                EPrintApp.SelectIPAddress(DeviceIPAddress.ToString());
        }

        /// <summary>
        /// Triggered from Retry event reply of Yes
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void RetryUpdateDevice()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Reached through Retry when a failure handler set RetryUpdateDevice: communication
            // failure after server download, device not ready for update, or device update
            // failure.
            if (!m_ShowUIOnly)
                EPrintApp.UpdateDeviceRetry();
        }

        /// <summary>
        /// Triggered from Retry of 'PrinterUpdateSucceeded'
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void RetryEWSLaunch()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));
            if (!m_ShowUIOnly)
            {
                if (UserIPAddress != null)
                {
                    Logger.Log(string.Format("[GUI] {0} ---> {1}->IPAddress", DisplayName,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name));

                    // The typed address is validated again, which also refreshes DeviceIPAddress.
                    // On failure the wait overlay is lowered before the invalid-address overlay is
                    // raised. That order matters because each overlay setter copies its value into
                    // ShowOverlay, and the last write leaves it true.
                    IsIPValid = ValidateIPAddress(UserIPAddress);
                    if (!IsIPValid)
                    {
                        // Take off wait overlay so user can fix input.
                        ShowWaitOverlay = false;
                        NotifyOfPropertyChange("ShowWaitOverlay");
                        ShowIPAddressNotValidOverlay = true;
                        NotifyOfPropertyChange("ShowIPAddressNotValidOverlay");
                    }
                    else
                    {
                        EPrintApp.EWSLaunchRetry(DeviceIPAddress.ToString());
                    }
                }
                // Make sure retry happens on the selected printer
                else
                {
                    EPrintApp.EWSLaunchRetry(null);
                }
            }
        }

        /// <summary>
        /// Retries sending the selected device.
        /// Triggered from Retry
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public virtual void RetrySendDevice()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            if (!m_ShowUIOnly)
            {
                // Reuses SendDevice, so a retry validates the typed address again or checks the
                // selected device again, and it still shows the privacy view first if
                // PrivacyAlreadyShown is false.
                SendDevice();
            }
        }


        [AsyncAction(BlockInteraction = true)]
        public void GoToWebSite(string uri)
        {
            // Reads CurrentPresenter.DisplayName, so a screen must be open when this runs. A link
            // opened from the update instructions screen sets PrinterUpdateWasSelected before the
            // launch is tried.
            if (CurrentPresenter.DisplayName.Equals("DeviceUpdateInstructionsViewModel"))
            {
                PrinterUpdateWasSelected = true;
            }

            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));
            // The site's reachability is checked before launching. Either failure is only logged,
            // and no overlay or screen change follows.
            if (!m_weblauncher.CanConnectToSite(uri))
            {
                Logger.Log(string.Format("[GUI] {0} ---> ConnectToWebSite failed.", DisplayName));
            }
            else
            {
                if (!m_weblauncher.LaunchSite(uri))
                {
                    Logger.Log(string.Format("[GUI] {0} ---> {1} failed.", DisplayName,
                        System.Reflection.MethodInfo.GetCurrentMethod().Name));
                }
            }
        }

        /// <summary>
        /// Re-opens EWS after a firmware update.
        /// </summary>
        [AsyncAction(BlockInteraction = true)]
        public void ReOpenEWS()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                MethodInfo.GetCurrentMethod().Name));

            // In the real flow the wait overlay goes up before EPrintApp is asked to reopen. Test
            // mode skips both the overlay and the call.
            if (!m_ShowUIOnly)
            {
                ShowWaitOverlay = true;
                NotifyOfPropertyChange("ShowWaitOverlay");

                // Had to add this to get the window to pop up on top.
                Thread.Sleep(2000);

                EPrintApp.ReopenEWS();
            }
        }

        public virtual void ResetOverlays()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Lowers all eleven overlay flags and then ShowOverlay. Because each overlay setter
            // already copies false into ShowOverlay, the final reset restates it. Most event
            // handlers call this before raising their own overlay, so only their overlay is left
            // up.
            ShowDeviceCommunicationFailureOverlay = false;
            NotifyOfPropertyChange("ShowDeviceCommunicationFailureOverlay");

            ShowOnlineStorageCommunicationFailureOverlay = false;
            NotifyOfPropertyChange("ShowOnlineStorageCommunicationFailureOverlay");

            ShowEPrintNotSupportedOverlay = false;
            NotifyOfPropertyChange("ShowEPrintNotSupportedOverlay");

            ShowWaitOverlay = false;
            NotifyOfPropertyChange("ShowWaitOverlay");

            ShowCancelOverlay = false;
            NotifyOfPropertyChange("ShowCancelOverlay");

            ShowIPAddressNotValidOverlay = false;
            NotifyOfPropertyChange("ShowIPAddressNotValidOverlay");

            ShowPasswordNotValidOverlay = false;
            NotifyOfPropertyChange("ShowPasswordNotValidOverlay");

            ShowDeviceCommunicationFailureAfterServerDownloadOverlay = false;
            NotifyOfPropertyChange("ShowDeviceCommunicationFailureAfterServerDownloadOverlay");

            ShowFileDownloadFailureOverlay = false;
            NotifyOfPropertyChange("ShowFileDownloadFailureOverlay");

            ShowDeviceNotReadyForUpdateFailureOverlay = false;
            NotifyOfPropertyChange("ShowDeviceNotReadyForUpdateFailureOverlay");

            ShowDeviceUpdateFailureOverlay = false;
            NotifyOfPropertyChange("ShowDeviceUpdateFailureOverlay");

            ShowOverlay = false;
            NotifyOfPropertyChange("ShowOverlay");
        }

        public virtual void ResetButtons()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            //HideButtons
            IsCancelEnabled = false;
            // Disables all five action buttons: Cancel, Exit, No Thanks, Next and Retry.
            // ChangeNextToContinue and PrinterUpdateWasSelected are left unchanged.
            NotifyOfPropertyChange("IsCancelEnabled");

            IsExitEnabled = false;
            NotifyOfPropertyChange("IsExitEnabled");

            IsNoThanksEnabled = false;
            NotifyOfPropertyChange("IsNoThanksEnabled");

            IsNextEnabled = false;
            NotifyOfPropertyChange("IsNextEnabled");

            IsRetryEnabled = false;
            NotifyOfPropertyChange("IsRetryEnabled");
        }

        #endregion

        #region EPrintGUI events
        /// <summary>
        /// EPrintGUIs the devices found.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="HP.EPrint.Tools.EventArgs{List{IHPDevice}}"/> instance containing the event data.</param>
        public void EPrintGUIDevicesFound(object sender, EventArgs<List<IHPDevice>> args)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                System.Reflection.MethodInfo.GetCurrentMethod().Name));
            // Keep this here to help prevent the flicker on the devices found view
            Thread.Sleep(2000);

            // An empty list opens the not-found screen and leaves LocalPrinterList as it was. A
            // non-empty list is stored before PrintersFoundViewModel is resolved and opened.
            if (args.Value.Count == 0)
            {
                Show<PrintersNotFoundViewModel>();
            }
            else
            {
                LocalPrinterList = args.Value;
                Show<PrintersFoundViewModel>();
            }

            // The wait overlay is lowered only after the new screen has been opened.
            ShowWaitOverlay = false;
            NotifyOfPropertyChange("ShowWaitOverlay");
        }

        /// <summary>
        /// EPrintGUIs the finish.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void EPrintGUIFinish(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ShowWaitOverlay = false;
            NotifyOfPropertyChange("ShowWaitOverlay");
        }

        /// <summary>
        /// EPrintGUIs the ePrint not supported.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void EPrintGUIEPrintNotSupported(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Order matters here: the wait overlay goes off first and the not-supported overlay on
            // second, so ShowOverlay ends true. Reversed, the flag would be set but ShowOverlay
            // would end false.
            ShowWaitOverlay = false;
            NotifyOfPropertyChange("ShowWaitOverlay");
            ShowEPrintNotSupportedOverlay = true;
            NotifyOfPropertyChange("ShowEPrintNotSupportedOverlay");
        }

        /// <summary>
        /// EPrintGUIs the device communication failure. 
        /// Now only gets called when a the device that was selected or the ip address entered didn't work.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void EPrintGUIDeviceCommunicationFailure(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Set retry button and turn off wait overlay
            ShowWaitOverlay = false;
            NotifyOfPropertyChange("ShowWaitOverlay");
            // Unlike most failure handlers, this one leaves the current screen, buttons and other
            // overlays as they are. Retry with RetryDeviceCommunicationFailure then runs
            // SendDevice again.
            ShowDeviceCommunicationFailureOverlay = true;
            NotifyOfPropertyChange("ShowDeviceCommunicationFailureOverlay");

            RetryButtonFunction = ButtonFunctionType.RetryDeviceCommunicationFailure;
            NotifyOfPropertyChange("RetryButtonFunction");
        }



        public void EPrintGUIDevicePasswordIsInvalid(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));
            
            // Leaves the current screen open and raises the invalid-password overlay over it. The
            // same wait-off-then-overlay-on order leaves ShowOverlay true.
            ShowWaitOverlay = false;
            NotifyOfPropertyChange("ShowWaitOverlay");

            ShowPasswordNotValidOverlay = true;
            NotifyOfPropertyChange("ShowPasswordNotValidOverlay");
        }



        public void EPrintGUIDeviceIsPasswordProtected(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Buttons and overlays are cleared before the password screen opens, so nothing from
            // the previous step stays raised over it.
            ResetButtons();
            ResetOverlays();

            // Bring up presenter to accept password
            Show<PasswordProtectedViewModel>();                       
        }



        public void EPrintGUIUSBConnection(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();

            // Bring up presenter to tell user to use network.
            Show<USBToNetworkViewModel>();
        }



        public void EPrintGUIFileDownloadFailure(object sender, System.EventArgs e)
        {

            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();

            // With this retry function, Retry restarts device discovery through OnRetryAccepted.
            // ShowUI also calls this handler with null sender and args, which it never reads.
            RetryButtonFunction = ButtonFunctionType.RetryFileDownloadFailure;
            NotifyOfPropertyChange("RetryButtonFunction");

            Error = ErrorType.FileDownloadFailure;
            NotifyOfPropertyChange("Error");

            ShowFileDownloadFailureOverlay = true;
            NotifyOfPropertyChange("ShowFileDownloadFailureOverlay");
        }

        /// <summary>
        /// EPrintGUIs the device communication failure after update.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void EPrintGUIDeviceCommunicationFailureAfterUpdate(
            object sender, System.EventArgs e)
        {

            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();

            // Retry just relaunches the EWS
            RetryButtonFunction = ButtonFunctionType.RetryEWSLaunch;
            NotifyOfPropertyChange("RetryButtonFunction");

            // This handler and the next share the same overlay and the DeviceCommunicationFailure
            // error. Only RetryButtonFunction tells them apart: RetryEWSLaunch here,
            // RetryUpdateDevice there.
            Error = ErrorType.DeviceCommunicationFailure;
            NotifyOfPropertyChange("Error");

            ShowDeviceCommunicationFailureAfterServerDownloadOverlay = true;
            NotifyOfPropertyChange("ShowDeviceCommunicationFailureAfterServerDownloadOverlay");

        }

        /// <summary>
        /// EPrintGUIs the device communication failure after server download.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void EPrintGUIDeviceCommunicationFailureAfterServerDownload(
            object sender, System.EventArgs e)
        {
            // ShowUI also calls this with null arguments, and it reads neither.
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();

            // Retry tries to update device.
            RetryButtonFunction = ButtonFunctionType.RetryUpdateDevice;
            NotifyOfPropertyChange("RetryButtonFunction");

            Error = ErrorType.DeviceCommunicationFailure;
            NotifyOfPropertyChange("Error");

            ShowDeviceCommunicationFailureAfterServerDownloadOverlay = true;
            NotifyOfPropertyChange("ShowDeviceCommunicationFailureAfterServerDownloadOverlay");
        }



        public void EPrintGUIDeviceNotReadyForUpdate(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();

            // Retry the update.

            RetryButtonFunction = ButtonFunctionType.RetryUpdateDevice;
            NotifyOfPropertyChange("RetryButtonFunction");
            // Has its own error value and overlay, but uses the same RetryUpdateDevice retry as a
            // device update failure.
            Error = ErrorType.DeviceNotReadyForUpdate;
            NotifyOfPropertyChange("Error");

            ShowDeviceNotReadyForUpdateFailureOverlay = true;
            NotifyOfPropertyChange("ShowDeviceNotReadyForUpdateFailureOverlay");
        }

        public void EPrintGUIDeviceUpdateFailure(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Resetting buttons and overlays first means exactly one failure overlay is up when
            // this handler returns.
            ResetButtons();
            ResetOverlays();

            // Retry the update;
            RetryButtonFunction = ButtonFunctionType.RetryUpdateDevice;
            NotifyOfPropertyChange("RetryButtonFunction");

            Error = ErrorType.DeviceUpdateFailure;
            NotifyOfPropertyChange("Error");

            ShowDeviceUpdateFailureOverlay = true;
            NotifyOfPropertyChange("ShowDeviceUpdateFailureOverlay");
        }
        #endregion

        #region EPrintApp events
        /// <summary>
        /// EPrintGUIs the file download start.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void EPrintGUIFileDownloadStart(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Once this screen is current, Cancel in the real flow routes to CancelFileDownload,
            // because Cancel compares the current DisplayName with "ServerDownloadViewModel".
            ResetButtons();
            ResetOverlays();

            // Present Download progress
            Show<ServerDownloadViewModel>();
        }

        /// <summary>
        /// EPrintGUIs the device update start.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void EPrintGUIDeviceUpdateStart(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();

            // Present updates screen
            Show<PrinterUpdateViewModel>();
        }

        /// <summary>
        /// EPrintGUIs the splash.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void EPrintGUISplash(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();

            // PrivacyYes checks this flag before anything else, so after this event an accepted
            // privacy notice leads back to EPrintApp.SplashLink rather than to device selection.
            SplashFlow = true;
            NotifyOfPropertyChange("SplashFlow");

            // Show Splash Screen
            Show<EPrintSplashViewModel>();
        }



        /// <summary>
        /// EPrintGUIs the EWS launch start.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="HP.EPrint.Tools.EventArgs{T}"/> instance containing the event data.</param>
        public void EPrintGUIEWSLaunchStart(object sender, EventArgs<string> e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();

            // Pop a UI that has a button that launches the EWS
            if(string.IsNullOrEmpty(PrinterAddress))
            {
                PrinterAddress = ResourceManagerService.GetResourceString("UIStrings",
                    "strEWSPrinterAddress");
            }
            NotifyOfPropertyChange("PrinterAddress");
            if(!string.IsNullOrEmpty(e.Value))
            {
                PrinterAddress = e.Value;
            }

            Show<EWSLaunchViewModel>();
        }

        /// <summary>
        /// EPrintGUIs the online storage communication failure.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void EPrintGUIOnlineStorageCommunicationFailure(
            object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ShowWaitOverlay = false;
            NotifyOfPropertyChange("ShowWaitOverlay");
            ShowOnlineStorageCommunicationFailureOverlay = true;
            NotifyOfPropertyChange("ShowOnlineStorageCommunicationFailureOverlay");

            // Retry for this failure runs SendDevice again, as it does for a device communication
            // failure.
            RetryButtonFunction = ButtonFunctionType.RetryDeviceCommunicationFailure;
            NotifyOfPropertyChange("RetryButtonFunction");
        }


        public void EPrintGUIComingSoon(object sender, System.EventArgs e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();

            Show<EPrintComingSoonViewModel>();           
        }

        public void EPrintGUIDeviceUpdateInstructions(object sender, EventArgs<string> e)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                 System.Reflection.MethodInfo.GetCurrentMethod().Name));

            ResetButtons();
            ResetOverlays();
            // A null e.Value falls back to a fixed web address. An empty string is not null, so it
            // is kept as is.
            FWUpdateInstructions = e.Value == null ?  "http://www.vendor.example/go/ePrint": e.Value;

            Show<DeviceUpdateInstructionsViewModel>();
        }
        #endregion
#region Localization and UI testing
        /// <summary>
        /// Called when the app is first loaded.  And on the dropdown combobox
        /// without a valid string.
        /// </summary>
        /// <param name="eventArgs"></param>
        /// <exception cref="ApplicationException"></exception>
        public void ChangeLanguage(RoutedEventArgs eventArgs)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                System.Reflection.MethodInfo.GetCurrentMethod().Name));

            try
            {
                // Only a ComboBox source with a ComboBoxItem selected changes the locale. Any
                // other source, or an empty selection, returns with no change.
                if (eventArgs != null)
                {
                    ComboBox comboBoxTheLanguage = eventArgs.Source as ComboBox;
                    if (comboBoxTheLanguage != null)
                    {
                        ComboBoxItem selectedLangDisplay = comboBoxTheLanguage.SelectedItem as ComboBoxItem;

                        if (selectedLangDisplay != null)
                        {
                            // The item text maps to a culture name, for example "Deutsch" to
                            // "de-DE". "Current" uses the running thread's
                            // CultureInfo.CurrentCulture name, and any unlisted text falls back to
                            // "en-US".
                            switch (selectedLangDisplay.Content.ToString())
                            {
                                case "Current":
                                    ResourceManagerService.ChangeLocale(CultureInfo.CurrentCulture.Name);
                                    break;
                                case "English":
                                    ResourceManagerService.ChangeLocale("en-US");
                                    break;
                                case "Arabic":
                                    ResourceManagerService.ChangeLocale("ar-SA");
                                    break;
                                case "Bulgarian":
                                    ResourceManagerService.ChangeLocale("bg-BG");
                                    break;
                                case "Catalan":
                                    ResourceManagerService.ChangeLocale("ca-ES");
                                    break;
                                case "Cestina":
                                    ResourceManagerService.ChangeLocale("cs-CZ");
                                    break;
                                case "Dansk":
                                    ResourceManagerService.ChangeLocale("da-DK");
                                    break;
                                case "Deutsch":
                                    ResourceManagerService.ChangeLocale("de-DE");
                                    break;
                                case "Greek":
                                    ResourceManagerService.ChangeLocale("el-GR");
                                    break;
                                case "Espanol":
                                    ResourceManagerService.ChangeLocale("es-ES");
                                    break;
                                case "Eesti":
                                    ResourceManagerService.ChangeLocale("et-EE");
                                    break;
                                case "Suomi":
                                    ResourceManagerService.ChangeLocale("fi-FI");
                                    break;
                                case "Francais":
                                    ResourceManagerService.ChangeLocale("fr-FR");
                                    break;
                                case "Hebrew":
                                    ResourceManagerService.ChangeLocale("he-IL");
                                    break;
                                case "Hrvatski":
                                    ResourceManagerService.ChangeLocale("hr-HR");
                                    break;
                                case "Magyar":
                                    ResourceManagerService.ChangeLocale("hu-HU");
                                    break;
                                case "Indonesian":
                                    ResourceManagerService.ChangeLocale("id-ID");
                                    break;
                                case "Italiano":
                                    ResourceManagerService.ChangeLocale("it-IT");
                                    break;
                                case "Japanese":
                                    ResourceManagerService.ChangeLocale("ja-JP");
                                    break;
                                case "Kazakh":
                                    ResourceManagerService.ChangeLocale("kk-KZ");
                                    break;
                                case "Korean":
                                    ResourceManagerService.ChangeLocale("ko-KR");
                                    break;
                                case "Lietuviskai":
                                    ResourceManagerService.ChangeLocale("lt-LT");
                                    break;
                                case "Latviski":
                                    ResourceManagerService.ChangeLocale("lv-LV");
                                    break;
                                case "Nederlands":
                                    ResourceManagerService.ChangeLocale("nl-NL");
                                    break;
                                case "Norsk":
                                    ResourceManagerService.ChangeLocale("nb-NO");
                                    break;
                                case "Polski":
                                    ResourceManagerService.ChangeLocale("pl-PL");
                                    break;
                                case "Portugues":
                                    ResourceManagerService.ChangeLocale("pt-BR");
                                    break;
                                case "Romanian":
                                    ResourceManagerService.ChangeLocale("ro-RO");
                                    break;
                                case "Russian":
                                    ResourceManagerService.ChangeLocale("ru-RU");
                                    break;
                                case "Slovak":
                                    ResourceManagerService.ChangeLocale("sk-SK");
                                    break;
                                case "Slovenian":
                                    ResourceManagerService.ChangeLocale("sl-SI");
                                    break;
                                case "Srpski":
                                    ResourceManagerService.ChangeLocale("sr-Latn-CS");
                                    break;
                                case "Svenska":
                                    ResourceManagerService.ChangeLocale("sv-SE");
                                    break;
                                case "Thai":
                                    ResourceManagerService.ChangeLocale("th-TH");
                                    break;
                                case "Turkce":
                                    ResourceManagerService.ChangeLocale("tr-TR");
                                    break;
                                case "Ukranian":
                                    ResourceManagerService.ChangeLocale("uk-UA");
                                    break;
                                case "Viet_Nam":
                                    ResourceManagerService.ChangeLocale("vi-VN");
                                    break;
                                case "Simplified_Chinese":
                                    ResourceManagerService.ChangeLocale("zh-CN");
                                    break;
                                case "Traditional_Chinese":
                                    ResourceManagerService.ChangeLocale("zh-TW");
                                    break;
                                case "Chinese_Singapore":
                                    ResourceManagerService.ChangeLocale("zh-SG");
                                    break;
                                case "Chinese_Macao":
                                    ResourceManagerService.ChangeLocale("zh-MO");
                                    break;
                                case "Chinese_HongKong":
                                    ResourceManagerService.ChangeLocale("zh-HK");
                                    break;
                                default:
                                    ResourceManagerService.ChangeLocale("en-US");
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // The catch below catches this throw too, so callers see "ChangeLanguage
                    // failed with: Eventargs is null".
                    throw new ApplicationException("Eventargs is null");
                }
            }
            catch (Exception globalException)
            {
                // Only the caught exception's message is carried over, and the new
                // ApplicationException has no inner exception.
                throw new ApplicationException("ChangeLanguage failed with: " + globalException.Message);
            }
        }

        /// <summary>
        /// Its setter raises no change notice. TestLocMode notifies after each toggle.
        /// </summary>
        public bool LocalizationTestMode
        {
            get
            {
                return m_LocalizationTestMode;
            }
            set
            {
                m_LocalizationTestMode = value;
            }
        }

        public void ShowUI(RoutedEventArgs eventArgs)
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            try
            {
                if (eventArgs != null)
                {
                    ComboBox comboBoxShowUi = eventArgs.Source as ComboBox;
                    if (comboBoxShowUi != null)
                    {
                        ComboBoxItem selectedUiDisplay = comboBoxShowUi.SelectedItem as ComboBoxItem;

                        if (selectedUiDisplay != null)
                        {
                            object obj = null;
                            System.EventArgs evtArgs = null;
            
                            // Any selection, recognised or not, first lowers all overlays and
                            // disables all buttons. An unrecognised item stops there and leaves
                            // ShowUIOnly unchanged.
                            ResetOverlays();
                            ResetButtons();

                            switch (selectedUiDisplay.Content.ToString())
                            {
                                // Only this item returns to the real flow. Every other item sets
                                // test mode, so actions stop short of EPrintApp while the chosen
                                // screen or overlay is displayed.
                                case "ShowUsingRealFlow":
                                    m_ShowUIOnly = false;
                                    break;
                                case "PrivacyConfirmation":
                                    m_ShowUIOnly = true;
                                    Show<PrivacyViewModel>();
                                    break;
                                case "PrintersFound":
                                    m_ShowUIOnly = true;
                                    Show<PrintersFoundViewModel>();
                                    break;
                                case "PrintersNotFound":
                                    m_ShowUIOnly = true;
                                    Show<PrintersNotFoundViewModel>();
                                    break;
                                // The wait overlay is raised first, and then the current screen is
                                // closed if it allows it.
                                case "WaitOverlay":
                                    m_ShowUIOnly = true;
                                    ShowWaitOverlay = true;
                                    NotifyOfPropertyChange("ShowWaitOverlay");
                                    ClosePresenter();
                                    break;
                                case "CancelOverlay":
                                    m_ShowUIOnly = true;
                                    ShowCancelOverlay = true;
                                    NotifyOfPropertyChange("ShowCancelOverlay");
                                    break;
                                case "DeviceCommunicationFailureOverlay":
                                    m_ShowUIOnly = true;
                                    ShowDeviceCommunicationFailureOverlay = true;
                                    NotifyOfPropertyChange("ShowDeviceCommunicationFailureOverlay");
                                    break;
                                case "OnlineStorageCommunicationFailureOverlay":
                                    m_ShowUIOnly = true;
                                    ShowOnlineStorageCommunicationFailureOverlay = true;
                                    NotifyOfPropertyChange("ShowOnlineStorageCommunicationFailureOverlay");
                                    break;
                                case "EPrintNotSupportedOverlay":
                                    m_ShowUIOnly = true;
                                    ShowEPrintNotSupportedOverlay = true;
                                    NotifyOfPropertyChange("ShowEPrintNotSupportedOverlay");
                                    break;
                                case "IPAddressNotValidOverlay":
                                    m_ShowUIOnly = true;
                                    ShowIPAddressNotValidOverlay = true;
                                    NotifyOfPropertyChange("ShowIPAddressNotValidOverlay");
                                    break;
                                case "PasswordNotValidOverlay":
                                    m_ShowUIOnly = true;
                                    ShowPasswordNotValidOverlay = true;
                                    NotifyOfPropertyChange("ShowPasswordNotValidOverlay");
                                    break;
                                case "EPrintComingSoon":
                                    m_ShowUIOnly = true;
                                    Show<EPrintComingSoonViewModel>();
                                    break;
                                case "EPrintSplash":
                                    m_ShowUIOnly = true;
                                    Show<EPrintSplashViewModel>();
                                    break;
                                case "USBToNetwork":
                                    m_ShowUIOnly = true;
                                    Show<USBToNetworkViewModel>();
                                    break;
                                case "PasswordProtected":
                                    m_ShowUIOnly = true;
                                    Show<PasswordProtectedViewModel>();           
                                    break;
                                case "FileDownloadFailureOverlay":
                                    m_ShowUIOnly = true;
                                    // Failure overlays are shown through the live handlers with
                                    // null sender and args, so they also set RetryButtonFunction
                                    // and Error as the real flow does. None of those handlers
                                    // reads its arguments.
                                    EPrintGUIFileDownloadFailure(obj, evtArgs);
                                    break;
                                case "ServerDownload":
                                    m_ShowUIOnly = true;                                    
                                    Show<ServerDownloadViewModel>();
                                    break;
                                case "PrinterUpdate":
                                    m_ShowUIOnly = true;
                                    Show<PrinterUpdateViewModel>();  
                                    break;
                                case "EWSLaunch":
                                    m_ShowUIOnly = true;
                                    Show<EWSLaunchViewModel>();
                                    break;
                                case "DeviceNotReadyForUpdateOverlay":
                                    m_ShowUIOnly = true;                                
                                    EPrintGUIDeviceNotReadyForUpdate(obj, evtArgs);
                                    break;
                                case "DeviceCommFailureAfterServerDownloadOverlay":
                                    m_ShowUIOnly = true;
                                    EPrintGUIDeviceCommunicationFailureAfterServerDownload(obj, evtArgs);
                                    break;
                                case "DeviceCommFailureAfterUpdateOverlay":
                                    m_ShowUIOnly = true;
                                    EPrintGUIDeviceCommunicationFailureAfterUpdate(obj, evtArgs);
                                    break;
                                case "DeviceUpdateFailureOverlay":
                                    m_ShowUIOnly = true;
                                    EPrintGUIDeviceUpdateFailure(obj, evtArgs);
                                    break;
                                case "DeviceUpdateInstructions":
                                    m_ShowUIOnly = true;
                                    Show<DeviceUpdateInstructionsViewModel>();
                                    break;
                            }                            
                        }
                    }
                }
                else
                {
                    // As in ChangeLanguage, this throw is caught below and rethrown as "ShowUI
                    // failed with: Eventargs is null".
                    throw new ApplicationException("Eventargs is null");
                }
            }
            catch (Exception globalException)
            {
                throw new ApplicationException("ShowUI failed with: " + globalException.Message);
            }
        }

        public void TestLocMode()
        {
            LocalizationTestMode = !LocalizationTestMode;
            NotifyOfPropertyChange("LocalizationTestMode");
        }

#endregion
        #region Private Functions helpers
/// <summary>
        /// Sends input IP address or selected device to the library, depending on user selections.
        /// </summary>
        private void SendDevice()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName, 
                MethodInfo.GetCurrentMethod().Name));

            // Check for valid IP address.
            if (UserIPAddress != null)
            {
                Logger.Log(string.Format("[GUI] {0} ---> {1}->IPAddress", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

                IsIPValid = ValidateIPAddress(UserIPAddress);
                if (IsIPValid)
                {
                    ClosePresenter();

                    // If the privacy notice has not been shown yet, the privacy view opens
                    // instead. PrivacyYes then resumes with SelectIPAddress, because UserIPAddress
                    // is still non-null.
                    if (!PrivacyAlreadyShown)
                    {
                        ResetButtons();
                        ResetOverlays();
                        Show<PrivacyViewModel>();
                    }
                    else
                    {
                        ShowWaitOverlay = true;
                        NotifyOfPropertyChange("ShowWaitOverlay");
                        SelectIPAddress();
                    }
                }
                else
                {
                    ShowIPAddressNotValidOverlay = true;
                    NotifyOfPropertyChange("ShowIPAddressNotValidOverlay");
                }

            }
            // Make sure we have a selected printer
            else
            {
                Logger.Log(string.Format("[GUI] {0} ---> {1}->DeviceSelected", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

                // A selected device is used only when no address was typed. With neither, Next
                // restarts discovery through SearchAgain.
                if (SelectedDevice != null)
                {
                    ClosePresenter();

                    if (!PrivacyAlreadyShown)
                    {
                        ResetButtons();
                        ResetOverlays();
                        Show<PrivacyViewModel>();
                    }
                    else
                    {
                        // The wait overlay goes up before SelectDevice hands the device to
                        // EPrintApp.
                        ShowWaitOverlay = true;
                        NotifyOfPropertyChange("ShowWaitOverlay");
                        SelectDevice();
                    }
                }
                else
                {
                    SearchAgain();
                }
            }
        }

        private void SendPassword()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                MethodInfo.GetCurrentMethod().Name));

            if (!m_ShowUIOnly)
            {
                // The wait overlay goes up and the password screen closes before the password is
                // sent. The handler attached to DevicePasswordIsInvalid lowers that overlay again
                // and raises the invalid-password overlay.
                ShowWaitOverlay = true;
                NotifyOfPropertyChange("ShowWaitOverlay");

                ClosePresenter();

                EPrintApp.SetPassword(UserPassword);
            }
        }

        /// <summary>
        /// Subscribes to events.
        /// </summary>
        private void SubscribeToEvents()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Attaches handlers named after their EPrintApp events with an EPrintGUI prefix. Each
            // handler either opens a new screen through Show<T> or changes overlay, error and
            // retry state.
            EPrintApp.DevicesFound += EPrintGUIDevicesFound;
            EPrintApp.DeviceCommunicationFailure += EPrintGUIDeviceCommunicationFailure;
            EPrintApp.EPrintNotSupported += EPrintGUIEPrintNotSupported;
            EPrintApp.USBConnection += EPrintGUIUSBConnection;
            EPrintApp.DeviceIsPasswordProtected += EPrintGUIDeviceIsPasswordProtected;
            EPrintApp.DevicePasswordIsInvalid += EPrintGUIDevicePasswordIsInvalid;
            EPrintApp.DeviceUpdateStart += EPrintGUIDeviceUpdateStart;
            EPrintApp.DeviceUpdateFailure += EPrintGUIDeviceUpdateFailure;
            EPrintApp.DeviceCommunicationFailureAfterUpdate += EPrintGUIDeviceCommunicationFailureAfterUpdate;
            EPrintApp.DeviceCommunicationFailureAfterServerDownload += EPrintGUIDeviceCommunicationFailureAfterServerDownload;
            EPrintApp.DeviceNotReadyForUpdate += EPrintGUIDeviceNotReadyForUpdate;
            EPrintApp.FileDownloadFailure += EPrintGUIFileDownloadFailure;
            EPrintApp.FileDownloadStart += EPrintGUIFileDownloadStart;
            EPrintApp.EWSLaunchStart += EPrintGUIEWSLaunchStart;
            EPrintApp.OnlineStorageCommunicationFailure += EPrintGUIOnlineStorageCommunicationFailure;
            EPrintApp.Splash += EPrintGUISplash;
            EPrintApp.EPrintComingSoon += EPrintGUIComingSoon;
            EPrintApp.DeviceUpdateInstructions += EPrintGUIDeviceUpdateInstructions;
        }

        private void UnsubscribeToEvents()
        {
            Logger.Log(string.Format("[GUI] {0} ---> {1}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name));

            // Called from OnCancelAccepted just before the AsyncAction callback closes the shell.
            EPrintApp.DevicesFound -= EPrintGUIDevicesFound;
            EPrintApp.DeviceCommunicationFailure -= EPrintGUIDeviceCommunicationFailure;
            EPrintApp.EPrintNotSupported -= EPrintGUIEPrintNotSupported;
            EPrintApp.USBConnection -= EPrintGUIUSBConnection;
            EPrintApp.DeviceIsPasswordProtected -= EPrintGUIDeviceIsPasswordProtected;
            EPrintApp.DevicePasswordIsInvalid -= EPrintGUIDevicePasswordIsInvalid;
            EPrintApp.DeviceUpdateStart -= EPrintGUIDeviceUpdateStart;
            EPrintApp.DeviceUpdateFailure -= EPrintGUIDeviceUpdateFailure;
            EPrintApp.DeviceCommunicationFailureAfterUpdate -= EPrintGUIDeviceCommunicationFailureAfterUpdate;
            EPrintApp.DeviceCommunicationFailureAfterServerDownload -= EPrintGUIDeviceCommunicationFailureAfterServerDownload;
            EPrintApp.DeviceNotReadyForUpdate -= EPrintGUIDeviceNotReadyForUpdate;
            EPrintApp.FileDownloadFailure -= EPrintGUIFileDownloadFailure;
            EPrintApp.FileDownloadStart -= EPrintGUIFileDownloadStart;
            EPrintApp.EWSLaunchStart -= EPrintGUIEWSLaunchStart;
            EPrintApp.OnlineStorageCommunicationFailure -= EPrintGUIOnlineStorageCommunicationFailure;
            EPrintApp.Splash -= EPrintGUISplash;
        
        }


        /// <summary>
        /// Validates the IP address.
        /// </summary>
        /// <param name="ipAddressString">The ip address string.</param>
        /// <returns></returns>
        private bool ValidateIPAddress(string ipAddressString)
        {
            IPAddress address;
            // IPAddress.TryParse accepts IPv4 dotted text and IPv6 text, as well as shorter
            // numeric forms, so "10" parses as 0.0.0.10. On failure DeviceIPAddress keeps its
            // previous value, and the rejected text is logged.
            var result = IPAddress.TryParse(ipAddressString, out address);
            if (result)
            {
                // This is where it is set.
                DeviceIPAddress = address;
                return true;
            }

            Logger.Log(string.Format("[GUI] {0} ---> {1} failed with: {2}", DisplayName,
                    System.Reflection.MethodInfo.GetCurrentMethod().Name, ipAddressString));
            return false;
        }

#endregion

        #region Properties
        /// <summary>
        /// A plain getter and setter. The LocaleChanged handler in the constructor raises the
        /// change notice after setting it.
        /// </summary>
        public FlowDirection TextFlowDirection
        {
            get { return m_textFlowDirection; }
            set { m_textFlowDirection = value; }
        }

        /// <summary>
        /// Public access to the test-mode flag that the action methods check before calling
        /// EPrintApp.
        /// </summary>
        public bool ShowUIOnly
        {
            get { return m_ShowUIOnly; }
            set { m_ShowUIOnly = value; }
        }

        /// <summary>
        /// Button properties notify from their own setters. ResetButtons sets all five to false.
        /// </summary>
        public bool IsNextEnabled
        {
            get { return m_isNextEnabled; }
            set
            {
                m_isNextEnabled = value;
                NotifyOfPropertyChange("IsNextEnabled");
            }
        }

        public bool ChangeNextToContinue
        {
            get { return m_changeNextToContinue; }
            set
            {
                m_changeNextToContinue = value;
                NotifyOfPropertyChange("ChangeNextToContinue");
            }
        }

        /// <summary>
        /// GoToWebSite sets this to true when the update instructions screen is current.
        /// </summary>
        public bool PrinterUpdateWasSelected
        {
            get { return m_printerUpdateWasSelected; }
            set
            {
                m_printerUpdateWasSelected = value;
                NotifyOfPropertyChange("PrinterUpdateWasSelected");
            }
        }

        public bool IsCancelEnabled
        {
            get { return m_isCancelEnabled; }
            set
            {
                m_isCancelEnabled = value;
                NotifyOfPropertyChange("IsCancelEnabled");
            }
        }

        public bool IsExitEnabled
        {
            get { return m_isExitEnabled; }
            set
            {
                m_isExitEnabled = value;
                NotifyOfPropertyChange("IsExitEnabled");
            }
        }

        public bool IsNoThanksEnabled
        {
            get { return m_isNoThanksEnabled; }
            set
            {
                m_isNoThanksEnabled = value;
                NotifyOfPropertyChange("IsNoThanksEnabled");
            }
        }

        public bool IsRetryEnabled
        {
            get { return m_isRetryEnabled; }
            set
            {
                m_isRetryEnabled = value;
                NotifyOfPropertyChange("IsRetryEnabled");
            }
        }

        /// <summary>
        /// Raises no notice itself. Each overlay setter below writes this property and then
        /// notifies "ShowOverlay".
        /// </summary>
        public bool ShowOverlay
        {
            get { return m_showOverlay; }
            set { m_showOverlay = value; }
        }

        /// <summary>
        /// Every overlay setter follows this shape: store the value, notify, copy the value into
        /// ShowOverlay, notify. ShowOverlay therefore reflects the most recent overlay write.
        /// </summary>
        public bool ShowCancelOverlay
        {
            get { return m_showCancelOverlay; }
            set
            {
                m_showCancelOverlay = value;
                NotifyOfPropertyChange("ShowCancelOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowWaitOverlay
        {
            get { return m_showWaitOverlay; }
            set
            {
                m_showWaitOverlay = value;
                NotifyOfPropertyChange("ShowWaitOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowDeviceCommunicationFailureOverlay
        {
            get { return m_showDeviceCommunicationFailureOverlay; }
            set
            {
                m_showDeviceCommunicationFailureOverlay = value;
                NotifyOfPropertyChange("ShowDeviceCommunicationFailureOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowDeviceCommunicationFailureAfterServerDownloadOverlay
        {
            get { return m_showDeviceCommunicationFailureAfterServerDownloadOverlay; }
            set
            {
                m_showDeviceCommunicationFailureAfterServerDownloadOverlay = value;
                NotifyOfPropertyChange("ShowDeviceCommunicationFailureAfterServerDownloadOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowFileDownloadFailureOverlay
        {
            get { return m_showFileDownloadFailureOverlay; }
            set
            {
                m_showFileDownloadFailureOverlay = value;
                NotifyOfPropertyChange("ShowFileDownloadFailureOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowDeviceNotReadyForUpdateFailureOverlay
        {
            get { return m_showDeviceNotReadyForUpdateFailureOverlay; }
            set
            {
                m_showDeviceNotReadyForUpdateFailureOverlay = value;
                NotifyOfPropertyChange("ShowDeviceNotReadyForUpdateFailureOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowDeviceUpdateFailureOverlay
        {
            get { return m_showDeviceUpdateFailureOverlay; }
            set
            {
                m_showDeviceUpdateFailureOverlay = value;
                NotifyOfPropertyChange("ShowDeviceUpdateFailureOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowEPrintNotSupportedOverlay
        {
            get { return m_showEPrintNotSupportedOverlay; }
            set
            {
                m_showEPrintNotSupportedOverlay = value;
                NotifyOfPropertyChange("ShowEPrintNotSupportedOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowOnlineStorageCommunicationFailureOverlay
        {
            get { return m_showOnlineStorageCommunicationFailureOverlay; }
            set
            {
                m_showOnlineStorageCommunicationFailureOverlay = value;
                NotifyOfPropertyChange("ShowOnlineStorageCommunicationFailureOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowIPAddressNotValidOverlay
        {
            get { return m_showIPAddressNotValidOverlay; }
            set
            {
                m_showIPAddressNotValidOverlay = value;
                NotifyOfPropertyChange("ShowIPAddressNotValidOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        public bool ShowPasswordNotValidOverlay
        {
            get { return m_showPasswordNotValidOverlay; }
            set
            {
                m_showPasswordNotValidOverlay = value;
                NotifyOfPropertyChange("ShowPasswordNotValidOverlay");
                ShowOverlay = value;
                NotifyOfPropertyChange("ShowOverlay");
            }
        }

        /// <summary>
        /// Read-only access to services resolved in the constructor.
        /// </summary>
        public IEPrintApp EPrintApp
        {
            get { return m_ePrintApp; }
        }

        public HP.EPrint.Logging.ILogger Logger
        {
            get { return m_logger; }
        }

        public IHPDevice SelectedDevice
        {
            get { return m_selectedDevice; }
            set { m_selectedDevice = value; }
        }

        /// <summary>
        /// EPrintApp is queried on every read, and nothing is cached here.
        /// </summary>
        public List<string> SupportedDevices
        {
            get { return EPrintApp.GetSupportedDevices(); }
        }

        /// <summary>
        /// The setter is private, and the only caller is EPrintGUIDevicesFound with a non-empty
        /// list.
        /// </summary>
        public List<IHPDevice> LocalPrinterList
        {
            get { return m_localPrinterList; }
            private set { m_localPrinterList = value; }
        }

        /// <summary>
        /// The raw text as typed. While it is non-null, the address path is taken instead of
        /// SelectedDevice. Only ValidateIPAddress parses it into DeviceIPAddress.
        /// </summary>
        public string UserIPAddress
        {
            get { return m_userIpAddress; }
            set { m_userIpAddress = value; }
        }

        public IPAddress DeviceIPAddress
        {
            get { return m_deviceIpAddress; }
            set { m_deviceIpAddress = value; }
        }

        /// <summary>
        /// Holds the result of the most recent validation, made in SendDevice or RetryEWSLaunch.
        /// </summary>
        public bool IsIPValid
        {
            get { return m_isIpValid; }
            set { m_isIpValid = value; }
        }

        public string UserPassword
        {
            get { return m_userPassword; }
            set { m_userPassword = value; }
        }

        public ButtonFunctionType NextButtonFunction
        {
            get { return m_nextButtonFunction; }
            set { m_nextButtonFunction = value; }
        }

        /// <summary>
        /// Written by the failure handlers, which raise its change notice themselves. Retry and
        /// OnRetryAccepted read it.
        /// </summary>
        public ButtonFunctionType RetryButtonFunction
        {
            get { return m_retryButtonFunction; }
            set { m_retryButtonFunction = value; }
        }

        public ErrorType Error
        {
            get { return m_eError; }
            set { m_eError = value; }
        }

        /// <summary>
        /// ClosePresenter sets this back to false after each close that succeeds.
        /// </summary>
        public bool HideCloseButton
        {
            get { return m_setCloseButtonOff; }
            set { m_setCloseButtonOff = value; }
        }

        public string PrinterAddress
        {
            get { return m_eprinterAddress; }
            set { m_eprinterAddress = value; }
        }

        /// <summary>
        /// PrivacyYes checks this flag first to pick the splash path.
        /// </summary>
        public bool SplashFlow
        {
            get { return b_splashFlow; }
            set { b_splashFlow = value; }
        }

        public bool PrivacyAlreadyShown
        {
            get { return b_privacyAlreadyShown; }
            set { b_privacyAlreadyShown = value; }
        }

        public string FWUpdateInstructions
        {
            get { return m_fWUpdateInstructions; }
            set { m_fWUpdateInstructions = value; }
        }
        #endregion
    }
}
