using System;

using Com.HP.HPXML.DD.LEDMObjects.IOConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This is a read-only view of the device's I/O configuration capability tree. Each property
    /// forwards to a version-specific helper chosen once at construction. ExtractXmlData always
    /// throws, so this object cannot be serialized back for a set operation.
    /// </summary>
    public class hpLedmIoConfigCap : LowEndDataModel
    {
        /// <summary>
        /// These schema namespaces are registered in the default constructor. They identify the two
        /// versions of the IOConfigCap tree this class can read.
        /// </summary>
        private static readonly String V1 = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15";
        private static readonly String V2 = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17";

        /// <summary>
        /// This lists the deserialization targets for the two schema versions. IOConfigCap pairs
        /// with V1 and IOConfigCap2 with V2, matching the casts in the constructor switch.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] {
                                                                      typeof(IOConfigCap),
                                                                      typeof(IOConfigCap2)
                                                                  };

        /// <summary>
        /// Stays null when the discovery tree lacks this tree or the version matches no case below.
        /// In that state every property getter dereferences null and throws NullReferenceException,
        /// so callers should check Supported first.
        /// </summary>
        private IoConfigCapHelper1 _ioConfigTreeObj = null;

        /// <summary>
        /// Supported starts true here. Only the discovery-tree constructor can clear it, so an
        /// instance built with this constructor alone reports Supported while its helper is null.
        /// </summary>
        public hpLedmIoConfigCap() : base()
        {
            Supported = true;
            // The order V1, V2 follows the namespace fields above.
            RegisterVersions = new String[] { V1, V2 };
        }

        /// <summary>
        /// Any null discoveryTree throws, whatever treeData holds. Construction either fully
        /// selects a helper, clears Supported, or throws NotSupportedException for an unrecognised
        /// version.
        /// </summary>
        public hpLedmIoConfigCap(Byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                // The constructor returns normally here and treeData is never checked or parsed. A
                // missing tree is reported through Supported rather than an exception.
                Supported = false;
            }
            else
            {
                // This is checked only after the discovery tree confirms the tree exists, so a
                // null treeData is accepted when the tree is absent.
                if (treeData == null)
                {
                    throw new InvalidOperationException("treeData parameter cannot be null");
                }
                // This must run before TreeTypeVersion is read below. It chooses among the types
                // in SupportedTreeTypes, using what the discovery tree reports.
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

                // A tree that exists but has no recognised version is treated as an error, unlike
                // an absent tree, which only clears Supported.
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    //blast the entire tree into memory.  this way OJT can get what it needs
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                    // There is no default case. A Version other than V1 or V2 leaves
                    // _ioConfigTreeObj null without throwing, even though TreeType was set and the
                    // XML was deserialized.
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            // The cast must match the type paired with V1 in SupportedTreeTypes.
                            // If the order or mapping changes, this throws InvalidCastException at
                            // construction.
                            _ioConfigTreeObj = new IoConfigCapHelper1((IOConfigCap)XmlTreeObject);
                            break;
                        case LEDMVersion.V2:
                            // The field is typed IoConfigCapHelper1, so this line only compiles
                            // while IoConfigCapHelper2 derives from it. The V2 helper overrides or
                            // extends the V1 accessors that every property below reads.
                            _ioConfigTreeObj = new IoConfigCapHelper2((IOConfigCap2)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of IOConfigCap tree not supported");
                }
            }
        }

        /// <summary>
        /// Capability trees are read-only, so there is no XML to send back. Any caller that tries
        /// to serialize this object for a set operation gets an exception.
        /// </summary>
        public override String ExtractXmlData()
        {
            throw new Exception("set operation not supported with IOConfigCap");
        }

        public String[] IOAdaptorConfigSupport
        {
            // Each getter reads the helper without caching, so values reflect whatever the helper
            // holds at the time of the call.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupport; }
        }

        public AccessOption[] SnmpConfigAccessOptionSupport
        {
            get { return _ioConfigTreeObj.SnmpConfigAccessOptionSupport; }
        }

        public CommunityNameConfig[] SnmpGetCommunityNameConfigSupport
        {
            get { return _ioConfigTreeObj.SnmpGetCommunityNameConfigSupport; }
        }
        public CommunityNameConfig[] SnmpSetCommunityNameConfigSupport
        {
            get { return _ioConfigTreeObj.SnmpSetCommunityNameConfigSupport; }
        }

        public int SnmpGetCommunityNameStringLength
        {
            get { return _ioConfigTreeObj.SnmpGetCommunityNameStringLength; }
        }

        public int SnmpSetCommunityNameStringLength
        {
            get { return _ioConfigTreeObj.SnmpSetCommunityNameStringLength; }
        }

        public int SNMPVersionStringLength
        {
            get { return _ioConfigTreeObj.SNMPVersionStringLength; }
        }

        public int PreferredHostNameStringLength
        {
            get { return _ioConfigTreeObj.PreferredHostNameStringLength; }
        }


        public int BonjourDomainNameStringLength
        {
            get { return _ioConfigTreeObj.BonjourDomainNameStringLength; }
        }

        public int BonjourServiceNameStringLength
        {
            get { return _ioConfigTreeObj.BonjourServiceNameStringLength; }
        }

        public int BonjourVersionStringLength
        {
            get { return _ioConfigTreeObj.BonjourVersionStringLength; }
        }

        public Boolean BonjourSupported
        {
            get { return _ioConfigTreeObj.BonjourSupported; }
        }

        public Boolean DHCPv4Supported
        {
            get { return _ioConfigTreeObj.DHCPv4Supported; }
        }

        public Boolean DHCPv6Supported
        {
            get { return _ioConfigTreeObj.DHCPv6Supported; }
        }

        public Boolean LLMNRSupported
        {
            get { return _ioConfigTreeObj.LLMNRSupported; }
        }

        public Boolean LPDSupported
        {
            get { return _ioConfigTreeObj.LPDSupported; }
        }

        public Boolean MDNSSupported
        {
            get { return _ioConfigTreeObj.MDNSSupported; }
        }

        public Boolean SLPSupported
        {
            get { return _ioConfigTreeObj.SLPSupported; }
        }

        public Boolean AutoIpSupported
        {
            get { return _ioConfigTreeObj.AutoIpSupported; }
        }

        public Boolean BootpSupported
        {
            get { return _ioConfigTreeObj.BootpSupported; }
        }

        public Boolean SNMPSupported
        {
            get { return _ioConfigTreeObj.SNMPSupported; }
        }

        public Boolean WsDiscoverySupported
        {
            get { return _ioConfigTreeObj.WsDiscoverySupported; }
        }

        public Boolean WsPrintSupported
        {
            get { return _ioConfigTreeObj.WsPrintSupported; }
        }

        public Boolean WsScanSupported
        {
            get { return _ioConfigTreeObj.WsScanSupported; }
        }

        /// <summary>
        /// The range of possible disconnect timeout lease time settings.
        /// 
        /// The key will be one of the following: Minimum, Maximum, Increment
        /// </summary>
        public System.Collections.Hashtable DisconnectTimeoutLeaseTimeRange
        {
            get { return _ioConfigTreeObj.DisconnectTimeoutLeaseTimeRange; }
        }

        public int DisconnectTimeoutTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.DisconnectTimeoutTimeUnitsStringLength; }
        }

        public EnableDisable[] AutomaticCrossOverModeSupport
        {
            get { return _ioConfigTreeObj.AutomaticCrossOverModeSupport; }
        }

        public int DefaultHostNameStringLength
        {
            get { return _ioConfigTreeObj.DefaultHostNameStringLength; }
        }

        public int HardwareAddressStringLength
        {
            get { return _ioConfigTreeObj.HardwareAddressStringLength; }
        }

        /// <summary>
        /// The range of possible ipv4 address expiration lease time settings.
        /// 
        /// The key will be one of the following: Minimum, Maximum, Increment
        /// </summary>
        public System.Collections.Hashtable Ipv4AddressExpirationLeaseTimeRange
        {
            get { return _ioConfigTreeObj.Ipv4AddressExpirationLeaseTimeRange; }
        }

        public int Ipv4AddressExpirationTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.Ipv4AddressExpirationTimeUnitsStringLength; }
        }

        public int Ipv4DefaultGatewayStringLength
        {
            get { return _ioConfigTreeObj.Ipv4DefaultGatewayStringLength; }
        }

        /// <summary>
        /// The range of possible ipv4 dhcp address lease time settings.
        /// 
        /// The key will be one of the following: Minimum, Maximum, Increment
        /// </summary>
        public System.Collections.Hashtable Ipv4DhcpAddressLeaseTimeRange
        {
            get { return _ioConfigTreeObj.Ipv4DhcpAddressLeaseTimeRange; }
        }

        public int Ipv4DhcpAddressLeaseTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.Ipv4DhcpAddressLeaseTimeUnitsStringLength; }
        }
        public int Ipv4DhcpServerIpAddressStringLength
        {
            get { return _ioConfigTreeObj.Ipv4DhcpServerIpAddressStringLength; }
        }

        public int Ipv4DomainNameStringLength
        {
            get { return _ioConfigTreeObj.Ipv4DomainNameStringLength; }
        }

        public ConfigMethod[] Ipv4DomainNameConfigSupport
        {
            get { return _ioConfigTreeObj.Ipv4DomainNameConfigSupport; }
        }

        public int Ipv4ConfigurationServerStringLength
        {
            get { return _ioConfigTreeObj.Ipv4ConfigurationServerStringLength; }
        }

        public int Ipv4SubnetMaskStringLength
        {
            get { return _ioConfigTreeObj.Ipv4SubnetMaskStringLength; }
        }

        public int Ipv4WinsServerNameStringLength
        {
            get { return _ioConfigTreeObj.Ipv4WinsServerNameStringLength; }
        }

        public ConfigMethod[] Ipv4WinsServerConfigSupport
        {
            get { return _ioConfigTreeObj.Ipv4WinsServerConfigSupport; }
        }

        public int Ipv4WinsConfigurationServerStringLength
        {
            get { return _ioConfigTreeObj.Ipv4WinsConfigurationServerStringLength; }
        }

        public NetworkStatus[] Ipv4NetworkStatusSupport
        {
            get { return _ioConfigTreeObj.Ipv4NetworkStatusSupport; }
        }

        /// <summary>
        /// The range of possible ipv6 address expiration lease time settings.
        /// 
        /// The key will be one of the following: Minimum, Maximum, Increment
        /// </summary>
        public System.Collections.Hashtable Ipv6AddressExpirationLeaseTimeRange
        {
            get { return _ioConfigTreeObj.Ipv6AddressExpirationLeaseTimeRange; }
        }

        public int Ipv6AddressExpirationTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.Ipv6AddressExpirationTimeUnitsStringLength; }
        }

        public int Ipv6DefaultGatewayStringLength
        {
            get { return _ioConfigTreeObj.Ipv6DefaultGatewayStringLength; }
        }

        /// <summary>
        /// The range of possible ipv6 dhcp address lease time settings.
        /// 
        /// The key will be one of the following: Minimum, Maximum, Increment
        /// </summary>
        public System.Collections.Hashtable Ipv6DhcpAddressLeaseTimeRange
        {
            get { return _ioConfigTreeObj.Ipv6DhcpAddressLeaseTimeRange; }
        }

        public int Ipv6DhcpAddressLeaseTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.Ipv6DhcpAddressLeaseTimeUnitsStringLength; }
        }
        public int Ipv6DhcpServerIpAddressStringLength
        {
            get { return _ioConfigTreeObj.Ipv6DhcpServerIpAddressStringLength; }
        }

        public int Ipv6DomainNameStringLength
        {
            get { return _ioConfigTreeObj.Ipv6DomainNameStringLength; }
        }

        public ConfigMethod[] Ipv6DomainNameConfigSupport
        {
            get { return _ioConfigTreeObj.Ipv6DomainNameConfigSupport; }
        }

        public int Ipv6ConfigurationServerStringLength
        {
            get { return _ioConfigTreeObj.Ipv6ConfigurationServerStringLength; }
        }

        public int Ipv6SubnetMaskStringLength
        {
            get { return _ioConfigTreeObj.Ipv6SubnetMaskStringLength; }
        }

        public int Ipv6WinsServerNameStringLength
        {
            get { return _ioConfigTreeObj.Ipv6WinsServerNameStringLength; }
        }

        public ConfigMethod[] Ipv6WinsServerConfigSupport
        {
            get { return _ioConfigTreeObj.Ipv6WinsServerConfigSupport; }
        }

        public int Ipv6WinsConfigurationServerStringLength
        {
            get { return _ioConfigTreeObj.Ipv6WinsConfigurationServerStringLength; }
        }
        public NetworkStatus[] Ipv6NetworkStatusSupport
        {
            get { return _ioConfigTreeObj.Ipv6NetworkStatusSupport; }
        }

        public Boolean Ipv4Supported
        {
            get { return _ioConfigTreeObj.Ipv4Supported; }
        }

        public Boolean Ipv6Supported
        {
            get { return _ioConfigTreeObj.Ipv6Supported; }
        }

        /// <summary>
        /// The range of possible number of current host names settings.
        /// 
        /// The key will be one of the following: Minimum, Maximum, Increment
        /// </summary>
        public System.Collections.Hashtable NumOfCurrentHostNamesRange
        {
            get { return _ioConfigTreeObj.NumOfCurrentHostNamesRange; }
        }

        public PortConfiguration[] SpeedDuplexNegotiationModeSupport
        {
            get { return _ioConfigTreeObj.SpeedDuplexNegotiationModeSupport; }
        }

        /// <summary>
        /// The range of possible bad packets received.
        /// 
        /// The key will be one of the following: Minimum, Maximum
        /// </summary>
        public System.Collections.Hashtable BadPacketsReceivedRange
        {
            get { return _ioConfigTreeObj.BadPacketsReceivedRange; }
        }

        /// <summary>
        /// The range of possible framing errors received.
        /// 
        /// The key will be one of the following: Minimum, Maximum
        /// </summary>
        public System.Collections.Hashtable FramingErrorsReceivedRange
        {
            get { return _ioConfigTreeObj.FramingErrorsReceivedRange; }
        }

        /// <summary>
        /// The range of possible total packets received.
        /// 
        /// The key will be one of the following: Minimum, Maximum
        /// </summary>
        public System.Collections.Hashtable TotalPacketsReceivedRange
        {
            get { return _ioConfigTreeObj.TotalPacketsReceivedRange; }
        }

        /// <summary>
        /// The range of possible total packets transmitted
        /// 
        /// The key will be one of the following: Minimum, Maximum
        /// </summary>
        public System.Collections.Hashtable TotalPacketsTransmittedRange
        {
            get { return _ioConfigTreeObj.TotalPacketsTransmittedRange; }
        }

        /// <summary>
        /// The range of possible total unicast packets received.
        /// 
        /// The key will be one of the following: Minimum, Maximum
        /// </summary>
        public System.Collections.Hashtable TotalUnicastPacketsReceivedRange
        {
            get { return _ioConfigTreeObj.TotalUnicastPacketsReceivedRange; }
        }

        /// <summary>
        /// The range of possible transmitted collisions.
        /// 
        /// The key will be one of the following: Minimum, Maximum
        /// </summary>
        public System.Collections.Hashtable TransmitCollisionsRange
        {
            get { return _ioConfigTreeObj.TransmitCollisionsRange; }
        }

        /// <summary>
        /// The range of possible transmit late collisions.
        /// 
        /// The key will be one of the following: Minimum, Maximum
        /// </summary>
        public System.Collections.Hashtable TransmitLateCollisionsRange
        {
            get { return _ioConfigTreeObj.TransmitLateCollisionsRange; }
        }

        /// <summary>
        /// The range of possible unsendable packets.
        /// 
        /// The key will be one of the following: Minimum, Maximum
        /// </summary>
        public System.Collections.Hashtable UnsendablePacketsRange
        {
            get { return _ioConfigTreeObj.UnsendablePacketsRange; }
        }

        /// <summary>
        /// The reset URLs come straight from the capability tree. This class does not validate or
        /// normalise them.
        /// </summary>
        public String ResetNetworkSettingsUrl
        {
            get { return _ioConfigTreeObj.ResetNetworkSettingsUrl; }
        }

        public String ResetHostDomainNameSettingsUrl
        {
            get { return _ioConfigTreeObj.ResetHostDomainNameSettingsUrl; }
        }
    }
}
