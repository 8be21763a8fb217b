/*
 * Sends a firmware image to a device on a background thread, then polls the device until it
 * answers again. It reports progress, completion, failure and cancellation through events.
 * StartUpdate starts the thread, which runs a periodic progress timer and then
 * SendFirmwareToDevice; ReconnectToDevice runs only if the send went through. A shared cancel
 * event is checked at every wait, and Cancel blocks until the thread signals that it has finished.
 * The timing settings are in seconds and add up to TotalUpdateTime, which scales the progress
 * percentage.
 */
namespace HP.EPrint.FirmwareUpdate
{
    using Com.HP.App.Device;
    using HP.EPrint.Logging;
    using HP.EPrint.Tools;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Threading;
    using System.Timers;

    public class FirmwareUpdater : IFirmwareUpdater
    {
        private readonly ILogger m_logger;
        /// <summary>
        /// Timing settings in seconds; the constructor gives them 5, 120, 15 and 60, and the waits
        /// multiply them by 1000 to get milliseconds.
        /// </summary>
        private int m_timeToSendSec;
        private int m_timePostReconnectGraceSec;
        private int m_timeReconnectRetryIntervalSec;
        private int m_timeStartRetryAfterSendSec;
        /// <summary>
        /// Reboot time passed to the last StartUpdate; it is empty until then, so
        /// TimeToRebootAfterFwUpdate reads 0.
        /// </summary>
        private int? m_upateTimeSec;
        /// <summary>
        /// Set by the worker thread as its last step; Cancel waits on it.
        /// </summary>
        private ManualResetEvent m_evtUpdateThreadDone;
        /// <summary>
        /// Set by Cancel and polled by the worker and both timers; the worker resets it after
        /// raising UpdateCanceled.
        /// </summary>
        private ManualResetEvent m_cancelEvent;

        public event EventHandler<EventArgs<int, int>> UpdateProgressChange;

        public event EventHandler<EventArgs<string>> UpdateFailure;

        public event EventHandler DeviceReconnectStart;

        public event EventHandler UpdateComplete;

        public event EventHandler UpdateCanceled;

        public FirmwareUpdater(ILogger logger)
        {
            this.m_timeToSendSec = 5;
            this.m_timePostReconnectGraceSec = 120;
            this.m_timeReconnectRetryIntervalSec = 15;
            this.m_timeStartRetryAfterSendSec = 60;
            this.m_evtUpdateThreadDone = new ManualResetEvent(false);
            this.m_cancelEvent = new ManualResetEvent(false);
            this.m_logger = logger;
            if (logger == null)
            {
                throw new InvalidProgramException("Null logger provided to FirmwareUpdaters. Cannot continue.");
            }
            // The constructor subscribes these logging handlers, so every event has a subscriber
            // and the class raises them directly without a null check.
            this.UpdateProgressChange += (s, e) => this.m_logger.Log($"Raised UpdateProgressChange {e.Value.ToString().PadLeft(3)}% {e.Value2.ToString().PadLeft(7)}ms.");
            this.UpdateFailure += (s, e) => this.m_logger.Log("Raised UpdateFailure");
            this.DeviceReconnectStart += (s, e) => this.m_logger.Log("Raised DeviceReconnectStart");
            this.UpdateComplete += (s, e) => this.m_logger.Log("Raised UpdateComplete");
            this.UpdateCanceled += (s, e) => this.m_logger.Log("Raised UpdateCanceled");
        }

        /// <summary>
        /// Blocks the caller until the worker thread has finished, including raising
        /// UpdateCanceled.
        /// </summary>
        public void Cancel()
        {
            this.m_cancelEvent.Set();
            this.m_evtUpdateThreadDone.WaitOne();
        }

