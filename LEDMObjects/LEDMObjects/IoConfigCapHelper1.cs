/*
 * Exposes an IOConfigCap capability tree as flat, read-only properties. Each getter walks a fixed
 * path from the first IOAdaptorConfigSupportCap entry down to one leaf. It then either returns
 * that leaf directly (the array-valued properties) or hands it to an inherited LedmHelper routine:
 * GetStringLength for int lengths, GetRange for Hashtable ranges, and
 * GetSupportedEnabledApplication or GetSupportedEnabledIpVersion for bool flags. The tree is set
 * once in the constructor and only read afterwards; nothing is cached, so every get walks the path
 * again. Only the two reset-URL getters skip index 0; they read separate Cap nodes and return null
 * when those are absent.
 */
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.IOConfig;

namespace Com.HP.HPXML.DD.LEDMObjects  
{
    public class IoConfigCapHelper1 : LedmHelper
    {
        /// <summary>
        /// The capability tree that every getter reads. It is assigned only in the constructor and
        /// never replaced, so one helper always answers for one tree.
        /// </summary>
        private IOConfigCap _ioConfigTreeObj;

        /// <summary>
        /// Stores the tree without checking it. A null argument is accepted here and only fails
        /// later, when a getter dereferences the field.
        /// </summary>
        public IoConfigCapHelper1(IOConfigCap ioConfigTreeObj)
        {
            this._ioConfigTreeObj = ioConfigTreeObj;
        }

        // IOAdaptorConfigSupport
        public virtual string[] IOAdaptorConfigSupport
        {
            // Every getter that indexes [0] needs IOAdaptorConfigSupportCap to hold at least one
            // entry, and only the first entry is ever consulted. No getter checks the nodes along
            // its path for null, so a missing node surfaces as an exception rather than a default
            // value.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].DeviceConnectivityPortTypeSupport.DeviceConnectivityPortType; }
        }

        /// <summary>
        /// The SNMP getters all branch off ApplicationConfigSupport.SNMPConfigSupport of the first
        /// adaptor entry. The array-valued ones return the leaf as stored, with no filtering or
        /// defaulting.
        /// </summary>
        public virtual AccessOption[] SnmpConfigAccessOptionSupport
        {
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.AccessOptionSupport.AccessOption; }
        }

