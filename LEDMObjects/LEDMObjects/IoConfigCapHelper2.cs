/*
 * Answers capability questions about a parsed IOConfigCap2 tree by overriding the properties of
 * IoConfigCapHelper1. The constructor passes the tree to the base and also keeps its own typed
 * reference. Every adaptor-level property then reads element 0 of IOAdaptorConfigSupportCap2 and
 * walks a fixed chain of child nodes. A property either returns a leaf array, passes a leaf node
 * to GetStringLength or GetRange, or reports a feature as supported when its flag node is not
 * null. Only the two reset-URL properties read top-level nodes, and they null-check those nodes.
 */
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.IOConfig;
namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Only the first entry of IOAdaptorConfigSupportCap2 is ever read here. With two adaptor
    /// entries, entry 1 is ignored by every property. With zero entries, every adaptor property
    /// throws on the [0] index, and only the two reset-URL properties still work.
    /// </summary>
    public class IoConfigCapHelper2:
        IoConfigCapHelper1
    {
        /// <summary>
        /// Kept with its concrete IOConfigCap2 type so the overrides can reach
        /// IOAdaptorConfigSupportCap2, NetworkSettingsCap and HostDomainNameSettingsCap. It is
        /// assigned once, in the constructor, and is not null-checked here, so a null tree makes
        /// each adaptor property throw NullReferenceException when first read.
        /// </summary>
        private IOConfigCap2 _ioConfigTreeObj;

        /// <summary>
        /// The base constructor runs before the field assignment below. If any base-constructor
        /// code calls one of these overridden properties, it would see _ioConfigTreeObj still null
        /// and throw.
        /// </summary>
        public IoConfigCapHelper2(IOConfigCap2 ioConfigTreeObj) :
            base(ioConfigTreeObj)
        {
            _ioConfigTreeObj = ioConfigTreeObj;
        } //ctor

        public override string[] IOAdaptorConfigSupport
        {
            get
            {
                // The chain goes through DeviceConnectivityPortTypeSupport with no null checks, so
                // a missing node anywhere on the path raises NullReferenceException rather than
                // returning null or an empty array.
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DeviceConnectivityPortTypeSupport.DeviceConnectivityPortType;
            }
        }

        /// <summary>
        /// Walks ApplicationConfigSupport, then SNMPConfigSupport, with no guards. Unlike
        /// SNMPSupported, which tolerates a missing node, this throws when the SNMP config subtree
        /// is absent.
        /// </summary>
        public override AccessOption[] SnmpConfigAccessOptionSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.SNMPConfigSupport.AccessOptionSupport.AccessOption;
            }
        }
        /// <summary>
        /// Reads the Get community-name list, and the Set property below reads the Set list from
        /// the same SNMPConfigSupport node. If that node is missing, both properties fail together.
        /// </summary>
        public override CommunityNameConfig[] SnmpGetCommunityNameConfigSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.SNMPConfigSupport.GetCommunityNameConfigSupport.GetCommunityNameConfig;
            }
        }
        public override CommunityNameConfig[] SnmpSetCommunityNameConfigSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.SNMPConfigSupport.SetCommunityNameConfigSupport.SetCommunityNameConfig;
            }
        }
        /// <summary>
        /// Passes the GetCommunityName leaf to GetStringLength and returns that helper's int
        /// unchanged. SnmpSetCommunityNameStringLength differs only in reading SetCommunityName.
        /// </summary>
        public override int  SnmpGetCommunityNameStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.
                    SNMPConfigSupport.GetCommunityName);
            }
        }
        public override int SnmpSetCommunityNameStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.
                    SNMPConfigSupport.SetCommunityName);
            }
        }
        /// <summary>
        /// The version leaf sits beside the community-name leaves under SNMPConfigSupport, so it
        /// needs the same chain of nodes to be present.
        /// </summary>
        public override int SNMPVersionStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.
                    SNMPConfigSupport.SNMPVersion);
            }
        }
        /// <summary>
        /// The preferred host name is taken only from the IPv6 subtree (IPV6VersionConfigSupport).
        /// No IPv4 node is consulted, so a tree without IPv6 config support throws here even if
        /// IPv4 config is present.
        /// </summary>
        public override int PreferredHostNameStringLength
        {
            get
            {
                return GetStringLength( _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.
                    IPV6VersionConfigSupport.PreferredHostname);
            }
        }
        /// <summary>
        /// The Bonjour length properties read ApplicationConfigSupport.BonjourConfigSupport, a
        /// different node from the BonjourSupport flag tested by BonjourSupported. A true
        /// BonjourSupported therefore does not guarantee these reads find their nodes.
        /// </summary>
        public override int BonjourDomainNameStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.
                    BonjourConfigSupport.BonjourDomainName);
            }
        }
        public override int BonjourServiceNameStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.
                    BonjourConfigSupport.BonjourServiceName);
            }
        }
        public override int BonjourVersionStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.
                    BonjourConfigSupport.BonjourVersion);
            }
        }
        /// <summary>
        /// Presence test: the feature counts as supported exactly when the BonjourSupport node is
        /// non-null, whatever it holds. The adaptor array and its first element must still exist,
        /// or the read throws before the comparison.
        /// </summary>
        public override bool BonjourSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].BonjourSupport != null)
                {
                    return true;
                }
                else return false;
            }
        }
        /// <summary>
        /// Same presence rule as BonjourSupported, applied to DHCPv4Support. DHCPv6Supported below
        /// checks its own separate node, so the two flags can differ.
        /// </summary>
        public override bool DHCPv4Supported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DHCPv4Support != null)
                {
                    return true;
                }
                else return false;
            }
        }
        public override bool DHCPv6Supported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DHCPv6Support != null)
                {
                    return true;
                }
                else return false;
            }
        }
        public override bool LLMNRSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].LLMNRSupport != null)
                {
                    return true;
                }
                else return false;
            }
        }
        public override bool LPDSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].LPDSupport != null)
                {
                    return true;
                }
                else return false;
            }
        }
        /// <summary>
        /// Returns false without consulting the tree, so no content of IOConfigCap2 can make it
        /// report true. WsPrintSupported and WsScanSupported below follow the same constant-false
        /// pattern.
        /// </summary>
        public override bool MDNSSupported
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Presence test on SLPSupport. Like the other flag properties, it never inspects the
        /// node's contents.
        /// </summary>
        public override bool SLPSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].SLPSupport != null)
                {
                    return true;
                }
                else return false;
            }
        }
        public override bool AutoIpSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].AutoIPSupport != null)
                {
                    return true;
                }
                else return false;
            }
        }
        public override bool BootpSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].BOOTPSupport != null)
                {
                    return true;
                }
                else return false;
            }
        }
        /// <summary>
        /// Tests only the SNMPSupport flag node. The SNMP config properties above read
        /// ApplicationConfigSupport.SNMPConfigSupport instead, so this flag being true does not
        /// mean those reads will succeed.
        /// </summary>
        public override bool SNMPSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].SNMPSupport != null)
                {
                    return true;
                }
                else return false;
            }
        }
        public override bool WsDiscoverySupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].WSDiscoverySupport != null)
                {
                    return true;
                }
                else return false;
            }
        }
        public override bool WsPrintSupported
        {
            get
            {
                return false;
            }
        }
        public override bool WsScanSupported
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Passes the LeaseTime node to GetRange and returns the Hashtable it builds.
        /// DisconnectTimeoutTimeUnitsStringLength reads TimeUnits from the same
        /// DisconnectTimeoutSupport node, so both throw when that node is absent.
        /// </summary>
        public override Hashtable DisconnectTimeoutLeaseTimeRange
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DisconnectTimeoutSupport.LeaseTime);
            }
        }
        public override int DisconnectTimeoutTimeUnitsStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DisconnectTimeoutSupport.TimeUnits);
            }
        }
        /// <summary>
        /// Returns the EnableDisable array found under AutomaticCrossOverModeSupport, reached with
        /// no null checks.
        /// </summary>
        public override EnableDisable[] AutomaticCrossOverModeSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.AutomaticCrossOverModeSupport.AutomaticCrossOverMode;
            }
        }
        /// <summary>
        /// Read straight from NetworkAdaptorConfigSupport, as is HardwareAddress below, so neither
        /// the IPv4 nor the IPv6 subtree has to exist for these two.
        /// </summary>
        public override int DefaultHostNameStringLength
        {
            get{
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.DefaultHostName);
            }
        }
        public override int HardwareAddressStringLength
        {
            get{
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.HardwareAddress);
            }
        }
        /// <summary>
        /// From here the IPv4 properties walk
        /// NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport. The IPv6 group
        /// further down repeats each one in the same order with IPV6VersionConfigSupport in that
        /// position. For example, the range here and Ipv6AddressExpirationLeaseTimeRange differ
        /// only in that node.
        /// </summary>
        public override Hashtable Ipv4AddressExpirationLeaseTimeRange
        {
            get{
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.AddressExpirationLeaseTimeSupport.LeaseTime);
            }
        }
        public override int Ipv4AddressExpirationTimeUnitsStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.AddressExpirationLeaseTimeSupport.TimeUnits);
            }
        }
        public override int Ipv4DefaultGatewayStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.DefaultGateway);
            }
        }
        /// <summary>
        /// Goes two levels below IPConfigSupport, through DHCPConfigSupport and
        /// DHCPLeaseLifeTimeSupport. The units and server-address properties that follow share part
        /// or all of that path.
        /// </summary>
        public override Hashtable Ipv4DhcpAddressLeaseTimeRange
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.LeaseTime);
            }
        }
        public override int Ipv4DhcpAddressLeaseTimeUnitsStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.TimeUnits);
            }
        }
        public override int Ipv4DhcpServerIpAddressStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.DHCPConfigSupport.DHCPServerIPAddress);
            }
        }
        public override int Ipv4DomainNameStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.DomainName);
            }
        }
        /// <summary>
        /// Returns the ConfigMethod array from DomainNameConfigSupport.ConfigMethodSupport.
        /// Ipv4WinsServerConfigSupport reads the same ConfigMethodSupport shape under
        /// WINSServerConfigSupport instead.
        /// </summary>
        public override ConfigMethod[] Ipv4DomainNameConfigSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.
                    IPV4VersionConfigSupport.IPConfigSupport.DomainNameConfigSupport.ConfigMethodSupport.ConfigMethod;
            }
        }
        /// <summary>
        /// The configuration-server length is taken from the ConfigurationServer leaf under
        /// WINSServerConfigSupport rather than from a node directly under IPConfigSupport.
        /// </summary>
        public override int Ipv4ConfigurationServerStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.WINSServerConfigSupport.ConfigurationServer);
            }
        }
        public override int Ipv4SubnetMaskStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.SubnetMask);
            }
        }
        public override int Ipv4WinsServerNameStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.WINSServerName);
            }
        }
        public override ConfigMethod[] Ipv4WinsServerConfigSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.WINSServerConfigSupport.ConfigMethodSupport.ConfigMethod;
            }
        }
        public override int Ipv4WinsConfigurationServerStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    IPConfigSupport.WINSServerConfigSupport.ConfigurationServer);
            }
        }
        /// <summary>
        /// NetworkStatusSupport hangs directly off IPV4VersionConfigSupport, one level above
        /// IPConfigSupport. This read works even when IPConfigSupport is missing, as long as the
        /// version node exists.
        /// </summary>
        public override NetworkStatus[] Ipv4NetworkStatusSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.
                    NetworkStatusSupport.NetworkStatus;
            }
        }
        /// <summary>
        /// First of the IPv6 group. Each property mirrors its IPv4 twin above with
        /// IPV6VersionConfigSupport in place of IPV4VersionConfigSupport.
        /// </summary>
        public override Hashtable Ipv6AddressExpirationLeaseTimeRange
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.AddressExpirationLeaseTimeSupport.LeaseTime);
            }
        }

        public override int Ipv6AddressExpirationTimeUnitsStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.AddressExpirationLeaseTimeSupport.TimeUnits);
            }
        }
        public override int Ipv6DefaultGatewayStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.DefaultGateway);
            }
        }
        public override Hashtable Ipv6DhcpAddressLeaseTimeRange
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.LeaseTime);
            }
        }
        public override int Ipv6DhcpAddressLeaseTimeUnitsStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.TimeUnits);
            }
        }
        public override int Ipv6DhcpServerIpAddressStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.DHCPConfigSupport.DHCPServerIPAddress);
            }
        }
        public override int Ipv6DomainNameStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.DomainName);
            }
        }
        public override ConfigMethod[] Ipv6DomainNameConfigSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                IPConfigSupport.DomainNameConfigSupport.ConfigMethodSupport.ConfigMethod;
            }
        }
        public override int Ipv6ConfigurationServerStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.WINSServerConfigSupport.ConfigurationServer);
            }
        }
        public override int Ipv6SubnetMaskStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.SubnetMask);
            }
        }
        public override int Ipv6WinsServerNameStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.WINSServerName);
            }
        }
        public override ConfigMethod[] Ipv6WinsServerConfigSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.WINSServerConfigSupport.ConfigMethodSupport.ConfigMethod;
            }
        }
        public override int Ipv6WinsConfigurationServerStringLength
        {
            get
            {
                return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                    IPConfigSupport.WINSServerConfigSupport.ConfigurationServer);
            }
        }
        /// <summary>
        /// Like its IPv4 twin, this skips IPConfigSupport and reads NetworkStatusSupport directly
        /// under the IPv6 version node.
        /// </summary>
        public override NetworkStatus[] Ipv6NetworkStatusSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.
                NetworkStatusSupport.NetworkStatus;
            }
        }
        /// <summary>
        /// Tests the IPv4Support flag node, which is separate from IPV4VersionConfigSupport used by
        /// the Ipv4 properties. A true result does not ensure those properties can find their
        /// nodes.
        /// </summary>
        public override bool Ipv4Supported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].IPv4Support != null)
                {
                    return true;
                }
                else return false;
            }
        }
        public override bool Ipv6Supported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].IPv6Support != null)
                {
                    return true;
                }
                else return false;
            }
        }
        /// <summary>
        /// NumOfCurrentHostnames sits directly under NetworkAdaptorConfigSupport, so this range
        /// needs neither version subtree.
        /// </summary>
        public override Hashtable NumOfCurrentHostNamesRange
        {
            get
            {
                return GetRange((_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.NumOfCurrentHostnames));
            }
        }
        /// <summary>
        /// Returns the PortConfiguration array listed under SpeedDuplexNegotiationModeSupport, with
        /// no guard on either node.
        /// </summary>
        public override PortConfiguration[] SpeedDuplexNegotiationModeSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.SpeedDuplexNegotiationModeSupport.SpeedDuplexNegotiationMode;
            }
        } 
        /// <summary>
        /// The statistics ranges read NetworkStatisticsSupport directly under the first adaptor
        /// entry, outside NetworkAdaptorConfigSupport. Each of the eight passes one counter node to
        /// GetRange, so a missing NetworkStatisticsSupport makes all eight throw.
        /// </summary>
        public override Hashtable BadPacketsReceivedRange 
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.BadPacketsReceived);
            }
        }
        public override Hashtable FramingErrorsReceivedRange
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.FramingErrorsReceived);
            }
        }
        public override Hashtable TotalPacketsReceivedRange 
        {
            get
            {
                return GetRange( _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TotalPacketsReceived);
            }
        }
        public override Hashtable TotalPacketsTransmittedRange 
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TotalPacketsTransmitted);
            }
        }
        public override Hashtable TotalUnicastPacketsReceivedRange 
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TotalUnicastPacketsReceived);
            }
        }
        /// <summary>
        /// Collision counters come from the same NetworkStatisticsSupport node as the packet
        /// counters. The late-collision variant below differs only in its leaf.
        /// </summary>
        public override Hashtable TransmitCollisionsRange
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TransmitCollisions);
            }
        }
        public override Hashtable TransmitLateCollisionsRange 
        {
         get
         {
             return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TransmitLateCollisions);
         }
        }
        public override Hashtable UnsendablePacketsRange 
        {
            get
            {
                return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.UnsendablePackets);
            }
        }
        /// <summary>
        /// Unlike the adaptor properties, this reads a top-level node and guards it, so an absent
        /// NetworkSettingsCap yields null instead of an exception. ClearableUrl is not checked, so
        /// a cap present without it still throws NullReferenceException.
        /// </summary>
        public override string ResetNetworkSettingsUrl
        {
            get
            {
                if (_ioConfigTreeObj.NetworkSettingsCap != null)
                {
                    return _ioConfigTreeObj.NetworkSettingsCap.ClearableUrl.Value;
                }
                else return null;
            }
        }
        /// <summary>
        /// Same null-guard pattern as ResetNetworkSettingsUrl, using HostDomainNameSettingsCap. It
        /// never touches IOAdaptorConfigSupportCap2, so it still works when that array is empty.
        /// </summary>
        public override string ResetHostDomainNameSettingsUrl
        {
            get
            {
                if (_ioConfigTreeObj.HostDomainNameSettingsCap != null)
                {
                    return _ioConfigTreeObj.HostDomainNameSettingsCap.ClearableUrl.Value;
                }
                else return null;
            }
        }
    }//class
}//namespace