        private void ReconnectToDevice(IHPDevice device, int updateTimeSec, System.Timers.Timer progressTimer)
        {
            this.m_logger.Log("Waiting for device to reboot after firmware update.");
            try
            {
                // The first wait, in seconds, is the smaller of the reboot time and
                // TimeStartRetryAfterSendSec; with updateTimeSec 300 and the default 60, it is 60
                // s.
                int milliseconds = Math.Min(updateTimeSec, this.m_timeStartRetryAfterSendSec);
                // A 1 ms one-shot timer fires the first poll almost at once; the handler re-arms
                // it only after a failed attempt and its retry wait, so polls never overlap.
                using (System.Timers.Timer retryTimer = new System.Timers.Timer(1.0))
                {
                    retryTimer.AutoReset = false;
                    this.m_logger.Log($"Expected to retry device in {milliseconds} seconds");
                    // Deadline in ticks: with updateTimeSec 300 and the 120 s grace, polling stops
                    // 420000 ms from now.
                    int stopMoment = unchecked(Environment.TickCount + ((updateTimeSec + this.m_timePostReconnectGraceSec) * 0x3e8));
                    if (this.m_cancelEvent.WaitOne(milliseconds * 0x3e8))
                    {
                        this.m_logger.Log("Cancelled after firmware update, but before retrying connection to device.");
                    }
                    else
                    {
                        ManualResetEvent evtDoneConnecting = new ManualResetEvent(false);
                        DeviceState? deviceState = new DeviceState?();
                        // Runs on a timer thread. A DeviceState read that throws leaves
                        // deviceState empty and counts as not ready. Between tries the handler
                        // waits the retry interval on the cancel event, so a cancel ends polling
                        // early.
                        retryTimer.Elapsed += delegate (object s, ElapsedEventArgs e) {
                            try
                            {
                                deviceState = new DeviceState?(device.DeviceState);
                            }
                            catch (Exception exception)
                            {
                                this.m_logger.Log("Device NOT ready -- will re-try in " + this.m_timeReconnectRetryIntervalSec + " seconds due to (" + exception.Message + ").");
                            }
                            if ((stopMoment < Environment.TickCount) || deviceState.HasValue)
                            {
                                retryTimer.Stop();
                                evtDoneConnecting.Set();
                            }
                            else if (this.m_cancelEvent.WaitOne(this.m_timeReconnectRetryIntervalSec * 0x3e8))
                            {
                                this.m_logger.Log("Cancelled while trying to reconnect -- firmware has been sent to device.");
                                retryTimer.Stop();
                                evtDoneConnecting.Set();
                            }
                            else
                            {
                                retryTimer.Enabled = true;
                            }
                        };
                        this.m_logger.Log("Connect to device period entered.");
                        retryTimer.Start();
                        this.DeviceReconnectStart(this, EventArgs.Empty);
                        // The worker thread blocks here until the poll loop ends by success,
                        // deadline or cancel.
                        evtDoneConnecting.WaitOne();
                        this.m_logger.Log($"Able to reconnect to device ({deviceState != null}) at: {Environment.TickCount}");
                        // A cancel during polling also leaves deviceState empty, so UpdateFailure
                        // is raised here before StartUpdate raises UpdateCanceled.
                        if (deviceState.HasValue)
                        {
                            // Progress is forced to 100 with elapsed -1, because the pulse timer
                            // may not have reached 100 yet.
                            this.UpdateProgressChange(this, new EventArgs<int, int>(100, -1));
                            this.UpdateComplete(this, EventArgs.Empty);
                        }
                        else
                        {
                            this.UpdateFailure(this, new EventArgs<string>(string.Empty));
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, "Error while reconnecting to device.");
                this.UpdateFailure(this, new EventArgs<string>(exception.Message));
            }
            finally
            {
                // The pulse timer keeps running through the whole reboot wait; this finally stops
                // it on every path out of the method.
                this.StopPulseTimer(progressTimer);
            }
        }

        /// <summary>
        /// Returns true only once the data is handed to the device. On cancel or error it stops the
        /// pulse timer itself, and on error it also raises UpdateFailure, so the caller only has to
        /// skip reconnecting.
        /// </summary>
        private bool SendFirmwareToDevice(Stream stream, IHPDevice device, System.Timers.Timer progressTimer)
        {
            this.m_logger.Log("Attempting to send firware to device.");
            try
            {
                // The whole stream is buffered in memory first, sized from stream.Length, so the
                // stream must report its length.
                using (MemoryStream stream2 = new MemoryStream((int) stream.Length))
                {
                    byte[] buffer = new byte[0x1000];
                    for (int i = stream.Read(buffer, 0, 0x1000); i > 0; i = stream.Read(buffer, 0, 0x1000))
                    {
                        stream2.Write(buffer, 0, i);
                    }
                    // Cancel is checked once, after buffering and before the send.
                    if (this.m_cancelEvent.WaitOne(0))
                    {
                        this.StopPulseTimer(progressTimer);
                        this.m_logger.Log("Cancelled (firmware NOT sent to device).");
                        return false;
                    }
                    device.SendRawDataToDevice(stream2.GetBuffer(), 0x238c);
                }
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, "Error occured while attempting to send firmware to device.");
                this.StopPulseTimer(progressTimer);
                this.UpdateFailure(this, new EventArgs<string>(exception.Message));
                return false;
            }
            this.m_logger.Log("Firmware update sent to device.");
            return true;
        }

        /// <summary>
        /// Returns at once, and all work runs on a new thread. Events are raised on that thread or
        /// on timer threads.
        /// </summary>
        public void StartUpdate(Stream fwStream, IHPDevice device, int updateTimeSec)
        {
            this.m_logger.Log($"StartUpdate started. Time expected: [{updateTimeSec}] seconds.");
            // Stored before the thread starts, so TotalUpdateTime, read first on the thread,
            // includes it.
            this.m_upateTimeSec = new int?(updateTimeSec);
            new Thread(mainState =>
            {
                int totalUpdateTimeMillis = this.TotalUpdateTime * 0x3e8;
                // One pulse per hundredth of the total: with updateTimeSec 300 the total is 5 +
                // 120 + 300 = 425 s, so a pulse comes every 4250 ms.
                int pulseInterval = (int) (totalUpdateTimeMillis / 100f);
                int startMoment = Environment.TickCount;
                using (System.Timers.Timer progressTimer = new System.Timers.Timer(pulseInterval))
                {
                    progressTimer.AutoReset = true;
                    progressTimer.Elapsed += (sender, progArgs) =>
                    {
                        if (this.m_cancelEvent.WaitOne(0))
                        {
                            return;
                        }
                        int elapsed = Environment.TickCount - startMoment;
                        // Percent is the elapsed share of the total, capped at 100; in a 425000 ms
                        // total, 212500 ms gives 50.
                        int percent = Math.Min(100, (int) ((((float) elapsed) / ((float) totalUpdateTimeMillis)) * 100f));
                        this.UpdateProgressChange(this, new EventArgs<int, int>(percent, elapsed));
                    };
                    progressTimer.Start();
                    if (this.SendFirmwareToDevice(fwStream, device, progressTimer))
                    {
                        this.ReconnectToDevice(device, updateTimeSec, progressTimer);
                    }
                    // Catches a cancel at any stage. The reset before UpdateCanceled lets a later
                    // StartUpdate begin with a clear cancel event.
                    if (this.m_cancelEvent.WaitOne(0))
                    {
                        this.m_cancelEvent.Reset();
                        this.UpdateCanceled(this, EventArgs.Empty);
                    }
                }
                // Set after the progress timer is disposed, which releases any Cancel call that is
                // waiting.
                this.m_evtUpdateThreadDone.Set();
            }).Start();
        }

        private void StopPulseTimer(System.Timers.Timer progressTimer)
        {
            progressTimer.Stop();
        }

        [DefaultValue(15)]
        public int TimeReconnectRetryIntervalSec
        {
            get => 
                this.m_timeReconnectRetryIntervalSec;
            set => 
                this.m_timeReconnectRetryIntervalSec = value;
        }

        [DefaultValue(120)]
        public int TimePostReconnectGraceSec
        {
            get => 
                this.m_timePostReconnectGraceSec;
            set => 
                this.m_timePostReconnectGraceSec = value;
        }

        public int TimeStartRetryAfterSendSec
        {
            get => 
                this.m_timeStartRetryAfterSendSec;
            set => 
                this.m_timeStartRetryAfterSendSec = value;
        }

        [DefaultValue(5)]
        public int TimeToSendSec
        {
            get => 
                this.m_timeToSendSec;
            set => 
                this.m_timeToSendSec = value;
        }

        public int TimeToRebootAfterFwUpdate =>
            this.m_upateTimeSec.GetValueOrDefault();

        /// <summary>
        /// In seconds; with the defaults and updateTimeSec 300 it is 5 + 120 + 300 = 425.
        /// </summary>
        public int TotalUpdateTime =>
            ((this.TimeToSendSec + this.TimePostReconnectGraceSec) + this.TimeToRebootAfterFwUpdate);
    }
}