        /// <summary>
        /// Get and Set community-name support come from separate sibling nodes,
        /// GetCommunityNameConfigSupport and SetCommunityNameConfigSupport. Either can be present
        /// without the other.
        /// </summary>
        public virtual CommunityNameConfig[] SnmpGetCommunityNameConfigSupport
        {
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.GetCommunityNameConfigSupport.GetCommunityNameConfig; }
        }
                
        public virtual CommunityNameConfig[] SnmpSetCommunityNameConfigSupport
        {
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.SetCommunityNameConfigSupport.SetCommunityNameConfig; }
        }

        /// <summary>
        /// Passes the GetCommunityName node to the inherited GetStringLength and returns its int
        /// unchanged. Every *StringLength property below follows this pattern with a different
        /// node, and how the length is derived lives in GetStringLength, not here.
        /// </summary>
        public virtual int SnmpGetCommunityNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.GetCommunityName); }
        }
        
        public virtual int SnmpSetCommunityNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.SetCommunityName); }
        }
        
        public virtual int SNMPVersionStringLength
        {
            // Reads the SNMPVersion node under the same SNMPConfigSupport parent as the
            // community-name getters above.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.SNMPVersion); }
        }

        public virtual int PreferredHostNameStringLength
        {
            // Unlike its SNMP and Bonjour neighbours, this path runs through
            // NetworkAdaptorConfigSupport.IPV6VersionConfigSupport rather than
            // ApplicationConfigSupport.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.PreferredHostname); }
        }

        public virtual int BonjourDomainNameStringLength
        {
            // The three Bonjour length getters share the BonjourConfigSupport node, so a missing
            // Bonjour block makes all three throw together.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.BonjourConfigSupport.BonjourDomainName); }
        }
        
        public virtual int BonjourServiceNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.BonjourConfigSupport.BonjourServiceName); }
        }
        
        public virtual int BonjourVersionStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.BonjourConfigSupport.BonjourVersion); }
        }

        public virtual bool BonjourSupported{
            get{
                // The if/return-true/return-false shape returns exactly the helper's boolean.
                // Every *Supported flag down to WsScanSupported repeats it, passing a different
                // ApplicationSupport value against the same ApplicationsSupported list of the
                // first adaptor entry.
                if(GetSupportedEnabledApplication(ApplicationSupport.Bonjour, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool DHCPv4Supported{
            get{
                // DHCPv4 and DHCPv6 are checked as separate ApplicationSupport values, so each
                // flag answers independently of the other.
                if(GetSupportedEnabledApplication(ApplicationSupport.DHCPv4, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool DHCPv6Supported{
            get{
                if(GetSupportedEnabledApplication(ApplicationSupport.DHCPv6, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool LLMNRSupported{
            get{
                if(GetSupportedEnabledApplication(ApplicationSupport.LLMNR, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool LPDSupported{
            get{
                if(GetSupportedEnabledApplication(ApplicationSupport.LPD, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool MDNSSupported{
            get{
                if(GetSupportedEnabledApplication(ApplicationSupport.MDNS, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool SLPSupported{
            get{
                if(GetSupportedEnabledApplication(ApplicationSupport.SLP, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool AutoIpSupported{
            get{
                // AutoIP and BOOTP are checked the same way as the other application flags,
                // through ApplicationsSupported rather than through any IPv4 node.
                if(GetSupportedEnabledApplication(ApplicationSupport.AutoIP, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool BootpSupported{
            get{
                if(GetSupportedEnabledApplication(ApplicationSupport.BOOTP, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool SNMPSupported{
            get{
                if(GetSupportedEnabledApplication(ApplicationSupport.SNMP, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool WsDiscoverySupported{
            get{
                // The three ws* flags pass lowercase enum members (wsDiscovery, wsPrint, wsScan)
                // while the property names capitalise them. A new flag must use the enum member as
                // it is spelled.
                if(GetSupportedEnabledApplication(ApplicationSupport.wsDiscovery, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool WsPrintSupported{
            get{
                if(GetSupportedEnabledApplication(ApplicationSupport.wsPrint, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }
        public virtual bool WsScanSupported{
            get{
                if(GetSupportedEnabledApplication(ApplicationSupport.wsScan, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported)){
                    return true;
                }
                return false;
            }
        }

        public virtual Hashtable DisconnectTimeoutLeaseTimeRange
        {
            // Hands the DisconnectTimeoutSupport lease-time node to the inherited GetRange and
            // returns its Hashtable. The keys in that table are chosen by GetRange, so callers
            // must read them as GetRange defines them.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].DisconnectTimeoutSupport.LeaseTime); }
        }

        public virtual int DisconnectTimeoutTimeUnitsStringLength
        {
            // Paired with DisconnectTimeoutLeaseTimeRange: both read the same
            // DisconnectTimeoutSupport node, one for the lease-time range and one for the length
            // of its TimeUnits string.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].DisconnectTimeoutSupport.TimeUnits); }
        }

        public virtual EnableDisable[] AutomaticCrossOverModeSupport
        {
            // Returns the EnableDisable options for automatic crossover, taken from
            // NetworkAdaptorConfigSupport rather than from any IP-version node.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.AutomaticCrossOverModeSupport.AutomaticCrossOverMode; }
        }
        
        public virtual int DefaultHostNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.DefaultHostName); }
        }

        public virtual int HardwareAddressStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.HardwareAddress); }
        }

        public virtual Hashtable Ipv4AddressExpirationLeaseTimeRange
        {
            // IPv4 lease settings come in range/units pairs. AddressExpirationLeaseTimeSupport
            // here and DHCPLeaseLifeTimeSupport below each supply a LeaseTime range through
            // GetRange and a TimeUnits length through GetStringLength.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.LeaseTime); }
        }

        public virtual int Ipv4AddressExpirationTimeUnitsStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.TimeUnits); }
        }

        public virtual int Ipv4DefaultGatewayStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DefaultGateway); }
        }

        public virtual Hashtable Ipv4DhcpAddressLeaseTimeRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.LeaseTime); }
        }

        public virtual int Ipv4DhcpAddressLeaseTimeUnitsStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.TimeUnits); }
        }

        public virtual int Ipv4DhcpServerIpAddressStringLength
        {
            // The DHCP server address length shares the DHCPConfigSupport parent with the DHCP
            // lease getters just above.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPServerIPAddress); }
        }

        public virtual int Ipv4DomainNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DomainName); }
        }

        public virtual ConfigMethod[] Ipv4DomainNameConfigSupport
        {
            // Returns the ConfigMethod array for domain-name configuration from
            // DomainNameConfigSupport.ConfigMethodSupport. The WINS counterpart,
            // Ipv4WinsServerConfigSupport, takes the same ConfigMethodSupport.ConfigMethod step
            // under WINSServerConfigSupport instead.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DomainNameConfigSupport.ConfigMethodSupport.ConfigMethod; }
        }

        public virtual int Ipv4ConfigurationServerStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer); }
        }

        public virtual int Ipv4SubnetMaskStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.SubnetMask); }
        }

        public virtual int Ipv4WinsServerNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerName); }
        }

        public virtual ConfigMethod[] Ipv4WinsServerConfigSupport
        {
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigMethodSupport.ConfigMethod; }
        }

        public virtual int Ipv4WinsConfigurationServerStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer); }
        }

        public virtual NetworkStatus[] Ipv4NetworkStatusSupport
        {
            // Network status support is read at the IPV4VersionConfigSupport level, one step above
            // the IPConfigSupport node where the other IPv4 getters end.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.NetworkStatusSupport.NetworkStatus; }
        }

        public virtual Hashtable Ipv6AddressExpirationLeaseTimeRange
        {
            // The IPv6 block mirrors the IPv4 block member for member, swapping
            // IPV4VersionConfigSupport for IPV6VersionConfigSupport in every path. The same
            // range/units pairs and ConfigMethod arrays appear in the same order.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.LeaseTime); }
        }

        public virtual int Ipv6AddressExpirationTimeUnitsStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.TimeUnits); }
        }

        public virtual int Ipv6DefaultGatewayStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DefaultGateway); }
        }

        public virtual Hashtable Ipv6DhcpAddressLeaseTimeRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.LeaseTime); }
        }

        public virtual int Ipv6DhcpAddressLeaseTimeUnitsStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.TimeUnits); }
        }

        public virtual int Ipv6DhcpServerIpAddressStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPServerIPAddress); }
        }

        public virtual int Ipv6DomainNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DomainName); }
        }

        public virtual ConfigMethod[] Ipv6DomainNameConfigSupport
        {
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DomainNameConfigSupport.ConfigMethodSupport.ConfigMethod; }
        }

        public virtual int Ipv6ConfigurationServerStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer); }
        }

        public virtual int Ipv6SubnetMaskStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.SubnetMask); }
        }

        public virtual int Ipv6WinsServerNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerName); }
        }

        public virtual ConfigMethod[] Ipv6WinsServerConfigSupport
        {
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigMethodSupport.ConfigMethod; }
        }

        public virtual int Ipv6WinsConfigurationServerStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer); }
        }

        public virtual NetworkStatus[] Ipv6NetworkStatusSupport
        {
            // Like its IPv4 twin, this reads NetworkStatusSupport directly under
            // IPV6VersionConfigSupport, not under IPConfigSupport.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.NetworkStatusSupport.NetworkStatus; }
        }
        public virtual bool Ipv4Supported
        {
            get
            {
                // Checks IPVersionSupport.ipv4 against
                // NetworkAdaptorConfigSupport.IPVersionSupported through the inherited
                // GetSupportedEnabledIpVersion and returns its result unchanged, as the
                // application flags do. Ipv6Supported differs only in the enum value it passes.
                if (GetSupportedEnabledIpVersion(IPVersionSupport.ipv4, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPVersionSupported))
                {
                    return true;
                }
                return false;
            }
        }
        public virtual bool Ipv6Supported
        {
            get
            {
                if (GetSupportedEnabledIpVersion(IPVersionSupport.ipv6, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPVersionSupported))
                {
                    return true;
                }
                return false;
            }
        }
        public virtual Hashtable NumOfCurrentHostNamesRange
        {
            // Range of the current host-name count, produced by GetRange from the
            // NumOfCurrentHostnames node of NetworkAdaptorConfigSupport.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.NumOfCurrentHostnames); }
        }
        public virtual PortConfiguration[] SpeedDuplexNegotiationModeSupport
        {
            // Returns the PortConfiguration options for speed, duplex and negotiation mode as
            // stored under NetworkAdaptorConfigSupport.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.SpeedDuplexNegotiationModeSupport.SpeedDuplexNegotiationMode; }
        }
        public virtual Hashtable BadPacketsReceivedRange
        {
            // The statistics ranges from here to UnsendablePacketsRange all come from
            // NetworkStatisticsSupport of the first adaptor entry, each passed unchanged to
            // GetRange.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.BadPacketsReceived); }
        }
        public virtual Hashtable FramingErrorsReceivedRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.FramingErrorsReceived); }
        }
        public virtual Hashtable TotalPacketsReceivedRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TotalPacketsReceived); }
        }
        public virtual Hashtable TotalPacketsTransmittedRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TotalPacketsTransmitted); }
        }
        public virtual Hashtable TotalUnicastPacketsReceivedRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TotalUnicastPacketsReceived); }
        }
        public virtual Hashtable TransmitCollisionsRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TransmitCollisions); }
        }
        public virtual Hashtable TransmitLateCollisionsRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TransmitLateCollisions); }
        }
        public virtual Hashtable UnsendablePacketsRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.UnsendablePackets); }
        }
        public virtual string ResetNetworkSettingsUrl
        {
            get
            {
                // This null check is the only guard on the path. An absent NetworkSettingsCap
                // yields null, but a present one without a ClearableUrl still throws when Value is
                // read, so callers must handle a null return.
                if (_ioConfigTreeObj.NetworkSettingsCap != null)
                {
                    return _ioConfigTreeObj.NetworkSettingsCap.ClearableUrl.Value;
                }
                return null;
            }
        }
        public virtual string ResetHostDomainNameSettingsUrl
        {
            get
            {
                // Applies the same null-or-value rule as ResetNetworkSettingsUrl to
                // HostDomainNameSettingsCap. As there, ClearableUrl itself is not checked before
                // Value is read.
                if (_ioConfigTreeObj.HostDomainNameSettingsCap != null)
                {
                    return _ioConfigTreeObj.HostDomainNameSettingsCap.ClearableUrl.Value;
                }
                return null;
            }
        }
    }
}
