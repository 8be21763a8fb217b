/*
 * Looks up the IP address of a networked device from its MAC address through the injected native
 * discovery wrapper, logging each step. GetIPAddress first normalizes the MAC with IsValidMAC,
 * then drives the wrapper in a fixed order: Startup, DiscoverMAC, GetNumDiscoveredDevices, then
 * GetIPAddress, falling back to GetIPv6Addresses. Each address query is made twice: once with no
 * buffer to learn the size, then again with a buffer of that size. Every exit after a successful
 * Startup calls Shutdown, and any failure yields null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Com.HP.App.HPTools.LogTools;

namespace Com.HP.App.Device.Discovery
{
    public class DeviceDiscovery : IDeviceDiscovery
    {
        #region Private variables

        /// <summary>
        /// Every native call in GetIPAddress goes through this interface, so a substitute
        /// implementation can be supplied through the constructor.
        /// </summary>
        private readonly IRBacabod m_rBacabod;
        private readonly ILogger m_logger;
        #endregion
        #region Constructor
        public DeviceDiscovery(IRBacabod rBacabod, ILogger logger)
        {
            m_logger = logger;
            m_rBacabod = rBacabod;
        }
        #endregion
        #region Publie Methods
        public string GetIPAddress(string macAddress)
        {
            SDIERR result = SDIERR.SDI_SUCCESS;
            string ipAddress = null;
            m_logger.LogInfo(string.Format("Discovering IP address for MAC address {0}", macAddress));
            // The normalized form is bare hex, for example "00-1B-63-84-45-E6" becomes
            // "001B638445E6", and that is what is passed to DiscoverMAC.
            macAddress = IsValidMAC(macAddress);
            if(string.IsNullOrEmpty(macAddress))
            {
                m_logger.LogError("MAC address provided is invalid.");
                return null;
            }

            try
            {
                // Startup must succeed before any other wrapper call. This is the only failure
                // path that returns without calling Shutdown.
                result = m_rBacabod.Startup(true);
                if (result != SDIERR.SDI_SUCCESS)
                {
                    m_logger.LogError(string.Format("Startup failure. {0}", result));
                    return null;
                }
                // No model filter, callback or private data is passed, so results are read back
                // afterwards through the count and address queries.
                result = m_rBacabod.DiscoverMAC(macAddress, null, IntPtr.Zero, IntPtr.Zero);
                if (result != SDIERR.SDI_SUCCESS)
                {
                    m_logger.LogError(string.Format("DiscoverMAC failure. {0}", result));
                    m_rBacabod.Shutdown(true);
                    return null;
                }
                int numDevicesFound = 0;
                result = m_rBacabod.GetNumDiscoveredDevices(out numDevicesFound);
                if (result != SDIERR.SDI_SUCCESS)
                {
                    m_logger.LogError(string.Format("GetNumDiscoveredDevices failure. {0}", result));
                    m_rBacabod.Shutdown(true);
                    return null;
                }
                m_logger.LogInfo(string.Format("{0} devices discovered with MAC address {1}", numDevicesFound, macAddress));
                // Only device index 0 is queried below, even when several devices match.
                if (numDevicesFound == 0)
                {
                    m_logger.LogError(string.Format("No device with MAC address {0} found.", macAddress));
                    m_rBacabod.Shutdown(true);
                    return null;
                }
                uint numCopied = 0;
                // Size query with a null buffer and zero size; SDI_NOT_ENOUGH_CHAR_SPACE is the
                // expected status here and is accepted, with numCopied holding the needed length.
                result = m_rBacabod.GetIPAddress(0, null, 0, out numCopied);
                if ((result != SDIERR.SDI_SUCCESS) && (result != SDIERR.SDI_NOT_ENOUGH_CHAR_SPACE))
                {
                    m_logger.LogError(string.Format("GetIPAddress failure. {0}", result));
                    m_rBacabod.Shutdown(true);
                    return null;
                }
                m_logger.LogInfo(string.Format("GetIPAddress numCopied {0}", numCopied));
                if (numCopied != 0)
                {
                    uint bufferSize = numCopied;
                    // The buffer capacity equals the reported length, and the same value is passed
                    // as bufSize on the second call.
                    StringBuilder buffer = new StringBuilder((Int32)numCopied);
                    result = m_rBacabod.GetIPAddress(0, buffer, bufferSize, out numCopied);
                    if (result != SDIERR.SDI_SUCCESS)
                    {
                        m_logger.LogError(string.Format("GetIPAddress failure. {0}", result));
                        m_rBacabod.Shutdown(true);
                        return null;
                    }
                    ipAddress = buffer.ToString();
                    m_logger.LogInfo(string.Format("GetIPAddress returned {0}", ipAddress));
                }
                if (string.IsNullOrEmpty(ipAddress) || (ipAddress == "0.0.0.0"))
                {
                    // aquire an IPV6 address
                    m_logger.LogInfo("Attempting to aquire an IPV6 address");
                    uint numAddresses = 0;
                    numCopied = 0;
                    // Same two-step sizing as the IPv4 query. numAddresses is received but not
                    // used; the buffer is split instead.
                    result = m_rBacabod.GetIPv6Addresses(0, null, 0, out numAddresses, out numCopied);
                    if ((result != SDIERR.SDI_SUCCESS) && (result != SDIERR.SDI_NOT_ENOUGH_CHAR_SPACE))
                    {
                        m_logger.LogError(string.Format("GetIPv6Addresses failure. {0}", result));
                        m_rBacabod.Shutdown(true);
                        return null;
                    }
                    m_logger.LogInfo(string.Format("GetIPv6Address numCopied {0}", numCopied));
                    if (numCopied != 0)
                    {
                        uint bufferSize = numCopied;
                        StringBuilder buffer = new StringBuilder((Int32)numCopied);
                        result = m_rBacabod.GetIPv6Addresses(0, buffer, bufferSize, out numAddresses, out numCopied);
                        if (result != SDIERR.SDI_SUCCESS)
                        {
                            m_logger.LogError(string.Format("GetIPv6Addresses failure. {0}", result));
                            m_rBacabod.Shutdown(true);
                            return null;
                        }
                        if (numCopied != 0)
                        {
                            // The address list comes back space-separated, for example "fe80::1
                            // 2001:db8::5" yields "fe80::1".
                            List<string> addressList = new List<string>(buffer.ToString().Split(' '));
                            if (addressList.Count > 0)
                            {
                                ipAddress = addressList[0];
                            }
                            else
                            {
                                ipAddress = null;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown; control continues to the final
                // Shutdown and return below.
                m_logger.LogError(string.Format("Failure getting IP address from MAC address {0}, {1}", macAddress, e.Message));
            }
            m_logger.LogInfo(string.Format("Returned IPAddress {0}", ipAddress), LogMessageType.Debug);
            // Shutdown on the success and exception paths, matching the Startup call above.
            m_rBacabod.Shutdown(true);
            return ipAddress;
        }

        /// <summary>
        /// Returns 12 hex digits with separators removed, or an empty string when the input is
        /// null, empty or matches none of the three forms. The first match wins: dash-separated,
        /// then colon-separated, then plain.
        /// </summary>
        public string IsValidMAC(string macAddress)
        {
            string macOutput = "";
            if (!string.IsNullOrEmpty(macAddress))
            {
                // The pattern is anchored only at the end, so leading text is ignored. For
                // example, "MAC 00-1B-63-84-45-E6" still matches the 17 characters at its end.
                // Letter case is kept as given.
                Regex r = new Regex("([0-9a-fA-F][0-9a-fA-F]-){5}([0-9a-fA-F][0-9a-fA-F]$)", RegexOptions.IgnoreCase);
                Match m = r.Match(macAddress);
                macOutput = m.Groups[0].Value;
                if (macOutput.Length == 17)
                {
                    return macOutput.Replace("-", "");
                }
                r = new Regex("([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]$)", RegexOptions.IgnoreCase);
                m = r.Match(macAddress);
                macOutput = m.Groups[0].Value;
                if (macOutput.Length == 17)
                {
                    return macOutput.Replace(":", "");
                }
                // Plain form: six hex pairs with no separator, so a match is exactly 12
                // characters.
                r = new Regex("([0-9a-fA-F][0-9a-fA-F]){5}([0-9a-fA-F][0-9a-fA-F]$)", RegexOptions.IgnoreCase);
                m = r.Match(macAddress);
                macOutput = m.Groups[0].Value;
                if (macOutput.Length == 12)
                {
                    return macOutput;
                }
            }
            // Reached only when no pattern matched, so this is the empty string.
            return macOutput;
        }
        #endregion
    }
}
