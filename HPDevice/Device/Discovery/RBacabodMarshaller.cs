/*
 * Exposes the native discovery library's SDI functions through the IRBacabod interface. Each
 * public method forwards its arguments unchanged to one P/Invoke entry point and returns its
 * SDIERR status, without checks or state of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Com.HP.App.Device.Discovery
{
    public class RBacabodMarshaller : IRBacabod
    {
        #region Private Methods

        /// <summary>
        /// The bool is marshalled as one byte (U1) rather than the default four-byte Win32 BOOL.
        /// The same applies to SDI_shutdown.
        /// </summary>
        [DllImport("hpzjcd01.dll", CharSet = CharSet.Ansi)]
        private static extern SDIERR SDI_startup([MarshalAs(UnmanagedType.U1)] bool openFwApplicationException);

        [DllImport("hpzjcd01.dll", CharSet = CharSet.Ansi)]
        private static extern SDIERR SDI_shutdown([MarshalAs(UnmanagedType.U1)] bool closeFwApplicationException);

        [DllImport("hpzjcd01.dll")]
        private static extern SDIERR SDI_discoverMAC(string addr, string modelFilter, IntPtr pDiscoveryCallback, IntPtr pPrivateData);

        [DllImport("hpzjcd01.dll")]
        private static extern SDIERR SDI_getNumDiscoveredDevices(out Int32 numDevices);

        /// <summary>
        /// The explicit LPStr overrides CharSet.Auto for the buffer, so the native side writes
        /// single-byte ANSI characters into the StringBuilder. The caller must give the
        /// StringBuilder at least bufSize capacity.
        /// </summary>
        [DllImport("hpzjcd01.dll", CharSet = CharSet.Auto)]
        private static extern SDIERR SDI_getIPAddress(int iDeviceIndex, [MarshalAs(UnmanagedType.LPStr)] StringBuilder addr, uint bufSize, out uint sizeCopied);

        [DllImport("hpzjcd01.dll", CharSet = CharSet.Auto)]
        private static extern SDIERR SDI_getIPv6Addresses(int iDeviceIndex, [MarshalAs(UnmanagedType.LPStr)] StringBuilder addrList, uint bufSize, out uint numAddresses, out uint numCopied);
        #endregion

        #region Public Methods
        public SDIERR Startup(bool openFwApplicationException)
        {
            return SDI_startup(openFwApplicationException);
        }
        
        public SDIERR Shutdown(bool closeFwApplicationException)
        {
            return SDI_shutdown(closeFwApplicationException);
        }

        public SDIERR DiscoverMAC(string addr, string modelFilter, IntPtr pDiscoveryCallback, IntPtr pPrivateData)
        {
            return SDI_discoverMAC(addr, modelFilter, pDiscoveryCallback, pPrivateData);
        }

        public SDIERR GetNumDiscoveredDevices(out Int32 numDevices)
        {
            return SDI_getNumDiscoveredDevices(out numDevices);
        }

        /// <summary>
        /// Passing a null buffer with bufSize 0 is how DeviceDiscovery asks for the needed length
        /// in sizeCopied before allocating.
        /// </summary>
        public SDIERR GetIPAddress(int iDeviceIndex, StringBuilder addr, uint bufSize, out uint sizeCopied)
        {
            return SDI_getIPAddress(iDeviceIndex, addr, bufSize, out sizeCopied);
        }

        public SDIERR GetIPv6Addresses(int iDeviceIndex, StringBuilder addrList, uint bufSize, out uint numAddresses, out uint numCopied)
        {
            return SDI_getIPv6Addresses(iDeviceIndex, addrList, bufSize, out numAddresses, out numCopied);
        }
        #endregion
    }
}
