/*
 * Reads and edits a tree of network I/O settings held in one IOConfigDyn2 object, and exposes each
 * value as an overridden property. Every getter starts at the adaptor entry whose
 * DeviceConnectivityPortType equals "ethernet" and walks down through its network adaptor config,
 * the per-IP-version entries and their IP config entries. When a link in that chain is missing, a
 * getter returns null, false or zero, or throws NotSupportedException. Setters use the GetSettable
 * helpers instead, which build each missing link and grow arrays by one element, so one assignment
 * can add several new objects to the shared tree. Setters of optional value-type fields also set
 * the matching Specified flag, and several getters read that flag to report support.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.IOConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Every override here reads from or writes to the single IOConfigDyn2 tree passed to the
    /// constructor. Two helpers that share this object see each other's changes through that tree.
    /// </summary>
    public class IoConfigDynHelper2 : IoConfigDynHelper1
    {
        /// <summary>
        /// Root of the tree that every property walks. The setters change it in place: they replace
        /// its arrays with larger copies and fill empty references. It is never swapped for a
        /// different root object.
        /// </summary>
        private IOConfigDyn2 _ioTreeObj;

        /// <summary>
        /// The same object goes to the base constructor and into the field, so base and derived
        /// code work on one tree. Nothing is copied, and the tree is not built or checked here.
        /// </summary>
        public IoConfigDynHelper2(IOConfigDyn2 ioTreeObj) : base(ioTreeObj)
        {
            this._ioTreeObj = ioTreeObj;
        }

        /// <summary>
        /// The body is empty, so calling this on the helper leaves the tree as the setters left it
        /// and adds no further preparation step.
        /// </summary>
        public override void PrepareXmlData()
        {
        }

        ///////////////////////////////////////////
        // PUBLIC GETTERS AND SETTERS
        ///////////////////////////////////////////
        //
        // Getters (return null or throw NotSupportedException
        //          if requested data can't be found)
        //
        // The SET methods will create and/or populate the
        // entire chain of objects for IOAdaptorConfig2,
        // ApplicationConfig2, NetworkAdaptorConfig2,
        // IPVersionConfig2, and IPConfig2 if necessary.
        //

        // SNMP
        public override bool SnmpEnabled {
            // Returns true only when an ethernet adaptor exists, SNMPSpecified is true, and SNMP
            // holds enabled. If the flag is false, the stored enum value is ignored and the result
            // is false, even when the field itself holds enabled.
            get {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.SNMPSpecified
                            && (networkIOAdaptorConfig.SNMP == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                // GetSettableIoAdaptor2 always returns an adaptor. It creates the adaptor array or
                // an ethernet entry when needed, so no null check follows.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.SNMP = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.SNMP = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                // Without this flag the getter would ignore the value just written. For example,
                // setting true with the flag left false would still read back as false.
                networkIOAdaptorConfig.SNMPSpecified = true;
            }
        }

        public override string SnmpVersion {
            get {
                // SNMP application entries are found by their ApplicationSupport value. If the
                // entry is missing, or it has no Version object, the getter falls through to the
                // throw below. There is no setter for this property.
                ApplicationConfig2 snmpConfig = GetApplicationConfig(ApplicationSupport.SNMP);
                if (snmpConfig != null) {
                    if (snmpConfig.Version != null) { // it's optional
                        return snmpConfig.Version.Revision;
                    }
                }
                
                throw new System.NotSupportedException("SnmpVersion not supported by this device.");
            }
        }

        public override AccessOption SnmpAccessOption {
            get {
                ApplicationConfig2 snmpConfig = GetApplicationConfig(ApplicationSupport.SNMP);

                if (snmpConfig != null) {
                    // Only the SNMP application entry is checked before its nested SNMPConfig is
                    // read, so an SNMP entry found here is expected to carry an SNMPConfig.
                    // AccessOptionSpecified is not consulted, so the value returned may be an
                    // unset default.
                    return snmpConfig.SNMPConfig.AccessOption;
                } else {
                    throw new System.NotSupportedException("SnmpAccessOption not supported by this device.");
                }
            }
            set {
                // GetSettableSnmpConfig creates the adaptor, the SNMP application entry and the
                // SNMPConfig object when they are absent. Its result is never null, so the check
                // below always passes.
                SNMPConfig snmpConfig = GetSettableSnmpConfig();

                if (snmpConfig != null) {
                    snmpConfig.AccessOption = value;
                    // The Specified flag has to be set together with the value. The getter itself
                    // does not read the flag, but the flag is what marks the option as present in
                    // the tree.
                    snmpConfig.AccessOptionSpecified = true;
                }
            }
        }

        public override CommunityNameConfig SnmpGetCommunityNameConfig {
            get {
                ApplicationConfig2 snmpConfig = GetApplicationConfig(ApplicationSupport.SNMP);

                if (snmpConfig != null) {
                    // Only the SNMP application entry is checked. This returns the stored
                    // CommunityNameConfig reference, or null if none was ever set.
                    return snmpConfig.SNMPConfig.GetCommunityNameConfig;
                } else {
                    throw new System.NotSupportedException("SnmpGetCommunityNameConfig not supported by this device.");
                }
            }
            set {
                SNMPConfig snmpConfig = GetSettableSnmpConfig();

                // The setter writes without a null check because GetSettableSnmpConfig always
                // supplies an SNMPConfig. A null value is stored as given, while the Specified
                // flag below is still set to true.
                snmpConfig.GetCommunityNameConfig = value;
                snmpConfig.GetCommunityNameConfigSpecified = true;
            }
        }

        /// <summary>
        /// This property is read-only here. The other SNMP getters throw when the SNMP entry is
        /// missing, and this one does the same.
        /// </summary>
        public override CommunityNameConfig SnmpSetCommunityNameConfig {
            get {
                ApplicationConfig2 snmpConfig = GetApplicationConfig(ApplicationSupport.SNMP);

                if (snmpConfig != null) {
                    return snmpConfig.SNMPConfig.SetCommunityNameConfig;
                } else {
                    throw new System.NotSupportedException("SnmpSetCommunityNameConfig not supported by this device.");
                }
            }
        }

        public override string SnmpGetCommunityName {
            get {
                ApplicationConfig2 snmpConfig = GetApplicationConfig(ApplicationSupport.SNMP);

                if (snmpConfig != null) {
                    // Unlike the config getters above, this one returns null instead of throwing
                    // when there is no SNMP entry. A caller therefore cannot tell "no SNMP
                    // support" apart from "no name set".
                    return snmpConfig.SNMPConfig.GetCommunityName;
                } else {
                    return null;
                }
            }
            set {
                SNMPConfig snmpConfig = GetSettableSnmpConfig();

                if (snmpConfig != null) {
                    // The name is stored directly and has no Specified flag. Assigning null clears
                    // it.
                    snmpConfig.GetCommunityName = value;
                }
            }
        }

        public override string SnmpSetCommunityName {
            get {
                ApplicationConfig2 snmpConfig = GetApplicationConfig(ApplicationSupport.SNMP);

                if (snmpConfig != null) {
                    // Same lookup as SnmpGetCommunityName, reading the set-side name. When there
                    // is no SNMP entry, the result is null.
                    return snmpConfig.SNMPConfig.SetCommunityName;
                } else {
                    return null;
                }
            }
            set {
                SNMPConfig snmpConfig = GetSettableSnmpConfig();

                if (snmpConfig != null) {
                    // The set-side community name is written into the same SNMPConfig that holds
                    // the get-side name and the access option.
                    snmpConfig.SetCommunityName = value;
                }
            }
        }

        // Bonjour
        public override string BonjourServiceName {
            get {
                ApplicationConfig2 bonjourConfig = GetApplicationConfig(ApplicationSupport.Bonjour);

                if (bonjourConfig != null) {
                    // Only element 0 of ApplicationServiceName is read. The array is indexed
                    // directly, so a Bonjour entry found here is expected to hold at least one
                    // name.
                    return bonjourConfig.ApplicationServiceName[0];
                } else {
                    return null;
                }
            }
            set {
                ApplicationConfig2 bonjourConfig = GetSettableApplicationConfig(ApplicationSupport.Bonjour);

                // The whole array is replaced with a one-element array, so any other service names
                // on the entry are dropped. For example, an entry with two names ends with only
                // the new value.
                bonjourConfig.ApplicationServiceName = new String[1];
                bonjourConfig.ApplicationServiceName[0] = value;
            }
        }

        /// <summary>
        /// This property is read-only here. It returns null when there is no Bonjour application
        /// entry.
        /// </summary>
        public override string BonjourDomainName {
            get {
                ApplicationConfig2 bonjourConfig = GetApplicationConfig(ApplicationSupport.Bonjour);

                if (bonjourConfig != null) {
                    return bonjourConfig.DomainName;
                } else {
                    return null;
                }
            }
        }

        public override bool BonjourEnabled {
            get {
                // Same Specified-and-enabled test as SnmpEnabled, applied to the Bonjour field of
                // the ethernet adaptor.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.BonjourSpecified
                            && (networkIOAdaptorConfig.Bonjour == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.Bonjour = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.Bonjour = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                // Marks Bonjour as present so that BonjourEnabled takes the stored value into
                // account.
                networkIOAdaptorConfig.BonjourSpecified = true;
            }
        }

        // IPv4/IPv6 (shared)
        public Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionConfig2[] IpVersionSupport2 {
            // Returns every IP version entry of the ethernet adaptor, in stored order. It returns
            // null when the adaptor or its network adaptor config is missing.
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig
                    = GetNetworkAdaptorConfig2();
                if (networkAdaptorConfig != null) {
                    return networkAdaptorConfig.IPVersionConfig;
                }
                return null;
            }
        }

        // IPv4
        public override bool Ipv4AutoIpEnabled {
            get {
                // Returns true only when AutoIPSpecified is set and AutoIP is enabled. A missing
                // adaptor or an unset flag reads as false.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.AutoIPSpecified
                            && (networkIOAdaptorConfig.AutoIP == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    } 
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.AutoIP = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.AutoIP = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                // Setting the flag makes the value visible to the getter above. Without it, true
                // would read back as false.
                networkIOAdaptorConfig.AutoIPSpecified = true;
            }
        }

        public override bool Ipv4BootpEnabled {
            get {
                // Same test as the other boolean switches, on the BOOTP field of the ethernet
                // adaptor.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.BOOTPSpecified
                            && (networkIOAdaptorConfig.BOOTP == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.BOOTP = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.BOOTP = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                networkIOAdaptorConfig.BOOTPSpecified = true;
            }
        }

        public override bool Dhcpv4Enabled {
            get {
                // DHCPv4 uses the same pattern: the value counts only when DHCPv4Specified is
                // true.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.DHCPv4Specified
                            && (networkIOAdaptorConfig.DHCPv4 == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.DHCPv4 = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.DHCPv4 = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                networkIOAdaptorConfig.DHCPv4Specified = true;
            }
        }

        public override bool LlmnrEnabled {
            get {
                // The LLMNR switch lives on the same ethernet adaptor as the IPv4 and IPv6
                // switches and follows the same Specified rule.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.LLMNRSpecified
                            && (networkIOAdaptorConfig.LLMNR == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.LLMNR = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.LLMNR = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                networkIOAdaptorConfig.LLMNRSpecified = true;
            }
        }

        // IPv6
        public override bool Dhcpv6Enabled {
            get {
                // The DHCPv6 switch is also stored on the adaptor entry, not on the IPv6 version
                // entry.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.DHCPv6Specified
                            && (networkIOAdaptorConfig.DHCPv6 == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.DHCPv6 = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.DHCPv6 = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                networkIOAdaptorConfig.DHCPv6Specified = true;
            }
        }

        // LPD
        public override bool LpdEnabled {
            get {
                // Same Specified-and-enabled rule, applied to the LPD field.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.LPDSpecified
                            && (networkIOAdaptorConfig.LPD == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.LPD = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.LPD = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                networkIOAdaptorConfig.LPDSpecified = true;
            }
        }

        // SLP
        public override bool SlpEnabled {
            get {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                // The Specified flag for this field is SLPSupportSpecified, matching the
                // SLPSupport field it guards.
                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.SLPSupportSpecified
                            && (networkIOAdaptorConfig.SLPSupport == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.SLPSupport = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.SLPSupport = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                networkIOAdaptorConfig.SLPSupportSpecified = true;
            }
        }

        // WS-Discovery
        public override bool WsDiscoveryEnabled {
            get {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                // Same pattern, on the WSDiscovery field and WSDiscoverySpecified.
                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.WSDiscoverySpecified
                            && (networkIOAdaptorConfig.WSDiscovery == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.WSDiscovery = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.WSDiscovery = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                networkIOAdaptorConfig.WSDiscoverySpecified = true;
            }
        }

        //NetworkStatistics
        public override bool BadPacketsReceivedSupported {
            get {
                // Returns the field's Specified flag. When the adaptor or its NetworkStatistics
                // block is absent, this throws rather than returning false.
                NetworkStatistics statistics = GetNetworkStatistics2();

                if (statistics != null) {
                    return statistics.BadPacketsReceivedSpecified;
                } else {
                    throw new System.NotSupportedException("NetworkStatistics not supported by this device.");
                }
            }
        }
        public override int BadPacketsReceived {
            get {
                NetworkStatistics statistics = GetNetworkStatistics2();

                // Both the statistics block and the Specified flag must be present. Otherwise this
                // throws, so callers can check BadPacketsReceivedSupported first to avoid the
                // exception.
                if (statistics != null && statistics.BadPacketsReceivedSpecified) {
                    return statistics.BadPacketsReceived;
                } else {
                    throw new System.NotSupportedException("BadPacketsReceived not supported by this device.");
                }
            }
        }

        public override bool FramingErrorsReceivedSupported {
            get {
                NetworkStatistics statistics = GetNetworkStatistics2();

                if (statistics != null) {
                    return statistics.FramingErrorsReceivedSpecified;
                } else {
                    throw new System.NotSupportedException("NetworkStatistics not supported by this device.");
                }
            }
        }
        public override int FramingErrorsReceived {
            get {
                // Mirrors BadPacketsReceivedSupported for the framing-error counter.
                NetworkStatistics statistics = GetNetworkStatistics2();

                // Requires the block and the flag, just as BadPacketsReceived does.
                if (statistics != null && statistics.FramingErrorsReceivedSpecified) {
                    return statistics.FramingErrorsReceived;
                } else {
                    throw new System.NotSupportedException("FramingErrorsReceived not supported by this device.");
                }
            }
        }

        public override int TotalPacketsReceived {
            get {
                // The counters from here on have no Specified check. Once the statistics block
                // exists, they return whatever the field holds, which may be an unset default.
                NetworkStatistics statistics = GetNetworkStatistics2();

                if (statistics != null) {
                    return statistics.TotalPacketsReceived;
                } else {
                    throw new System.NotSupportedException("TotalPacketsReceived not supported by this device.");
                }
            }
        }

        public override int TotalPacketsTransmitted {
            get {
                // Throws only when the statistics block or the ethernet adaptor is absent.
                NetworkStatistics statistics = GetNetworkStatistics2();

                if (statistics != null) {
                    return statistics.TotalPacketsTransmitted;
                } else {
                    throw new System.NotSupportedException("TotalPacketsTransmitted not supported by this device.");
                }
            }
        }

        public override int TotalUnicastPacketsReceived {
            get {
                // Reads the unicast receive counter from the same statistics block, with no flag
                // check.
                NetworkStatistics statistics = GetNetworkStatistics2();

                if (statistics != null) {
                    return statistics.TotalUnicastPacketsReceived;
                } else {
                    throw new System.NotSupportedException("TotalUnicastPacketsReceived not supported by this device.");
                }
            }
        }

        public override int TransmitCollisions {
            get {
                // Same block-only check as the other plain counters.
                NetworkStatistics statistics = GetNetworkStatistics2();

                if (statistics != null) {
                    return statistics.TransmitCollisions;
                } else {
                    throw new System.NotSupportedException("TransmitCollisions not supported by this device.");
                }
            }
        }

        public override int TransmitLateCollisions {
            get {
                // Same block-only check as the other plain counters.
                NetworkStatistics statistics = GetNetworkStatistics2();

                if (statistics != null) {
                    return statistics.TransmitLateCollisions;
                } else {
                    throw new System.NotSupportedException("TransmitLateCollisions not supported by this device.");
                }
            }
        }

        public override int UnsendablePackets {
            get {
                // The last counter in the group, with the same block-only check.
                NetworkStatistics statistics = GetNetworkStatistics2();

                if (statistics != null) {
                    return statistics.UnsendablePackets;
                } else {
                    throw new System.NotSupportedException("UnsendablePackets not supported by this device.");
                }
            }
        }


        // NetworkAdaptorConfig2
        public override string HardwareAddress {
            get {
                // Returns null when there is no ethernet adaptor or no network adaptor config.
                // There is no setter here.
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    return networkAdaptorConfig.HardwareAddress;
                } else {
                    return null;
                }
            }
        }

        public override bool LinkNegotiationSupported {
            get {
                // Reports the Specified flag, and false when the network adaptor config is
                // missing.
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    return networkAdaptorConfig.LinkNegotiationSpecified;
                } else {
                    return false;
                }
            }
        }

        public override LinkNegotiation LinkNegotiation {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // LinkNegotiationSpecified is not checked, so an unset value comes back as the
                    // enum default. Callers can use LinkNegotiationSupported to tell the two cases
                    // apart.
                    return networkAdaptorConfig.LinkNegotiation;
                }
                else {
                    throw new System.NotSupportedException("LinkNegotiation not supported by this device.");
                }
            }
        }//get

        public override bool SpeedDuplexNegotiationModeSupported {
            get {
                // Returns false when the config is missing, or else the Specified flag for the
                // speed/duplex mode.
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    return networkAdaptorConfig.SpeedDuplexNegotiationModeSpecified;
                }
                else {
                    return false;
                }
            }
        }

        public override PortConfiguration SpeedDuplexNegotiationMode {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                // Unlike LinkNegotiation, this getter also requires the Specified flag and throws
                // when it is false.
                if (networkAdaptorConfig != null && networkAdaptorConfig.SpeedDuplexNegotiationModeSpecified) {
                    return networkAdaptorConfig.SpeedDuplexNegotiationMode;
                }
                else {
                    throw new System.NotSupportedException("SpeedDuplexNegotiationMode not supported by this device.");
                }
            }
            set {
                // Creates the ethernet adaptor and its network adaptor config if needed. The
                // Specified flag is then set so the getter above will return the value.
                NetworkAdaptorConfig2 networkAdaptorConfig = GetSettableNetworkAdaptorConfig2();

                networkAdaptorConfig.SpeedDuplexNegotiationMode = value;
                networkAdaptorConfig.SpeedDuplexNegotiationModeSpecified = true;
            }
        }//get-set


        public override bool DisconnectTimeoutSupported {
            get {
                IOAdaptorConfig2 networkIOAdaptorConfig
                    = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    // Support is judged by whether a DisconnectionTimeout object exists, not by
                    // any flag.
                    if (networkIOAdaptorConfig.DisconnectionTimeout != null) {
                        return true;
                    }
                }

                return false;
            }
        }
        public override int DisconnectTimeout {
            get {
                IOAdaptorConfig2 networkIOAdaptorConfig
                    = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.DisconnectionTimeout != null) {
                        // LeaseTime is returned as stored, without reading TimeUnits. A timeout
                        // kept in other units therefore comes back as its raw number.
                        return networkIOAdaptorConfig
                            .DisconnectionTimeout.LeaseTime;
                    }
                }

                throw new System.NotSupportedException("DisconnectTimeout not supported by this device.");
            }
            set {
                // Creates the ethernet adaptor and a DisconnectionTimeout object when they are
                // absent.
                DisconnectionTimeout disconnectionTimeout
                    = GetSettableDisconnectionTimeout();

                disconnectionTimeout.LeaseTime = value;
                // The units are forced to seconds on every set. For example, assigning 90 stores
                // LeaseTime 90 with TimeUnits seconds, whatever units were there before.
                disconnectionTimeout.TimeUnits
                    = Com.HP.HPXML.DD.LEDMObjects.IOConfig.TimeUnits.seconds;
            }
        }

        public override bool AutomaticCrossOverModeSupported {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig
                        = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // Reports whether the crossover mode is marked present. Returns false when
                    // there is no network adaptor config.
                    return networkAdaptorConfig.AutomaticCrossOverModeSpecified;
                }
                else {
                    return false;
                }
            }
        }

        public override EnableDisable AutomaticCrossOverMode {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig
                        = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // AutomaticCrossOverModeSpecified is not checked here, so callers can use
                    // AutomaticCrossOverModeSupported to confirm that a stored value is present.
                    return networkAdaptorConfig.AutomaticCrossOverMode;
                }
                else {
                    throw new System.NotSupportedException
                    ("AutomaticCrossOverMode is NOT Supportedon this Device");
                }
            }
            set {
                // GetSettableNetworkAdaptorConfig2 creates the adaptor and its network config when
                // needed before the mode and its flag are written.
                NetworkAdaptorConfig2 networkAdaptorConfig
                        = GetSettableNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    networkAdaptorConfig.AutomaticCrossOverMode = value;
                    networkAdaptorConfig.AutomaticCrossOverModeSpecified = true;
                }
                else {
                    throw new System.NotSupportedException
                    ("AutomaticCrossOverMode could not be set");
                }
            }
        }

        public override string DefaultHostname {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // Returns null when the network adaptor config is missing. Reading never
                    // creates anything, unlike the setter below.
                    return networkAdaptorConfig.DefaultHostname;
                } else {
                    return null;
                }
            }
            set {
                // The setter builds the ethernet adaptor and its network adaptor config when they
                // are missing, then stores the value, which may be null.
                NetworkAdaptorConfig2 networkAdaptorConfig = GetSettableNetworkAdaptorConfig2();

                networkAdaptorConfig.DefaultHostname = value;
            }
        }//get-set

        public override string CurrentHostname {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // Reads the hostname held on the network adaptor config, which is separate
                    // from the hostname kept on the IPv4 IP config.
                    return networkAdaptorConfig.CurrentHostname;
                } else {
                    return null;
                }
            }
            set {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetSettableNetworkAdaptorConfig2();

                // Writes only the network-adaptor-level hostname. Ipv4Hostname reads a different
                // field, so it is not changed by this setter.
                networkAdaptorConfig.CurrentHostname = value;
            }
        }//get-set

        public override bool CurrentHostnameConfigByMethodSupported {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();
                if (networkAdaptorConfig != null) {
                    // Reports the Specified flag, and false when the network adaptor config is
                    // missing.
                    return networkAdaptorConfig.CurrentHostnameConfigByMethodSpecified;
                } else {
                    return false;
                }
            }
        }

        public override ConfigMethod CurrentHostnameConfigByMethod {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // Returns the stored method without checking the Specified flag. It throws
                    // only when the network adaptor config is absent.
                    return networkAdaptorConfig.CurrentHostnameConfigByMethod;
                } else {
                    throw new System.NotSupportedException("CurrentHostnameConfigByMethod not supported by this device.");
                }
            }
        }

        public override string BOOTP_DHCPv4SuppliedDomainName {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // The BOOTP/DHCPv4 supplied values return null when the config is missing. The
                    // DHCPv6 variants below throw in that case instead.
                    return networkAdaptorConfig.BOOTP_DHCPv4SuppliedDomainName;
                } else {
                    return null;
                }
            }
        }

        public override string BOOTP_DHCPv4SuppliedHostname {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // Read-only. Returns null when the network adaptor config is missing.
                    return networkAdaptorConfig.BOOTP_DHCPv4SuppliedHostname;
                } else {
                    return null;
                }
            }
        }

        public override string DHCPv6SuppliedDomainName {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // Throws NotSupportedException rather than returning null when there is no
                    // network adaptor config.
                    return networkAdaptorConfig.DHCPv6SuppliedDomainName;
                } else {
                    throw new System.NotSupportedException("DHCPv6SuppliedDomainName not supported by this device.");
                }
            }
        }

        public override string DHCPv6SuppliedHostname {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // Throws under the same condition as DHCPv6SuppliedDomainName.
                    return networkAdaptorConfig.DHCPv6SuppliedHostname;
                }  else {
                    throw new System.NotSupportedException("DHCPv6SuppliedHostname not supported by this device.");
                }
            }
        }

        public override bool PreferredHostnamePrioritySupported {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null)
                {
                    // Returns the Specified flag, or false when the network adaptor config is
                    // missing.
                    return networkAdaptorConfig.PreferredHostnamePrioritySpecified;
                }
                else
                {
                    return false;
                }
            }
        }
        public override ConfigMethod PreferredHostnamePriority {
            get {
                NetworkAdaptorConfig2 networkAdaptorConfig
                    = GetNetworkAdaptorConfig2();

                if (networkAdaptorConfig != null) {
                    // The Specified flag is not checked, so callers can use
                    // PreferredHostnamePrioritySupported to tell a stored value from a default.
                    return networkAdaptorConfig.PreferredHostnamePriority;
                } else {
                    throw new System.NotSupportedException("PreferredHostnamePriority not supported by this device.");
                }
            }
            set {
                NetworkAdaptorConfig2 networkAdaptorConfig
                    = GetSettableNetworkAdaptorConfig2();

                // Stores the value and its flag together, so that
                // PreferredHostnamePrioritySupported then reports true.
                networkAdaptorConfig.PreferredHostnamePriority = value;
                networkAdaptorConfig.PreferredHostnamePrioritySpecified = true;
            }
        }

        // IPVersionConfig2
        public override bool Ipv4NetworkStatusSupported {
            get {
                // Finds the IPv4 entry among the IP version entries by matching IPVersionSupport.
                // Returns false when the entry is missing.
                IPVersionConfig2 ipv4config = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv4);

                if (ipv4config != null) {
                    return ipv4config.NetworkStatusSpecified;
                } else {
                    return false;
                }
            }
        }
        public override NetworkStatus Ipv4NetworkStatus {
            get {
                IPVersionConfig2 ipv4config = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv4);
                if (ipv4config != null) {
                    // NetworkStatusSpecified is not checked here. This throws only when there is
                    // no IPv4 version entry.
                    return ipv4config.NetworkStatus;
                } else {
                    throw new System.NotSupportedException("Ipv4NetworkStatus not supported by this device.");
                }
            }
        }

        // IPConfig2
        public override AddressExpirationLeaseTime Ipv4AddressExpirationLeaseTime {
            get {
                // Every IPv4 getter from here down reads only the first IP config of the IPv4
                // entry, through GetIpv4IPConfig2.
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                if (ipConfig != null) {
                    return ipConfig.AddressExpirationLeaseTime;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv4DefaultGateway {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                if (ipConfig != null) {
                    return ipConfig.DefaultGateway;
                } else {
                    return null;
                }
            }
            set {
                // With makeNew set to false, GetSettableIPConfig2 returns the first IPv4 IP
                // config. It builds the adaptor, the network config, the IPv4 entry and the IP
                // config as needed, so the result is never null.
                IPConfig2 ipConfig = GetSettableIpv4IPConfig2();

                ipConfig.DefaultGateway = value;
            }
        }

        public override DHCPLeaseLifeTime Ipv4DHCPLeaseLifeTime {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // DHCPConfig is optional on an IP config, so it is checked before its lease
                // lifetime is read.
                if (ipConfig != null && ipConfig.DHCPConfig != null) {
                    return ipConfig.DHCPConfig.DHCPLeaseLifeTime;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv4DHCPServerIPAddress {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // Returns the DHCP server address, or null when either the IP config or its
                // DHCPConfig is absent.
                if (ipConfig != null && ipConfig.DHCPConfig != null) {
                    return ipConfig.DHCPConfig.DHCPServerIPAddress;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv4DomainName {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // Reads the domain name of the first IPv4 IP config. This is a separate field from
                // the IPv6 domain names handled further down.
                if (ipConfig != null) {
                    return ipConfig.DomainName;
                } else {
                    return null;
                }
            }
            set {
                IPConfig2 IPConfig = GetSettableIpv4IPConfig2();

                // Writes to the same first IPv4 IP config that the getter reads, creating the
                // chain first when needed.
                IPConfig.DomainName = value;
            }
        }//get-set

        public override ConfigMethod[] Ipv4DomainNameConfigMethods {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // Returns the whole ConfigMethod array of the domain name config, or null when
                // that config is absent.
                if (ipConfig != null && ipConfig.DomainNameConfig != null) {
                    return ipConfig.DomainNameConfig.ConfigMethod;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv4DomainNameConfigurationServer {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // Same null guards as Ipv4DomainNameConfigMethods, reading the configuration
                // server instead.
                if (ipConfig != null && ipConfig.DomainNameConfig != null) {
                    return ipConfig.DomainNameConfig.ConfigurationServer;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv4Hostname {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // The IPv4 hostname stored on the IP config. Read-only here.
                if (ipConfig != null) {
                    return ipConfig.Hostname;
                } else {
                    return null;
                }
            }
        }

        public override ConfigMethod[] Ipv4HostnameConfigMethods {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // Returns the hostname ConfigMethod array, or null when the hostname config is
                // absent.
                if (ipConfig != null && ipConfig.HostnameConfig != null) {
                    return ipConfig.HostnameConfig.ConfigMethod;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv4HostnameConfigurationServer {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // Same guards as Ipv4HostnameConfigMethods, reading the configuration server
                // instead.
                if (ipConfig != null && ipConfig.HostnameConfig != null) {
                    return ipConfig.HostnameConfig.ConfigurationServer;
                }  else {
                    return null;
                }
            }
        }

        public override string Ipv4DhcpConfigurationServer {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // Reads DHCPServerIPAddress, the same field that Ipv4DHCPServerIPAddress returns,
                // so both properties always give the same value.
                if (ipConfig != null && ipConfig.DHCPConfig != null) {
                    return ipConfig.DHCPConfig.DHCPServerIPAddress;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv4IPConfigMethod {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                if (ipConfig != null) {
                    // The method is kept as a plain string with no enum or Specified flag, and it
                    // is returned as stored.
                    return ipConfig.IPConfigMethod;
                } else {
                    return null;
                }
            }
            set {
                IPConfig2 ipConfig = GetSettableIpv4IPConfig2();

                // Stored as given. No check is made against any list of accepted method strings.
                ipConfig.IPConfigMethod = value;
            }
        }//get-set

        public override string Ipv4SubnetMask {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                if (ipConfig != null) {
                    // Returns the subnet mask of the first IPv4 IP config, or null when the chain
                    // is incomplete.
                    return ipConfig.SubnetMask;
                } else {
                    return null;
                }
            }
            set {
                IPConfig2 ipConfig = GetSettableIpv4IPConfig2();

                // Writes to the same first IPv4 IP config, building the chain when needed.
                ipConfig.SubnetMask = value;
            }
        }

        public override string Ipv4WINSServer {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // The extra null test does not change the result: a null WINSServerName and a
                // missing IP config both give null.
                if (ipConfig != null && ipConfig.WINSServerName != null) {
                    return ipConfig.WINSServerName;
                } else {
                    return null;
                }
            }
            set {
                IPConfig2 ipConfig = GetSettableIpv4IPConfig2();

                // GetSettableIpv4IPConfig2 always returns an IP config, so the value is always
                // written.
                if (ipConfig != null) {
                    ipConfig.WINSServerName = value;
                }
            }
        }

        public override ConfigMethod[] Ipv4WINSServerConfigMethods {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // The WINS config block is optional, so it is checked before its ConfigMethod
                // array is returned.
                if (ipConfig != null && ipConfig.WINSServerConfig != null) {
                    return ipConfig.WINSServerConfig.ConfigMethod;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv4WINSServerConfigurationServer {
            get {
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                // Same guards as Ipv4WINSServerConfigMethods, reading the configuration server
                // instead.
                if (ipConfig != null && ipConfig.WINSServerConfig != null) {
                    return ipConfig.WINSServerConfig.ConfigurationServer;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv4Address {
            get {
                // Returns the address of the first IPv4 IP config only. Any further IPv4 IP
                // configs are not read.
                IPConfig2 ipConfig = GetIpv4IPConfig2();

                if (ipConfig != null) {
                    return ipConfig.IPAddress;
                } else {
                    return null;
                }
            }
            set {
                IPConfig2 ipConfig = GetSettableIpv4IPConfig2();

                // Overwrites the first IPv4 IP config's address. It never appends a second IP
                // config.
                ipConfig.IPAddress = value;
            }
        }

        // IOAdaptorConfig2
        public override bool Ipv4Enabled {
            get {
                // The IPv4 on/off switch lives on the ethernet adaptor entry, not on the IPv4
                // version entry, and follows the usual Specified rule.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.IPv4Specified
                            && (networkIOAdaptorConfig.IPv4 == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

                if (value) {
                    networkIOAdaptorConfig.IPv4 = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.IPv4 = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                // Marks IPv4 as present so that Ipv4Enabled reads the new value.
                networkIOAdaptorConfig.IPv4Specified = true;
            }
        }

        // IPVersionConfig
        public override int Ipv6NumIpAddresses {
            get {
                // Counts the entries in the IPv6 entry's IPConfig array. For example, an entry
                // holding a stateless and a stateful config gives 2, and a missing entry or array
                // gives 0.
                IPVersionConfig2 ipv6config = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6);

                if (ipv6config != null && ipv6config.IPConfig != null) {
                    return ipv6config.IPConfig.Length;
                } else {
                    return 0;
                }
            }
        }

        public override bool Ipv6NetworkStatusSupported {
            get {
                IPVersionConfig2 ipv6config = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6);

                if (ipv6config != null) {
                    // Returns the IPv6 entry's NetworkStatusSpecified flag, or false when there is
                    // no IPv6 entry.
                    return ipv6config.NetworkStatusSpecified;
                } else {
                    return false;
                }
            }
        }

        public override NetworkStatus Ipv6NetworkStatus {
            get {
                IPVersionConfig2 ipv6config = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6);

                // Like Ipv4NetworkStatus, this returns the stored status without checking the
                // Specified flag.
                if (ipv6config != null) {
                    return ipv6config.NetworkStatus;
                } else {
                    throw new System.NotSupportedException("Ipv6NetworkStatus not supported by this device.");
                }
            }
        }

        public override string Ipv6PreferredHostName {
            get {
                IPVersionConfig2 ipv6config = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6);

                if (ipv6config != null) {
                    // Reads the preferred hostname stored on the IPv6 version entry itself, not on
                    // one of its IP configs.
                    return ipv6config.PreferredHostname;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv6PreferredIpAddress {
            get {
                IPVersionConfig2 ipv6config
                    = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6);

                if (ipv6config != null) {
                    // Reads the preferred address from the version entry, not from any individual
                    // IP config.
                    return ipv6config.PreferredIPAddress;
                } else {
                    return null;
                }
            }
        }

        public override string Ipv6DomainName {
            get {
                IPVersionConfig2 ipv6config
                    = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6);

                // Scans the IPv6 IP configs in array order and returns the first non-null
                // DomainName. Entries with no domain name are skipped.
                if (ipv6config != null) {
                    if (ipv6config.IPConfig != null) {
                        foreach (IPConfig2 ipConfig in ipv6config.IPConfig) {
                            if (ipConfig.DomainName != null) {
                                return ipConfig.DomainName;
                            }
                        }
                    }
                }

                return null;
            }
            set {
                // Writes only to the first IPv6 IP config, creating the chain when needed. If
                // entry 0 has no name and entry 1 holds one, setting a non-null value makes the
                // getter return the new one, while setting null leaves entry 1's name visible.
                IPConfig2 gipConfig = GetSettableIPConfig2(
                    Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6, false);

                if (gipConfig != null) {
                    gipConfig.DomainName = value;
                }
            }
        }

        /// <summary>
        /// Scans the IPv4 version entry, despite the variable's name, and returns true as soon as
        /// any of its IP configs has a domain name.
        /// </summary>
        public override bool DomainNameSupported {
            get {
                IPVersionConfig2 ipv6config
                    = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv4);

                if (ipv6config != null && ipv6config.IPConfig != null) {
                    foreach (IPConfig2 ipConfig in ipv6config.IPConfig) {
                        if (ipConfig.DomainName != null) {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        public override bool Ipv6DomainNameSupported {
             get {
                 // Same scan as DomainNameSupported, applied to the IPv6 version entry. It is true
                 // exactly when Ipv6DomainName would return a non-null value.
                 IPVersionConfig2 ipv6config
                     = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6);

                 if (ipv6config != null) {
                    if (ipv6config.IPConfig != null) {
                        foreach (IPConfig2 ipConfig in ipv6config.IPConfig) {
                            if (ipConfig.DomainName != null) {
                                return true;
                            }
                        }
                    }
                 }

                 return false;
             }
        }

        public override ConfigMethod Ipv6DomainNameConfigBy {
            get {
                IPVersionConfig2 ipv6config
                    = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6);

                if (ipv6config != null) {
                    if (ipv6config.IPConfig != null) {
                        foreach (IPConfig2 ipConfig in ipv6config.IPConfig) {
                            if (ipConfig.DomainName != null) {
                                // Uses the first IP config that has a domain name, which is the
                                // same one Ipv6DomainName returns. That entry's DomainNameConfig
                                // and the element at index 0 of its ConfigMethod array are read
                                // directly, so both are expected to be present.
                                return ipConfig.DomainNameConfig.ConfigMethod[0];
                            }
                        }
                    }
                }

                throw new System.NotSupportedException("Ipv6DomainNameConfigBy not supported by this device.");
            }
            set {
                // Targets the first IPv6 IP config, which may differ from the entry the getter
                // picks when that first entry has no domain name.
                IPConfig2 gipConfig = GetSettableIPConfig2(
                    Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6, false);

                if (gipConfig != null) {
                    // A one-element ConfigMethod array is created only together with a new
                    // DomainNameConfig. When the config already exists, its existing array's first
                    // slot is overwritten.
                    if (gipConfig.DomainNameConfig == null) {
                        gipConfig.DomainNameConfig = new DomainNameConfig();
                        gipConfig.DomainNameConfig.ConfigMethod = new ConfigMethod[1];
                    }

                    gipConfig.DomainNameConfig.ConfigMethod[0] = value;
                }
            }
        }

        public override bool Ipv6Enabled {
            get {
                // The IPv6 switch, on the ethernet adaptor, with the same Specified-and-enabled
                // rule as IPv4.
                IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();
                if (networkIOAdaptorConfig != null) {
                    if (networkIOAdaptorConfig.IPv6Specified
                            && (networkIOAdaptorConfig.IPv6 == Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled)) {
                        return true;
                    }
                }

                return false;
            }
            set {
                IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();
                if (value) {
                    networkIOAdaptorConfig.IPv6 = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.enabled;
                } else {
                    networkIOAdaptorConfig.IPv6 = Com.HP.HPXML.DD.LEDMObjects.IOConfig.EnableDisable.disabled;
                }
                // Marks IPv6 as present so that Ipv6Enabled reads the new value.
                networkIOAdaptorConfig.IPv6Specified = true;
            }
        }

        ///////// Data structure for configuring the two
        ///////// sets of IPv6 address (stateless and stateful) is found here
        public IPConfig2[] GetIpv6IPConfigList2() {
            // Returns the IPv6 entry's IPConfig array, or null when the entry is missing. This
            // gives callers every IPv6 IP config, where the getters above read only the first one
            // or the first with a domain name.
            IPVersionConfig2 ipv6config
                = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv6);

            if (ipv6config != null) {
                return ipv6config.IPConfig;
            } else {
                return null;
            }
        }
    

        ///////////////////////////////////////////
        // PROTECTED GETTERS AND SETTERS
        ///////////////////////////////////////////

        // IPConfig2 (IPv4)
        private IPConfig2 GetSettableIpv4IPConfig2() {
            // Fixed to IPv4 with makeNew false, so repeated calls keep returning the same first
            // IPv4 IP config rather than appending new ones.
            return GetSettableIPConfig2(
                Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv4, false);
        }

        protected IPConfig2 GetIpv4IPConfig2() {
            IPVersionConfig2 ipConfig
                = GetIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport.ipv4);

            // Only the element at index 0 is considered. If that slot is null, the result is null
            // even when later IPv4 IP configs exist.
            if (ipConfig != null && ipConfig.IPConfig != null && ipConfig.IPConfig[0] != null) {
                return ipConfig.IPConfig[0];
            } else {
                return null;
            }
        }

        // IPVersionConfig2
        protected IPVersionConfig2 GetIPVersionConfig2(
                Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport ipVersion) {

            // Returns the first entry whose IPVersionSupport matches. If two entries share a
            // version, the later one is never reached.
            NetworkAdaptorConfig2 networkAdaptorConfig
                = GetNetworkAdaptorConfig2();

            if (networkAdaptorConfig != null
                    && networkAdaptorConfig.IPVersionConfig != null) {
                foreach (IPVersionConfig2 ipVersionConfig
                        in networkAdaptorConfig.IPVersionConfig) {
                    if (ipVersionConfig.IPVersionSupport == ipVersion) {
                        return ipVersionConfig;
                    }
                }
            }

            return null;
        }

        // NetworkStatistics
        private NetworkStatistics GetNetworkStatistics2() {
            // The statistics block hangs directly off the ethernet adaptor entry, so it is null
            // whenever that adaptor is missing.
            IOAdaptorConfig2 networkIOAdaptorConfig = GetNetworkIOConfigAdaptor2();

            if (networkIOAdaptorConfig != null) {
                return networkIOAdaptorConfig.NetworkStatistics;
            } else {
                return null;
            }
        }

        // NetworkAdaptorConfig
        protected NetworkAdaptorConfig2 GetNetworkAdaptorConfig2() {
            // Every network-level getter goes through here. It returns null when there is no
            // ethernet adaptor or when that adaptor has no network config.
            IOAdaptorConfig2
                networkIOAdaptorConfig
                    = GetNetworkIOConfigAdaptor2();

            if (networkIOAdaptorConfig != null) {
                return networkIOAdaptorConfig.NetworkAdaptorConfig;
            } else {
                return null;
            }
        }

        // IOAdaptorConfig2
        protected IOAdaptorConfig2 GetNetworkIOConfigAdaptor2() {
            // Returns null when the adaptor array itself is absent, and the tree is never modified
            // here.
            if (this._ioTreeObj.IOAdaptorConfig2 == null) {
                return null;
            }

            foreach (IOAdaptorConfig2 ioCfg in this._ioTreeObj.IOAdaptorConfig2) {
                // Entries with no port type are skipped. GetSettableIoAdaptor2 instead labels them
                // "ethernet", so an untyped adaptor is invisible to getters until a setter has
                // run.
                if (ioCfg.DeviceConnectivityPortType != null) {
                    // string.Equals is ordinal and case-sensitive, so a port type of "Ethernet"
                    // does not match and the lookup continues to the next entry.
                    if (ioCfg.DeviceConnectivityPortType.Equals("ethernet")) {
                        return ioCfg;
                    }
                }
            }

            return null;
        }

        // ApplicationConfig
        private ApplicationConfig2 GetApplicationConfig(
                ApplicationSupport app) {

            // Searches only the ethernet adaptor's application entries and returns the first one
            // whose ApplicationSupport matches.
            IOAdaptorConfig2
                networkIOAdaptorConfig
                    = GetNetworkIOConfigAdaptor2();

            if (networkIOAdaptorConfig != null
                    && networkIOAdaptorConfig.ApplicationConfig != null) {
                foreach (ApplicationConfig2 appCfg
                        in networkIOAdaptorConfig.ApplicationConfig) {
                    if (appCfg.ApplicationSupport == app) {
                        return appCfg;
                    }
                }
            }

            return null;
        }


        ///////////////////////////////////////////
        // Protected Setters
        ///////////////////////////////////////////

        // SNMPConfig
        private SNMPConfig GetSettableSnmpConfig() {
            // Finds or adds the SNMP application entry, then gives it an empty SNMPConfig if it
            // has none. The result is never null.
            ApplicationConfig2 snmpConfig = GetSettableApplicationConfig(ApplicationSupport.SNMP);

            if (snmpConfig.SNMPConfig == null) {
                snmpConfig.SNMPConfig = new SNMPConfig();
            }

            return snmpConfig.SNMPConfig;
        }

        // ApplicationConfig2
        private ApplicationConfig2 GetSettableApplicationConfig(ApplicationSupport appSupport) {
            // Every path first ensures there is an ethernet adaptor, then finds the entry for
            // appSupport or adds one. The method never returns null.
            IOAdaptorConfig2 networkIOAdaptorConfig = GetSettableIoAdaptor2();

            if (networkIOAdaptorConfig.ApplicationConfig == null) {
                // When no application array exists, a one-element array is created, holding only
                // the requested application.
                networkIOAdaptorConfig.ApplicationConfig = new ApplicationConfig2[1];
                networkIOAdaptorConfig.ApplicationConfig[0] = new ApplicationConfig2();
                networkIOAdaptorConfig.ApplicationConfig[0].ApplicationSupport = appSupport;
                return networkIOAdaptorConfig.ApplicationConfig[0];
            } else {
                foreach (ApplicationConfig2 appConfig in networkIOAdaptorConfig.ApplicationConfig) {
                    // The first entry for this application is reused, so repeated sets for the
                    // same application do not add duplicates.
                    if (appConfig.ApplicationSupport == appSupport) {
                        return appConfig;
                    }
                }

                // Not found, add a new one
                ApplicationConfig2[] oldAppConfigList = new ApplicationConfig2[networkIOAdaptorConfig.ApplicationConfig.Length];

                // The array is grown by copying into a buffer and then into a new array one slot
                // longer. For example, entries for SNMP and Bonjour plus a new request give length
                // 3, with the new entry at index 2.
                Array.Copy(networkIOAdaptorConfig.ApplicationConfig, oldAppConfigList, networkIOAdaptorConfig.ApplicationConfig.Length);
                networkIOAdaptorConfig.ApplicationConfig
                    = new ApplicationConfig2[networkIOAdaptorConfig.ApplicationConfig.Length + 1];
                Array.Copy(oldAppConfigList, networkIOAdaptorConfig.ApplicationConfig, oldAppConfigList.Length);
                // Only ApplicationSupport is filled in. All other fields of the new entry stay at
                // their defaults until the caller sets them.
                networkIOAdaptorConfig.ApplicationConfig[networkIOAdaptorConfig.ApplicationConfig.Length - 1] = new ApplicationConfig2();
                networkIOAdaptorConfig.ApplicationConfig[networkIOAdaptorConfig.ApplicationConfig.Length - 1].ApplicationSupport = appSupport;
                return networkIOAdaptorConfig.ApplicationConfig[networkIOAdaptorConfig.ApplicationConfig.Length - 1];
            }
        }

        // IOAdaptorConfig2
        protected IOAdaptorConfig2 GetSettableIoAdaptor2() {

            // An absent adaptor array becomes a one-element array holding a new entry marked
            // "ethernet", which is then returned.
            if (this._ioTreeObj.IOAdaptorConfig2 == null) {
                this._ioTreeObj.IOAdaptorConfig2 = new IOAdaptorConfig2[1];
                this._ioTreeObj.IOAdaptorConfig2[0] = new IOAdaptorConfig2();
                this._ioTreeObj.IOAdaptorConfig2[0].DeviceConnectivityPortType = "ethernet";
                return this._ioTreeObj.IOAdaptorConfig2[0];
            }

            foreach (IOAdaptorConfig2 ioCfg in this._ioTreeObj.IOAdaptorConfig2) {
                // Any untyped adaptor reached before a match is relabelled "ethernet", and the
                // first such entry is returned. With entries [untyped A, "ethernet" B], A is
                // relabelled and returned, and B is left untouched.
                if (ioCfg.DeviceConnectivityPortType == null) {
                    ioCfg.DeviceConnectivityPortType = "ethernet";
                }

                if (ioCfg.DeviceConnectivityPortType.Equals("ethernet")) {
                    return ioCfg;
                }
            }

            // Not found, add a new one
            IOAdaptorConfig2[] oldList = new IOAdaptorConfig2[this._ioTreeObj.IOAdaptorConfig2.Length];
            // When no ethernet entry exists, the array grows by one. Existing entries keep their
            // positions and the new ethernet adaptor goes last.
            Array.Copy(this._ioTreeObj.IOAdaptorConfig2, oldList, this._ioTreeObj.IOAdaptorConfig2.Length);
            this._ioTreeObj.IOAdaptorConfig2
                = new IOAdaptorConfig2[this._ioTreeObj.IOAdaptorConfig2.Length + 1];
            Array.Copy(oldList, this._ioTreeObj.IOAdaptorConfig2, oldList.Length);
            this._ioTreeObj.IOAdaptorConfig2[this._ioTreeObj.IOAdaptorConfig2.Length - 1] = new IOAdaptorConfig2();
            this._ioTreeObj.IOAdaptorConfig2[this._ioTreeObj.IOAdaptorConfig2.Length - 1].DeviceConnectivityPortType = "ethernet";
            return this._ioTreeObj.IOAdaptorConfig2[this._ioTreeObj.IOAdaptorConfig2.Length - 1];
        }

        // NetworkAdaptorConfig2
        private NetworkAdaptorConfig2 GetSettableNetworkAdaptorConfig2() {

            // Builds the chain down to the ethernet adaptor, then adds an empty network config if
            // the adaptor has none. Never returns null.
            IOAdaptorConfig2 networkIOAdaptorConfig
                = GetSettableIoAdaptor2();

            if (networkIOAdaptorConfig.NetworkAdaptorConfig == null) {
                networkIOAdaptorConfig.NetworkAdaptorConfig
                    = new NetworkAdaptorConfig2();
            }

            return networkIOAdaptorConfig.NetworkAdaptorConfig;
        }

        // IPVersionConfig2
        private IPVersionConfig2 GetSettableIPVersionConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport ipVersionSupport) {
            // The same find-or-append rule as the application entries, keyed by IP version. An
            // existing IPv4 or IPv6 entry is reused and a missing one is appended.
            NetworkAdaptorConfig2 networkAdaptorConfig
                = GetSettableNetworkAdaptorConfig2();

            if (networkAdaptorConfig.IPVersionConfig == null) {
                // When there is no version array, a one-element array is created, holding only the
                // requested version.
                networkAdaptorConfig.IPVersionConfig = new IPVersionConfig2[1];
                networkAdaptorConfig.IPVersionConfig[0] = new IPVersionConfig2();
                networkAdaptorConfig.IPVersionConfig[0].IPVersionSupport
                    = ipVersionSupport;
                return networkAdaptorConfig.IPVersionConfig[0];
            }

            foreach (IPVersionConfig2 ipConfig
                    in networkAdaptorConfig.IPVersionConfig) {
                if (ipConfig.IPVersionSupport == ipVersionSupport) {
                    return ipConfig;
                }
            }

            // Not found, add a new one
            IPVersionConfig2[] oldList
                = new IPVersionConfig2[networkAdaptorConfig.IPVersionConfig.Length];
            // Grows the array by one, keeping the existing entries in order. For example, an array
            // holding only IPv4 becomes IPv4 followed by a new IPv6 entry.
            Array.Copy(networkAdaptorConfig.IPVersionConfig, oldList,
                networkAdaptorConfig.IPVersionConfig.Length);

            networkAdaptorConfig.IPVersionConfig
                = new IPVersionConfig2[networkAdaptorConfig.IPVersionConfig.Length + 1];
            Array.Copy(oldList, networkAdaptorConfig.IPVersionConfig,
                oldList.Length);

            networkAdaptorConfig.IPVersionConfig[networkAdaptorConfig.IPVersionConfig.Length - 1]
                    = new IPVersionConfig2();
            networkAdaptorConfig.IPVersionConfig[networkAdaptorConfig.IPVersionConfig.Length - 1].IPVersionSupport
                = ipVersionSupport;
            return networkAdaptorConfig.IPVersionConfig[networkAdaptorConfig.IPVersionConfig.Length - 1];
        }

        // WINSServerConfig
        private WINSServerConfig GetSettableWINSServerConfig2() {
            // Each call replaces any WINSServerConfig on the first IPv4 IP config with a new,
            // empty object and returns it.
            IPConfig2 ipConfig = GetSettableIpv4IPConfig2();

            if (ipConfig != null) {
                ipConfig.WINSServerConfig = new WINSServerConfig();

                return ipConfig.WINSServerConfig;
            } else {
                return null;
            }
        }

        private IPConfig2 GetSettableIPConfig2(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionSupport ipVersionSupport, bool makeNew) {

            // Creates the version entry if needed, then picks an IP config under it. makeNew true
            // always appends a new one, while false reuses the first.
            IPVersionConfig2 ipVersionConfig = GetSettableIPVersionConfig2(ipVersionSupport);

            if (ipVersionConfig.IPConfig == null) {
                // When no IPConfig array exists, both modes create a one-element array and return
                // its new entry.
                ipVersionConfig.IPConfig = new IPConfig2[1];
                ipVersionConfig.IPConfig[0] = new IPConfig2();
                return ipVersionConfig.IPConfig[0];
            } else {
                if (makeNew) {
                    // With makeNew true, a new IP config is appended after the existing ones. For
                    // example, a length-1 array becomes length 2, and the new config is returned
                    // at index 1.
                    IPConfig2[] oldList = new IPConfig2[ipVersionConfig.IPConfig.Length];
                    Array.Copy(ipVersionConfig.IPConfig, oldList, ipVersionConfig.IPConfig.Length);
                    ipVersionConfig.IPConfig = new IPConfig2[ipVersionConfig.IPConfig.Length + 1];
                    Array.Copy(oldList, ipVersionConfig.IPConfig, oldList.Length);
                    ipVersionConfig.IPConfig[ipVersionConfig.IPConfig.Length - 1] = new IPConfig2();
                    return ipVersionConfig.IPConfig[ipVersionConfig.IPConfig.Length - 1];
                } else {
                    foreach (IPConfig2 ipConfig in ipVersionConfig.IPConfig) {
                        // Returns the first element on the first pass through the loop, so the
                        // append below is reached only when the array exists but has length 0.
                        return ipConfig;
                    }

                    // Not found, add a new one
                    IPConfig2[] oldList = new IPConfig2[ipVersionConfig.IPConfig.Length];
                    Array.Copy(ipVersionConfig.IPConfig, oldList, ipVersionConfig.IPConfig.Length);

                    // For an empty array, this builds a one-element array and returns the new
                    // entry.
                    ipVersionConfig.IPConfig = new IPConfig2[ipVersionConfig.IPConfig.Length + 1];
                    Array.Copy(oldList, ipVersionConfig.IPConfig, oldList.Length);

                    ipVersionConfig.IPConfig[ipVersionConfig.IPConfig.Length - 1] = new IPConfig2();
                    return ipVersionConfig.IPConfig[ipVersionConfig.IPConfig.Length - 1];
                }
            }
        }

        ///////////////////////////////////////////
        // DisconnectionTimeout
        ///////////////////////////////////////////
        private DisconnectionTimeout GetSettableDisconnectionTimeout() {
            // Builds the chain down to the ethernet adaptor and adds an empty DisconnectionTimeout
            // when there is none, so the DisconnectTimeout setter can write without checks.
            IOAdaptorConfig2 networkIOAdaptorConfig
                = GetSettableIoAdaptor2();

            if (networkIOAdaptorConfig.DisconnectionTimeout == null) {
                networkIOAdaptorConfig.DisconnectionTimeout
                    = new DisconnectionTimeout();
            }

            return networkIOAdaptorConfig.DisconnectionTimeout;
        }

    }
}
