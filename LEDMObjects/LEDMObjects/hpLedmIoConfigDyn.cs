using System;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.IOConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    ///  Object representation of etag tree 'http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1'.
    /// </summary>
    public class hpLedmIoConfigDyn : LowEndDataModel
    {
        /// <summary>
        /// Declared as IoConfigDynHelper1 but holds an IoConfigDynHelper2 when the V2 tree is
        /// chosen, so IoConfigDynHelper2 must stay assignable to IoConfigDynHelper1. It stays null
        /// after the parameterless constructor, when the discovery tree lacks this tree, and when
        /// the chosen version matches neither switch case. Every property and ExtractXmlData
        /// dereference it, so in those states they throw NullReferenceException.
        /// </summary>
        private IoConfigDynHelper1 _ioTreeObj;

        /// <summary>
        ///  Creates an uninitialized hpLedmIoConfigDyn object.
        /// </summary>
        public hpLedmIoConfigDyn():base()
        {
            // Supported starts true, and the data constructors clear it only when the discovery
            // tree lacks this tree. An object made with the parameterless constructor therefore
            // reports Supported true while having no helper.
            this.Supported = true;
            // Registers the namespace URIs this class understands. V1 and V2 are static readonly
            // fields, initialized before any instance constructor runs, so they are set here even
            // though they are declared at the end. They are listed in the same order as
            // SupportedTreeTypes, and a new version belongs at the same position in both arrays.
            RegisterVersions = new string[] { V1, V2 };
        }

        /// <summary>
        ///  Create a hpLedmIoConfigDyn object and populate its values based on content
        ///  returned from quering the device.  The user supplies the tree discover
        ///  information, that will allow helper to determine what tree versions are
        ///  supported.  Helper will update query to request what it supports.
        /// </summary>
        /// <param name="discoveryTree">hpLedmDiscoveryTree object associated with current device.</param>
        public hpLedmIoConfigDyn(hpLedmDiscoveryTree discoveryTree) : this()
        {
            // Null is reported as InvalidOperationException, not ArgumentNullException, and before
            // any other check. Code that catches by type has to catch this one.
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Does device support tree?  was it in the discovery tree?  If not then set supported flag to false.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
            }
            else
            {
                // DetermineBestTreeVersion leaves its choice in TreeTypeVersion. The test below
                // treats a null result as no version shared between SupportedTreeTypes and the
                // device.
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null)
                {
                    // Creates an empty tree object of the chosen type through its parameterless
                    // constructor. Nothing is parsed here, so the helper wraps an object holding
                    // only that type's defaults. Activator.CreateInstance throws if the type has
                    // no public parameterless constructor.
                    XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);
                    // V1 pairs with IOConfigDyn and V2 with IOConfigDyn2. The as casts give null
                    // instead of throwing when XmlTreeObject is of another type, so a mismatch
                    // surfaces inside the helper rather than here.
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _ioTreeObj = new IoConfigDynHelper1(XmlTreeObject as IOConfigDyn);
                            break;
                        case LEDMVersion.V2:
                            _ioTreeObj = new IoConfigDynHelper2(XmlTreeObject as IOConfigDyn2);
                            break;
                        // Any other version leaves _ioTreeObj null without an exception.
                        default:
                            break;
                    }
                }
                else
                {
                    // This differs from the unsupported case above: the device lists the tree, but
                    // no version this class knows could be chosen. Construction therefore fails
                    // instead of returning an object with Supported false.
                    throw new System.NotSupportedException("version of IOConfigDyn tree not supported");
                }
            }
        }

        /// <summary>
        ///  Create a hpLedmIoConfigDyn object based on xml content string passed in.  The
        ///  user supplies the tree discover information, that will allow helper to
        ///  determine what tree versions are supported.  Helper will update query to
        ///  request what it supports.
        /// </summary>
        /// <param name="body">String containing IOConfigDyn xml content</param>
        /// <param name="discoveryTree">hpLedmDiscoveryTree object associated with current device.</param>
        public hpLedmIoConfigDyn(string body, hpLedmDiscoveryTree discoveryTree) : this()
        {
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Does device support tree?  was it in the discovery tree?  If not then set supported flag to false.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
            }
            else
            {
                // The body is checked only after discovery confirms the tree. A null body on a
                // device without the tree does not throw; the object is returned with Supported
                // false instead.
                if (body == null)
                {
                    throw new System.InvalidOperationException("body parameter cannot be null");
                }
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // Encodes the string as UTF-8, with no byte order mark, and hands it to the
                    // same byte-based deserializer the byte[] constructor uses. ASCII characters
                    // take one byte each, so a 40-character ASCII body becomes 40 bytes, while a
                    // character such as 'é' becomes the two bytes 0xC3 0xA9.
                    byte[] bodyByte = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                    // XmlTreeObject must be set by this call, because the switch below hands it to
                    // the helper. Parse failures propagate from here before any helper is created.
                    DeserializeXmlIntoObject(bodyByte, TreeTypeVersion.TreeType);
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _ioTreeObj = new IoConfigDynHelper1(XmlTreeObject as IOConfigDyn);
                            break;
                        case LEDMVersion.V2:
                            _ioTreeObj = new IoConfigDynHelper2(XmlTreeObject as IOConfigDyn2);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    throw new System.NotSupportedException("version of IOConfigDyn tree not supported");
                }
            }
        }

        /// <summary>
        ///  Create a hpLedmIoConfigDyn object based on a byte array of xml content. The
        ///  user supplies the tree discover information, that will allow helper to
        ///  determine what tree versions are supported.  Helper will update query to
        ///  request what it supports.
        /// </summary>
        /// <param name="treeData">byte[] containing IOConfigDyn xml contents.</param>
        /// <param name="discoveryTree">hpLedmDiscoveryTree object associated with current device.</param>
        public hpLedmIoConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Does device support tree?  was it in the discovery tree?  If not then set supported flag to false.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
            }
            else
            {
                // Same ordering as the string constructor: a null treeData is accepted when the
                // device lacks the tree, and rejected only once the tree is known to exist.
                if (treeData == null)
                {
                    throw new System.InvalidOperationException("treeData parameter cannot be null");
                }
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // Same contract as in the string constructor: XmlTreeObject must be populated
                    // here before the switch wraps it.
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _ioTreeObj = new IoConfigDynHelper1(XmlTreeObject as IOConfigDyn);
                            break;
                        case LEDMVersion.V2:
                            _ioTreeObj = new IoConfigDynHelper2(XmlTreeObject as IOConfigDyn2);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    throw new System.NotSupportedException("version of IOConfigDyn tree not supported");
                }
            }
        }

        /// <summary>
        ///  This method will create an xml string and return it to the caller.
        /// </summary>
        /// <returns>string formatted for IOConfigDyn.</returns>
        public override string ExtractXmlData()
        {
            // This needs a helper, so it only works on an object built by a data constructor for a
            // supported tree. PrepareXmlData runs before SerializeObjectIntoXml so that whatever
            // it does to the tree object is part of the serialized output. Swapping the two calls
            // would serialize the tree without it.
            _ioTreeObj.PrepareXmlData();
            return SerializeObjectIntoXml();
        }

        #region properties

        /// <summary>
        /// Bool indicating if SNMP is enabled
        /// </summary>
        public bool SnmpEnabled
        {
            // Like every property in this region, this only forwards to the helper, so its
            // behavior on V1 and V2 trees is decided by the helper the constructor chose.
            get { return _ioTreeObj.SnmpEnabled; }
            set { _ioTreeObj.SnmpEnabled = value; }
        }

        /// <summary>
        /// The current major version of SNMP.
        /// Expected values: SNMPv1|SNMPv2c|SNMPv3
        /// </summary>
        public string SnmpVersion
        {
            get { return _ioTreeObj.SnmpVersion; }
        }

        /// <summary>
        /// Defines what combination of SNMP protocol versions are
        /// supported by an implementation.
        /// </summary>
        public AccessOption SnmpAccessOption
        {
            get { return _ioTreeObj.SnmpAccessOption; }
            set { _ioTreeObj.SnmpAccessOption = value; }
        }

        /// <summary>
        /// Defines the configuration method used to configure the SNMP Get Community name.
        /// Get and Set allowed.
        /// </summary>
        public CommunityNameConfig SnmpGetCommunityNameConfig
        {
            get { return _ioTreeObj.SnmpGetCommunityNameConfig; }
            set { _ioTreeObj.SnmpGetCommunityNameConfig = value; }
        }

        /// <summary>
        /// Defines the configuration method used to configure the SNMP Set Community name.
        /// </summary>
        public CommunityNameConfig SnmpSetCommunityNameConfig
        {
            get { return _ioTreeObj.SnmpSetCommunityNameConfig; }
        }

        /// <summary>
        /// The name or password that defines the community for read operations. If
        /// SnmpGetCommunityNameConfig is set to default, then a Get will return the default
        /// value used.
        /// </summary>
        public string SnmpGetCommunityName
        {
            get { return _ioTreeObj.SnmpGetCommunityName; }
            set { _ioTreeObj.SnmpGetCommunityName = value; }
        }

        /// <summary>
        /// The name or password that defines the community for write operations. If
        /// SnmpSetCommunityNameConfig is set to default, then a Get will return the default
        /// value used.
        /// </summary>
        public string SnmpSetCommunityName
        {
            get { return _ioTreeObj.SnmpSetCommunityName; }
            set { _ioTreeObj.SnmpSetCommunityName = value; }
        }

        /// <summary>
        /// String containing base name for the service.  Complete service name is of form:
        /// serviceName + "." + serviceType + "." + domain
        /// </summary>
        public string BonjourServiceName
        {
            get { return _ioTreeObj.BonjourServiceName; }
            set { _ioTreeObj.BonjourServiceName = value; }
        }

        /// <summary>
        /// String containing the Bonjour domain the serviceName will be registered in.
        /// </summary>
        public string BonjourDomainName
        {
            get { return _ioTreeObj.BonjourDomainName; }
        }

        /// <summary>
        /// True if this device is enabled for Bonjour SW.
        /// </summary>
        public bool BonjourEnabled
        {
            get { return _ioTreeObj.BonjourEnabled; }
            set { _ioTreeObj.BonjourEnabled = value; }
        }

        /// <summary>
        /// True if the device is enabled to receive IPv4 AutoIP settings.
        /// </summary>
        public bool Ipv4AutoIpEnabled
        {
            get { return _ioTreeObj.Ipv4AutoIpEnabled; }
            set { _ioTreeObj.Ipv4AutoIpEnabled = value; }
        }

        /// <summary>
        /// Bool value... True if the device is enabled to receive IPv4 BOOTP (Bootstrap
        /// Protocol) settings.
        /// /// </summary>
        public bool Ipv4BootpEnabled
        {
            get { return _ioTreeObj.Ipv4BootpEnabled; }
            set { _ioTreeObj.Ipv4BootpEnabled = value; }
        }

        /// <summary>
        /// True if the device is enabled to receive TCP/IPv4 DHCP settings.
        /// </summary>
        public bool Dhcpv4Enabled
        {
            get { return _ioTreeObj.Dhcpv4Enabled; }
            set { _ioTreeObj.Dhcpv4Enabled = value; }
        }

        /// <summary>
        /// Forwards to the helper like the other protocol flags, and needs a constructed helper the
        /// same way.
        /// </summary>
        public bool LlmnrEnabled
        {
            get { return _ioTreeObj.LlmnrEnabled; }
            set { _ioTreeObj.LlmnrEnabled = value; }
        }

        /// <summary>
        /// Bool value... True if the device is enabled to receive TCP/IPv6 DHCP settings.
        /// Supported in 2007 and newer products.  Earlier products will get false as a return
        /// value for this property.
        /// </summary>
        public bool Dhcpv6Enabled
        {
            get { return _ioTreeObj.Dhcpv6Enabled; }
            set { _ioTreeObj.Dhcpv6Enabled = value; }
        }

        /// <summary>
        /// Bool value... True if the device is enabled to communicate via LPD.
        /// </summary>
        public bool LpdEnabled
        {
            get { return _ioTreeObj.LpdEnabled; }
            set { _ioTreeObj.LpdEnabled = value; }
        }

        /// <summary>
        /// Bool value... True if the device is enabled to receive TCP/IPv4 SLP settings.
        /// </summary>
        public bool SlpEnabled
        {
            get { return _ioTreeObj.SlpEnabled; }
            set { _ioTreeObj.SlpEnabled = value; }
        }

        /// <summary>
        /// True if the device is enabled to for Peer Discovery using WS-Discovery.
        /// </summary>
        public bool WsDiscoveryEnabled
        {
            get { return _ioTreeObj.WsDiscoveryEnabled; }
            set { _ioTreeObj.WsDiscoveryEnabled = value; }
        }

        /// <summary>
        /// Contains an array of ApplicationSupport objects, each of which corresponds to a particular
        /// application type (http, printerPDLPortN, snmp, slp, etc.).
        /// </summary>
        public override ApplicationSupport[] EnabledApplications
        {
            get { return _ioTreeObj.EnabledApplications; }
            set { _ioTreeObj.EnabledApplications = value; }
        }

        /// <summary>
        /// Specifies whether the EnabledApplications property can be retrieved from the
        /// device.  The .ico file does not have a method of doing this, so this property
        /// will return false for such devices.
        /// </summary>
        public override bool DoGetEnabledApplicationsFromDevice
        {
            get { return _ioTreeObj.DoGetEnabledApplicationsFromDevice; }
        }

        /// <summary>
        /// Number of bad packets received.  If not supported
        /// from device property BadPacketsReceivedSupported will be false.
        /// </summary>
        public bool BadPacketsReceivedSupported
        {
            get { return _ioTreeObj.BadPacketsReceivedSupported; }
        }
        /// <summary>
        /// Read BadPacketsReceivedSupported first. When the device does not report this counter,
        /// the value returned still comes from the helper.
        /// </summary>
        public int BadPacketsReceived
        {
            get { return _ioTreeObj.BadPacketsReceived; }
        }

        /// <summary>
        /// Number of framing error received.  If not supported
        /// from device property FramingErrorsReceivedSupported will be false.
        /// </summary>
        public bool FramingErrorsReceivedSupported
        {
            get { return _ioTreeObj.FramingErrorsReceivedSupported; }
        }
        /// <summary>
        /// Read FramingErrorsReceivedSupported first. As with BadPacketsReceived, an unsupported
        /// counter still returns whatever the helper supplies.
        /// </summary>
        public int FramingErrorsReceived
        {
            get { return _ioTreeObj.FramingErrorsReceived; }
        }

        /// <summary>
        /// Number of total packets received.
        /// </summary>
        public int TotalPacketsReceived
        {
            get { return _ioTreeObj.TotalPacketsReceived; }
        }

        /// <summary>
        /// Number of total packets transmitted.
        /// </summary>
        public int TotalPacketsTransmitted
        {
            get { return _ioTreeObj.TotalPacketsTransmitted; }
        }

        /// <summary>
        /// Number of total packets unicasted received.
        /// </summary>
        public int TotalUnicastPacketsReceived
        {
            get { return _ioTreeObj.TotalUnicastPacketsReceived; }
        }

        /// <summary>
        /// Number of transmit collisions.
        /// </summary>
        public int TransmitCollisions
        {
            get { return _ioTreeObj.TransmitCollisions; }
        }

        /// <summary>
        /// Number of transmit late Collisions.
        /// </summary>
        public int TransmitLateCollisions
        {
            get { return _ioTreeObj.TransmitLateCollisions; }
        }

        /// <summary>
        /// Number of unsendable packets.
        /// </summary>
        public int UnsendablePackets
        {
            get { return _ioTreeObj.UnsendablePackets; }
        }

        /// <summary>
        /// Number of current hostnames.  If not supported
        /// from device property NumOfCurrentHostNamesSupported will be false.
        /// </summary>
        public bool NumOfCurrentHostNamesSupported
        {
            get { return _ioTreeObj.NumOfCurrentHostNamesSupported; }
        }

        /// <summary>
        /// Number of current hostnames.
        /// </summary>
        public int NumberOfCurrentHostnames
        {
            get { return _ioTreeObj.NumberOfCurrentHostnames; }
        }

        /// <summary>
        /// Specifies whether the optional SpeedDuplexNegotiationMode property is supported
        /// by the device.
        /// </summary>
        public bool SpeedDuplexNegotiationModeSupported
        {
            get { return _ioTreeObj.SpeedDuplexNegotiationModeSupported; }
        }

        /// <summary>
        /// Gets/Sets the Speed &amp; Duplex Settings for the device Ethernet/LAN interface.
        /// </summary>
        public PortConfiguration SpeedDuplexNegotiationMode
        {
            get { return _ioTreeObj.SpeedDuplexNegotiationMode; }
            set { _ioTreeObj.SpeedDuplexNegotiationMode = value; }
        }

        /// <summary>
        /// Specifies whether the optional DisconnectTimeout property is supported by the
        /// device.
        /// </summary>
        public bool DisconnectTimeoutSupported
        {
            get { return _ioTreeObj.DisconnectTimeoutSupported; }
        }

        /// <summary>
        /// Gets/Sets the Disconnect Timeout (in seconds) between the device and
        /// network, measured from the last transmit/receive packet operation. When this
        /// limit is reached, the device will sever the connection and will release the
        /// network resources. If the network uses short-lived addresses, the device should
        /// also release the addresses. The value 0 indicates to disable this timeout.
        /// </summary>
        public int DisconnectTimeout
        {
            // Seconds since the last packet sent or received, where 0 disables the timeout. For
            // example, 300 drops the connection five minutes after the last packet. Check
            // DisconnectTimeoutSupported before relying on it.
            get { return _ioTreeObj.DisconnectTimeout; }
            set { _ioTreeObj.DisconnectTimeout = value; }
        }

        /// <summary>
        /// Specifies whether the optional AutomaticCrossOverMode property is supported by
        /// the device.
        /// </summary>
        public bool AutomaticCrossOverModeSupported
        {
            get { return _ioTreeObj.AutomaticCrossOverModeSupported; }
        }

        /// <summary>
        /// Gets/Sets Enable/Disable state of Crossover Selection feature.
        /// </summary>
        public EnableDisable AutomaticCrossOverMode
        {
            get { return _ioTreeObj.AutomaticCrossOverMode; }
            set { _ioTreeObj.AutomaticCrossOverMode = value; }
        }

        /// <summary>
        /// The factory hostname for the device. I.E. HP_LaserJet_51B4CF. Typically this is
        /// the same as the LowerModelName.  It does not exist until a network interface
        /// card is installed.
        /// </summary>
        public string DefaultHostname
        {
            get { return _ioTreeObj.DefaultHostname; }
            set { _ioTreeObj.DefaultHostname = value; }
        }

        /// <summary>
        /// Contains the hostname currently used to respond to network requests.
        /// </summary>
        public string CurrentHostname
        {
            get { return _ioTreeObj.CurrentHostname; }
            set { _ioTreeObj.CurrentHostname = value; }
        }
        /// <summary>
        /// Specifies whether the optional CurrentHostnameConfigByMethod property is
        /// supported by the device.
        /// </summary>
        public bool CurrentHostnameConfigByMethodSupported
        {
            get { return _ioTreeObj.CurrentHostnameConfigByMethodSupported; }
        }

        /// <summary>
        /// Contains the ConfigMethod which was used to set the CurrentHostname.
        /// </summary>
        public ConfigMethod CurrentHostnameConfigByMethod
        {
            get { return _ioTreeObj.CurrentHostnameConfigByMethod; }
        }

        /// <summary>
        /// The domain name handed to this device through the DHCP lease, equivalent to string
        /// supplied by the system administrator. Available for information purposes only.
        /// This property is only valid when using IPv4.  IPv6 is not supported through either
        /// HTTP or SNMP
        /// </summary>
        public string BOOTP_DHCPv4SuppliedDomainName
        {
            get { return _ioTreeObj.BOOTP_DHCPv4SuppliedDomainName; }
        }

        /// <summary>
        ///  The hostname is not a property of the DHCP lease. It is
        ///  provided to the server as a property of this device, and is intended to be used by the
        ///  server to update the DDNS on the DNS server. Note that DCHP lease negotiation occurs
        ///  before this value is determined, so that the lease must be in process before this value can
        ///  be got to the server. This field gives the value that a server is intended to place in the
        ///  DDNS, RFC 2136. This property is only valid when using IPv4.  IPv6 is not supported
        ///  through either HTTP or SNMP.
        /// </summary>
        public string BOOTP_DHCPv4SuppliedHostname
        {
            get { return _ioTreeObj.BOOTP_DHCPv4SuppliedHostname; }
        }

        /// <summary>
        /// The domain name handed to this device through the DHCP lease, equivelant
        /// to string supplied by the system administrator. Available for information
        /// purposes only.
        /// </summary>
        public string DHCPv6SuppliedDomainName
        {
            get { return _ioTreeObj.DHCPv6SuppliedDomainName; }
        }

        /// <summary>
        /// The hostname is not a property of the DHCP lease. It is
        /// provided to the server as a property of this device, and is intended to be used by the
        /// server to update the DDNS on the DNS server. Note that DCHP lease negotiation occurs
        /// before this value is determined, so that the lease must be in process before this value can be
        /// got to the server. This field gives the value that a server is intended to place in the DDNS,
        /// RFC 2136.
        /// </summary>
        public string DHCPv6SuppliedHostname
        {
            get { return _ioTreeObj.DHCPv6SuppliedHostname; }
        }

        /// <summary>
        /// Specifies whether the optional PrefferedHostnamePriority property is supported
        /// by the device.
        /// </summary>
        public bool PreferredHostnamePrioritySupported
        {
            get { return _ioTreeObj.PreferredHostnamePrioritySupported; }
        }

        /// <summary>
        /// Get/Set Defines which hostname format is returned when more than one hostname
        /// source is available.
        /// </summary>
        public ConfigMethod PreferredHostnamePriority
        {
            get { return _ioTreeObj.PreferredHostnamePriority; }
            set { _ioTreeObj.PreferredHostnamePriority = value; }
        }

        /// <summary>
        /// Specifies whether the LinkNegotiation property is supported.
        /// </summary>
        public bool LinkNegotiationSupported
        {
            get { return _ioTreeObj.LinkNegotiationSupported; }
        }

        /// <summary>
        /// get Property for the LinkNegotiation parameters.
        /// </summary>
        public LinkNegotiation LinkNegotiation
        {
            get { return _ioTreeObj.LinkNegotiation; }
        }

        /// <summary>
        /// contains the preferred hostname for the device, storing this value does not apply
        /// it, only saves it for future use. Applying this value requires that the
        /// putDevice command be used.
        /// </summary>
        public string PreferredHostname
        {
            get { return _ioTreeObj.PreferredHostname; }
            set { _ioTreeObj.PreferredHostname = value; }
        }

        /// <summary>
        /// Contains the Ethernet/802.3 MAC Address i.e. 0:1B:78:51:B4:CF.
        /// </summary>
        public string HardwareAddress
        {
            get { return _ioTreeObj.HardwareAddress; }
        }

        /// <summary>
        /// Array of IPVersionConfig2 objects (for IoConfigDYn2)
        /// </summary>
        public IPVersionConfig2[] IpVersionSupport2
        {
            get
            {
                // Returns null for any version other than V2 instead of throwing, unlike
                // GetIpv6IPConfigList2. The cast is valid because the constructors store an
                // IoConfigDynHelper2 exactly when the chosen version is V2, so it relies on
                // Version agreeing with TreeTypeVersion.Version.
                if( Version == LEDMVersion.V2)
                {
                    return ((IoConfigDynHelper2)_ioTreeObj).IpVersionSupport2;
                }
                return null;
            }
        }

        /// <summary>
        /// Array of IPVersionConfig objects containing all network protocols supported by
        /// device. Each IPVersionConfig object contains info about:
        ///       - the protocol type
        ///       - whether it is enabled
        ///       - array of IPConfig objects containing info regarding specific IP Connections
        ///         including:
        ///           1)  Operational state of the connection
        ///           2)  Method by which the IP Config parameters were configured
        ///           3)  Zeroconf status. For IPv4, zeroconf refers to AutoIP.
        ///           4)  Array of IPAddressData objects containing info about IP specific addresses
        ///               of the IPConfig object. Each IPAddressData object contains information
        ///               about an IP address, including:
        ///                   - IP Address
        ///                   - subnet mask
        ///                   - network status of the individual IP address
        ///                   - expiration time of the address lease
        ///                   - expiration time of the lease
        ///                   - MAC address
        /// </summary>
        public IPVersionConfig1[] IpVersionSupport
        {
            get { return _ioTreeObj.IpVersionSupport; }
        }

        /// <summary>
        /// get/Set an array of IPVersionSupport objects indicating which Network Protocols
        /// are Enabled/Disabled.
        /// </summary>
        public override IPVersionSupport[] EnabledIPVersions
        {
            get { return _ioTreeObj.EnabledIPVersions; }
            set { _ioTreeObj.EnabledIPVersions = value; }
        }

        /// <summary>
        /// Specifies whether the EnabledIpVersions property can be retrieved from the
        /// device.  The .ico file does not have a method of doing this, so this property
        /// will return false for such devices.
        /// </summary>
        /// 
        public override bool DoGetEnabledIpVersionsFromDevice
        {
            get { return _ioTreeObj.DoGetEnabledIpVersionsFromDevice; }
        }

        //---------------------- Ipv4 Properties ---------------------------
        /// <summary>
        /// Specifies whether the IPv4NetworkStatus property is supported
        /// </summary>
        public bool Ipv4NetworkStatusSupported
        {
            get { return _ioTreeObj.Ipv4NetworkStatusSupported; }
        }

        /// <summary>
        /// Contains the network status for the IPv4 address corresponding to the AddressIndex
        /// argument.  Use the Ipv4NetworkStatusSupported property to determine if the device
        /// supports this optional property.
        /// </summary>
        public NetworkStatus Ipv4NetworkStatus
        {
            get { return _ioTreeObj.Ipv4NetworkStatus; }
        }

        /// <summary>
        /// Time left on the IP address lease as reported by the DHCP server for IPv4 or AutoIP/LinkLocal.
        /// </summary>
        public AddressExpirationLeaseTime Ipv4AddressExpirationLeaseTime
        {
            get { return _ioTreeObj.Ipv4AddressExpirationLeaseTime; }
        }

        /// <summary>
        /// Defines the default gateway set for TCP/IP V4.
        /// </summary>
        public string Ipv4DefaultGateway
        {
            get { return _ioTreeObj.Ipv4DefaultGateway; }
            set { _ioTreeObj.Ipv4DefaultGateway = value; }
        }

        /// <summary>
        /// Time left on IPv4 DHCP lease. While a host continues to use an IP address, the host
        /// must request renewal of parameters from the Server. If renewal is not possible, the
        /// device must immediately begin the discovery process to locate a new server and
        /// negotiate an IP address.
        /// </summary>
        public DHCPLeaseLifeTime Ipv4DHCPLeaseLifeTime
        {
            get { return _ioTreeObj.Ipv4DHCPLeaseLifeTime; }
        }

        /// <summary>
        /// The servers reported by the BOOTP or DHCP for IPv4. This field can return more
        /// than one server, four servers maximum as reported by the DHCP and BOOTP when the
        /// appropriate protocol is enabled. The servers are separated with a comma character.
        /// </summary>
        public string Ipv4DHCPServerIPAddress
        {
            get { return _ioTreeObj.Ipv4DHCPServerIPAddress; }
        }

        /// <summary>
        /// Gets/Sets the domain name for Ipv4.
        /// </summary>
        public string Ipv4DomainName
        {
            get { return _ioTreeObj.Ipv4DomainName; }
            set { _ioTreeObj.Ipv4DomainName = value; }
        }

        /// <summary>
        /// An array of ConfigMethod (enum) for Ipv4 domain name configuration.
        /// </summary>
        public ConfigMethod[] Ipv4DomainNameConfigMethods
        {
            get { return _ioTreeObj.Ipv4DomainNameConfigMethods; }

        }

        /// <summary>
        /// A string containing the list of name or IP addresses for all domain name servers.
        /// </summary>
        public string Ipv4DomainNameConfigurationServer
        {
            get { return _ioTreeObj.Ipv4DomainNameConfigurationServer; }
        }

        /// <summary>
        /// The hostname for Ipv4.
        /// </summary>
        public string Ipv4Hostname
        {
            get { return _ioTreeObj.Ipv4Hostname; }
        }

        /// <summary>
        /// An array of ConfigMethod (enum) for Ipv4 hostname configuration.
        /// </summary>
        public ConfigMethod[] Ipv4HostnameConfigMethods
        {
            get { return _ioTreeObj.Ipv4HostnameConfigMethods; }
        }

        /// <summary>
        /// A string containing the comma separated list of name or IP addresses for all Hostname servers.
        /// </summary>
        public string Ipv4HostnameConfigurationServer
        {
            get { return _ioTreeObj.Ipv4HostnameConfigurationServer; }
        }

        /// <summary>
        /// A string containing the comma separated list of Server IP addresses in response to
        /// a DHCP request for IPv4.
        /// </summary>
        public string Ipv4DhcpConfigurationServer
        {
            get { return _ioTreeObj.Ipv4DhcpConfigurationServer; }
        }

        /// <summary>
        /// The IPv4 address. This value goes to the network interface. If
        /// this setting is incorrect, then all future communications with
        /// this device will fail until the unit is reset to factory defaults
        /// via the control panel and the psuedo-static IP addressing
        /// procedure is done again.
        /// </summary>
        public string Ipv4Address
        {
            get { return _ioTreeObj.Ipv4Address; }
            set { _ioTreeObj.Ipv4Address = value; }
        }

        /// <summary>
        /// Indicates the method PSU uses to retrieve its IPv4 address.
        /// </summary>
        public string Ipv4IPConfigMethod
        {
            get { return _ioTreeObj.Ipv4IPConfigMethod; }
            set { _ioTreeObj.Ipv4IPConfigMethod = value; }
        }

        /// <summary>
        /// The subnet mask used by the IPv4 address for determining devices.
        /// </summary>
        public string Ipv4SubnetMask
        {
            get { return _ioTreeObj.Ipv4SubnetMask; }
            set { _ioTreeObj.Ipv4SubnetMask = value; }
        }

        /// <summary>
        /// Contains the address of the WINS (Windows Internet Naming Service) server(s), if
        /// any, for Ipv4.
        /// </summary>
        public string Ipv4WINSServer
        {
            get { return _ioTreeObj.Ipv4WINSServer; }
            set { _ioTreeObj.Ipv4WINSServer = value; }
        }

        /// <summary>
        /// Return an array of values defining how the IPv4 WINS Server address was
        /// configured
        /// </summary>
        public ConfigMethod[] Ipv4WINSServerConfigMethods
        {
            get { return _ioTreeObj.Ipv4WINSServerConfigMethods; }
        }

        /// <summary>
        /// Return a string defining the WINS locations for this IPv4 address.
        /// </summary>
        public string Ipv4WINSServerConfigurationServer
        {
            get { return _ioTreeObj.Ipv4WINSServerConfigurationServer; }
        }

        /// <summary>
        /// Return a bool indicating if Ipv4 is enabled.
        /// </summary>
        public bool Ipv4Enabled
        {
            get { return _ioTreeObj.Ipv4Enabled; }
            set { _ioTreeObj.Ipv4Enabled = value; }
        }

        //----------------------------- Ipv6 Properties ------------------------------------
        /// <summary>
        /// Number of number of Ip addresses retrieved from a host name query.
        /// </summary>
        public int Ipv6NumIpAddresses
        {
            get { return _ioTreeObj.Ipv6NumIpAddresses; }
        }

        /// <summary>
        /// Return a true of false... true if the IpNetworkStatus field is supported.
        /// This field is not supported by models shipping in 2007 or earlier.
        /// </summary>
        public bool Ipv6NetworkStatusSupported
        {
            get { return _ioTreeObj.Ipv6NetworkStatusSupported; }
        }

        /// <summary>
        /// gets the Ip network status.  This element is optional.  If the
        /// 'IpNetworkStatusSupported' element of the ipConfigDyn schema returns true, then the
        /// ip network status is supported.
        /// </summary>
        public NetworkStatus Ipv6NetworkStatus
        {
            get { return _ioTreeObj.Ipv6NetworkStatus; }
        }

        /// <summary>
        /// returns a string containing the preferred host name for ipv6.
        /// </summary>
        public string Ipv6PreferredHostName
        {
            get { return _ioTreeObj.Ipv6PreferredHostName; }
        }

        /// <summary>
        /// returns a string containing the preferred IP address for ipv6.
        /// </summary>
        public string Ipv6PreferredIpAddress
        {
            get { return _ioTreeObj.Ipv6PreferredIpAddress; }
        }

        /// <summary>
        /// get/set the Domain name.  In some cases device may not support domain name for
        /// Ipv6. Throws an exception if not supported. Don't attempt to Set if not supported.
        /// </summary>
        public string Ipv6DomainName
        {
            get { return _ioTreeObj.Ipv6DomainName; }
            set { _ioTreeObj.Ipv6DomainName = value; }
        }

        /// <summary>
        /// bool returned specifies if the Domain name is supported.
        /// </summary>
        public bool DomainNameSupported
        {
            get { return _ioTreeObj.DomainNameSupported; }
        }

        /// <summary>
        /// bool returned specifies if the Ipv6 Domain name is supported.
        /// </summary>
        public bool Ipv6DomainNameSupported
        {
            get { return _ioTreeObj.Ipv6DomainNameSupported; }
        }

        /// <summary>
        /// gets a ConfigByMethod object that specifies configuration method used for
        /// domainName.
        /// </summary>
        public ConfigMethod Ipv6DomainNameConfigBy
        {
            get { return _ioTreeObj.Ipv6DomainNameConfigBy; }
            set { _ioTreeObj.Ipv6DomainNameConfigBy = value; }
        }

        /// <summary>
        /// Is Ip version 6 Enabled?
        /// </summary>
        public bool Ipv6Enabled
        {
            get { return _ioTreeObj.Ipv6Enabled; }
            set { _ioTreeObj.Ipv6Enabled = value; }
        }

        /// <summary>
        /// There are two lists for IP version 6.  One list contains IPConfig1 information, the other
        /// contains IPConfig2 information.  Models 2007 and earlier will only have IPConfig1, in
        /// which case this method should be used to retrieve the information.  Models of 2008 and
        /// later will have IPConfig2 lists.  Check IoConfigDynHelper2 for method to retrieve
        /// IPConfig2.  Check the Version property to see what the current version is.
        /// </summary>
        /// <returns>Array of IPConfig1 objects.</returns>
        public IPConfig1[] GetIpv6IPConfigList()
        {
            // Only V1 trees get this list; a V2 tree throws NotSupportedException and must use
            // GetIpv6IPConfigList2. TreeTypeVersion is dereferenced directly, so it must have been
            // set by a data constructor.
            if (TreeTypeVersion.Version == LEDMVersion.V1)
                return _ioTreeObj.GetIpv6IPConfigList();
            throw new System.NotSupportedException("hpLedmIoConfigDyn.GetIpv6IPConfigList() not supported");
        }

        /// <summary>
        /// Return array of IPConfig2 objects.
        /// </summary>
        /// <returns>Array of IPConfig2 objects.</returns>
        public IPConfig2[] GetIpv6IPConfigList2()
        {
            // The cast holds only under this guard, since an IoConfigDynHelper2 is stored only for
            // V2.
            if (TreeTypeVersion.Version == LEDMVersion.V2)
            {
                return ((IoConfigDynHelper2)_ioTreeObj).GetIpv6IPConfigList2();
            }
            throw new System.NotSupportedException("hpLedmIoConfigDyn.GetIpv6IPConfigList2() not supported");
        }
        #endregion

        #region register version declarations
        /// <summary>
        /// These are the namespace URIs the default constructor registers; V1 is the one named in
        /// the class summary. The order must stay V1, V2 to line up with SupportedTreeTypes.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1";
        private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17";
        #endregion

        #region register supported tree types
        /// <summary>
        /// Index for index with V1 and V2: IOConfigDyn is the V1 tree and IOConfigDyn2 the V2 tree,
        /// the same pairing the constructor switches use.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = { typeof(IOConfigDyn), typeof(IOConfigDyn2) };
        #endregion
    }
}
