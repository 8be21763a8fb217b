using System;
using System.Text;
using Com.HP.App.HPTools.LogTools;

namespace Com.HP.App.Device.Discovery
{
    /// <summary>
    /// WARNING! WARNING! WARNING! WARNING! WARNING! 
    /// This interface may be deprecated.
    /// If you use it, you will become
    /// VERY SUSPECTABLE TO DEPRECATION!
    /// 
    /// These DLL function calls are part of a private API which is
    /// subject to change according to discretion of developers. No guarantee on operation
    /// is granted, at at least until TNL\Beta 3.
    /// 
    /// These 
    /// function calls also expose limitations in the operating system which may never 
    /// be improved upon:
    /// -ICMP packets passing through the switch will screw up the ARP table on Windows,
    /// leading to unavailability of any information about devices (immortal limitation
    /// in Windows OS)
    /// -ARP is only good inside the subnet(limitation of IP standards)
    /// -SNMP discovery packets do not typically pass through switches/routers either.
    /// 
    /// Therefore, to avoid all of these issues, please note that application
    /// may never know the exact status of the ARP and SNMP packets on the network.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
    // ignoring the warning because we are talking to underlying HP API layer.
    public interface IRBacabod
    {
        /// <summary>
        /// This method opens the API for use.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames")]
        SDIERR Startup(bool openFWApplicationException);


        /// <summary>
        /// This method closes all the access to API.
        /// </summary>
        SDIERR Shutdown(bool closeFwApplicationException);

        /// <summary>
        /// Discovers the device with the given address and model filter, reporting
        /// each discovered device to the callback together with the private data.
        /// </summary>
        SDIERR DiscoverMAC(string addr,
                           string modelFilter,
                            IntPtr pDiscoveryCallback,
                            IntPtr pPrivateData);

        /// <summary>
        /// Performing a client query on a device that doesn't have IPV4 addresses
        /// will cause a crash; in this case (IPV6 only enabled printers) need to use
        /// GetIPv6Addresses(int, StringBuilder, uint, out uint, out uint).
        /// </summary>
        SDIERR GetNumDiscoveredDevices(out int numDevices);

        /// <summary>
        /// Note that the discovery must be performed first, or else the ARP
        /// table cache on the client host will already be popiulated before calls get into
        /// the discovery. This leads to potential multiple IP addresses, which will be a problem
        /// when verifying the IP address.
        /// </summary>
        SDIERR GetIPAddress(int iDeviceIndex, 
                            StringBuilder addr,
                            uint bufSize,
                            out uint sizeCopied);


        /// <summary>
        /// This is the IPv6 alternative that the GetNumDiscoveredDevices note points to for devices
        /// without IPv4 addresses. It reports both numAddresses and numCopied, so the number of
        /// addresses copied can be compared with the number found.
        /// </summary>
        SDIERR GetIPv6Addresses(int iDeviceIndex,
                                StringBuilder addrList,
                                uint bufSize,
                                out uint numAddresses,
                                out uint numCopied);
    }

    /// <summary>
    /// Only SDI_SUCCESS has an explicit value, and every later member takes its position in the
    /// list. For example, SDI_GENERAL_ERROR = 3, SDI_INVALID_INDEX = 5 and SDI_NO_V6_ADDRESSES =
    /// 33. Inserting or reordering members shifts every value after that point, so codes already
    /// logged or compared as numbers would no longer match.
    /// </summary>
    public enum SDIERR
    {
        /// <summary>
        /// Zero is the only success value. SDI_FALSE (1) and everything above it are separate
        /// codes.
        /// </summary>
        SDI_SUCCESS = 0,
        SDI_FALSE,
        SDI_SYNTAX_ERROR,
        SDI_GENERAL_ERROR,
        SDI_NETWORK_ERROR,
        SDI_INVALID_INDEX,
        SDI_INVALID_FILE_PATH,
        SDI_INVALID_LANGUAGE,
        SDI_INVALID_FILTER,
        SDI_INVALID_PRINT_PATH,
        SDI_INVALID_JETDIRECT_COMMUNITY_NAME,
        SDI_INVALID_JETDIRECT_PASSWORD,
        SDI_NOT_CONFIGURED_IP,
        SDI_NOT_CONFIGURED_IPX,
        SDI_NOT_CONFIGURED_BINDERY,
        SDI_NOT_CONFIGURED_NDS,
        SDI_NOT_LOGGED_IN,
        /// <summary>
        /// The value is 17. The address methods take a bufSize together with a StringBuilder.
        /// </summary>
        SDI_NOT_ENOUGH_CHAR_SPACE,
        SDI_DISCOVERY_IN_PROGRESS,
        SDI_NO_DISCOVERY_IN_PROGRESS,
        SDI_NO_PRINT_PATH_FOUND,
        SDI_BINDERY_NOT_SUPPORTED,
        SDI_NDS_NOT_SUPPORTED,
        SDI_IPX_NOT_SUPPORTED,
        SDI_IP_NOT_SUPPORTED,
        SDI_NDS_ILLEGAL_CONTEXT,
        SDI_NDS_DUPLICATE_OBJECT,
        SDI_NDS_INSUFFICIENT_RIGHTS,
        SDI_PORT_MONITOR_ERROR,
        SDI_DUPLICATE_PORT_NAME,
        SDI_FUNCTION_NOT_SUPPORTED,
        SDI_INVALID_IP,
        SDI_INVALID_TICKET,
        /// <summary>
        /// This is the last member, with value 33. New codes appended after it leave the existing
        /// numbers unchanged.
        /// </summary>
        SDI_NO_V6_ADDRESSES
    };
}
