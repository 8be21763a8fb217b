/*
 * Wraps an IOConfigDyn tree and exposes flat get/set properties for the device's ethernet adaptor:
 * SNMP and Bonjour settings, enabled network applications, network statistics, hostname and link
 * settings, and IPv4/IPv6 addressing. Getters start from the first adaptor whose port type is
 * "ethernet". When a node on the path is missing they return null or false, or throw
 * NotSupportedException, depending on the property. Setters go through the GetSettable helpers,
 * which find or create each node on the path and grow arrays by one, so writes change the shared
 * tree in place. Enabled applications and IP versions pass through base-class methods, and
 * PrepareXmlData copies those base-class lists into the tree.
 */
using System;

namespace Com.HP.HPXML.DD.LEDMObjects {
	using Com.HP.HPXML.DD.LEDMObjects.IOConfig;

	//
	/// IO Config helper class
	//
	public class IoConfigDynHelper1 : LedmHelper {
		/// <summary>
		/// The tree that every property reads and writes. Setters change this object in place
		/// rather than a copy, so the caller that passed it in sees each change.
		/// </summary>
		private IOConfigDyn _ioTreeObj;
		
		//
		/// Constructor
		//
		public IoConfigDynHelper1( IOConfigDyn ioTreeObj ) {
			// Only the reference is kept, so this helper and its caller share one tree and nothing
			// is cloned or checked here.
			_ioTreeObj = ioTreeObj;
		}
	
		//
		/// Prepare for serialization & deserialization
		//
		public override void PrepareXmlData() {
			// Applications are handled before IP versions. Each step writes only when its
			// base-class list is non-null, so a list that returns null leaves the tree's
			// deserialized values as they are. Both steps may create the ethernet adaptor, and the
			// IP-version step may also create its network adaptor config.
			HandleEnabledApplications();
			HandleEnabledIpVersions();
		}
	
		//
		/// Helper function for 'get' and 'set' applications
		//
		public virtual bool SnmpEnabled {
			get {
				// True only when SNMP is in the ethernet adaptor's ApplicationsEnabled array as
				// the tree holds it. The setter goes to the base-class add/remove methods instead,
				// and the tree's array is replaced from the base-class list when PrepareXmlData
				// runs.
				return IsApplicationSupported(ApplicationSupport.SNMP);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.SNMP);
				} else {
					RemoveEnabledApplication(ApplicationSupport.SNMP);
				}
			}
		}
	
		public virtual System.String SnmpVersion {
			get {
				// Returns Version.Revision of the SNMP application entry. A missing SNMP entry and
				// a missing Version both end in NotSupportedException rather than null.
				ApplicationConfig1 appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
				if (appConfig != null) {
					if (appConfig.Version != null) {
						return appConfig.Version.Revision;
					}
				}
				throw new System.NotSupportedException("SnmpVersion not supported by this device.");
			}
		}
	
		public virtual AccessOption SnmpAccessOption {
			get {
				// Reads the SNMPConfig of the SNMP application entry; only the absence of that
				// entry leads to the exception.
				ApplicationConfig1 appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
				if (appConfig != null) {
					return(appConfig.SNMPConfig.AccessOption);
				} else
					throw new System.NotSupportedException("SnmpAccessOption not supported by this device.");
			} set {
				// GetSettableSnmpConfig creates the SNMP application entry and its SNMPConfig when
				// they are absent. Setting AccessOptionSpecified makes XmlSerializer write the
				// enum, which it skips while the flag is false.
				SNMPConfig snmpConfig = GetSettableSnmpConfig();
				if (snmpConfig != null) {
					snmpConfig.AccessOption = value;
					snmpConfig.AccessOptionSpecified = true;
				}
			}
		}
	
		public virtual CommunityNameConfig SnmpGetCommunityNameConfig {
			get {
				ApplicationConfig1 appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
				if (appConfig != null) {
					return(appConfig.SNMPConfig.GetCommunityNameConfig);
				} else
					throw new System.NotSupportedException("SnmpGetCommunityNameConfig not supported by this device.");
			} set {
				// Uses the same creation path as the SnmpAccessOption setter, and sets the
				// Specified flag so the element is serialized.
				SNMPConfig snmpConfig = GetSettableSnmpConfig();
				snmpConfig.GetCommunityNameConfig = value;
				snmpConfig.GetCommunityNameConfigSpecified = true;
			}
		}
	
		public virtual CommunityNameConfig SnmpSetCommunityNameConfig {
			get {
				ApplicationConfig1 appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
				if (appConfig != null) {
					// Read only; the SNMP entry must exist or the exception is thrown.
					return(appConfig.SNMPConfig.SetCommunityNameConfig);
				} else
					throw new System.NotSupportedException("SnmpSetCommunityNameConfig not supported by this device.");
			}
		}
	
		public virtual System.String SnmpGetCommunityName {
			get {
				// Unlike the SNMP config getters above, a missing SNMP entry gives null here
				// instead of an exception.
				ApplicationConfig1 appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
				if (appConfig != null) {
					return(appConfig.SNMPConfig.GetCommunityName);
				} else
					return null;
			} set {
				SNMPConfig snmpConfig = GetSettableSnmpConfig();
				if (snmpConfig != null) {
					snmpConfig.GetCommunityName = value;
				}
			}
		}
	
		public virtual System.String SnmpSetCommunityName {
			get {
				// Same lookup as SnmpGetCommunityName. The setter creates the SNMP nodes when
				// needed and sets no Specified flag.
				ApplicationConfig1 appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
				if (appConfig != null) {
					return(appConfig.SNMPConfig.SetCommunityName);
				} else
					return null;
			} set {
				SNMPConfig snmpConfig = GetSettableSnmpConfig();
				if (snmpConfig != null) {
					snmpConfig.SetCommunityName = value;
				}
			}
		}
	
		public virtual System.String BonjourServiceName {
			get {
				ApplicationConfig1 appConfig = GetApplicationConfig(ApplicationSupport.Bonjour);
				if (appConfig != null) {
					// Only the first service name in the array is returned.
					return(appConfig.ApplicationServiceName[0]);
				} else
					return null;
			} set {
				// Finds or creates the Bonjour application entry and replaces its whole
				// service-name array with a one-element array. For example, an existing ["a","b"]
				// set to "c" becomes ["c"].
				ApplicationConfig1 appConfig = GetSettableApplicationConfig(ApplicationSupport.Bonjour);
				appConfig.ApplicationServiceName = new String[1];
				appConfig.ApplicationServiceName[0] = value;
			}
		}
	
		public virtual System.String BonjourDomainName {
			get {
				// Read only; null when there is no Bonjour application entry.
				ApplicationConfig1 appConfig = GetApplicationConfig(ApplicationSupport.Bonjour);
				if (appConfig != null) {
					return(appConfig.DomainName);
				} else
					return null;
			}
		}
	
		public virtual bool BonjourEnabled {
			get {
				// Same pattern as SnmpEnabled, keyed on Bonjour. The getter sees the tree, and the
				// setter's change reaches the tree through PrepareXmlData.
				return IsApplicationSupported(ApplicationSupport.Bonjour);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.Bonjour);
				} else {
					RemoveEnabledApplication(ApplicationSupport.Bonjour);
				}
			}
		}
	
		public virtual bool Ipv4AutoIpEnabled {
			get {
				// This and the application toggles below follow the SnmpEnabled pattern, each
				// keyed on its own ApplicationSupport value.
				return IsApplicationSupported(ApplicationSupport.AutoIP);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.AutoIP);
				} else {
					RemoveEnabledApplication(ApplicationSupport.AutoIP);
				}
			}
		}
	
		public virtual bool Ipv4BootpEnabled {
			get {
				return IsApplicationSupported(ApplicationSupport.BOOTP);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.BOOTP);
				} else {
					RemoveEnabledApplication(ApplicationSupport.BOOTP);
				}
			}
		}
	
		public virtual bool Dhcpv4Enabled {
			get {
				return IsApplicationSupported(ApplicationSupport.DHCPv4);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.DHCPv4);
				} else {
					RemoveEnabledApplication(ApplicationSupport.DHCPv4);
				}
			}
		}
	
		public virtual bool LlmnrEnabled {
			get {
				return IsApplicationSupported(ApplicationSupport.LLMNR);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.LLMNR);
				} else {
					RemoveEnabledApplication(ApplicationSupport.LLMNR);
				}
			}
		}
	
		public virtual bool Dhcpv6Enabled {
			get {
				return IsApplicationSupported(ApplicationSupport.DHCPv6);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.DHCPv6);
				} else {
					RemoveEnabledApplication(ApplicationSupport.DHCPv6);
				}
			}
		}
	
		public virtual bool LpdEnabled {
			get {
				return IsApplicationSupported(ApplicationSupport.LPD);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.LPD);
				} else {
					RemoveEnabledApplication(ApplicationSupport.LPD);
				}
			}
		}
	
		public virtual bool SlpEnabled {
			get {
				return IsApplicationSupported(ApplicationSupport.SLP);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.SLP);
				} else {
					RemoveEnabledApplication(ApplicationSupport.SLP);
				}
			}
		}
	
		public virtual bool WsDiscoveryEnabled {
			get {
				return IsApplicationSupported(ApplicationSupport.wsDiscovery);
			} set {
				if (value) {
					AddEnabledApplication(ApplicationSupport.wsDiscovery);
				} else {
					RemoveEnabledApplication(ApplicationSupport.wsDiscovery);
				}
			}
		}
		public override ApplicationSupport[] EnabledApplications {
			get {
				// Returns the tree's ApplicationsEnabled array instance, or null when no ethernet
				// adaptor exists.
				return GetApplicationSupport();
			} set {
				// Hands the whole array to the base class. The tree is updated from it only by
				// PrepareXmlData.
				SetEnabledApplications(value);
			}
		}

		private void HandleEnabledApplications() {
			// Run from PrepareXmlData. A non-null list replaces ApplicationsEnabled wholesale on
			// the ethernet adaptor, which GetSettableIoAdaptor creates if needed, so removed
			// applications disappear from the tree.
			ApplicationSupport[] appsToEnable = GetEnabledApplications();
			if (appsToEnable != null) {
				IOAdaptorConfig1 adaptor = GetSettableIoAdaptor();
				adaptor.ApplicationsEnabled = appsToEnable;
			}
		}

		//
		/// Helper function for 'get' network statistics.
		//
		public virtual bool BadPacketsReceivedSupported {
			get {
				// Reports the XmlSerializer Specified flag, so callers can test before reading
				// BadPacketsReceived. A missing NetworkStatistics node throws instead of returning
				// false, unlike the adaptor-level Supported properties further down.
				NetworkStatistics networkStats = GetNetworkStatistics();
				if (networkStats != null) {
					return networkStats.BadPacketsReceivedSpecified;
				} else
					throw new System.NotSupportedException("NetworkStatistics not supported by this device.");
			}
		}

		public virtual int BadPacketsReceived {
			get {
				NetworkStatistics networkStats = GetNetworkStatistics();
				// Needs both the statistics node and its Specified flag; if either is missing the
				// property throws.
				if (networkStats != null && networkStats.BadPacketsReceivedSpecified) {
					return networkStats.BadPacketsReceived;
				}
				throw new System.NotSupportedException("BadPacketsReceived not supported by this device.");
			}
		}

		public virtual bool FramingErrorsReceivedSupported {
			get {
				NetworkStatistics networkStats = GetNetworkStatistics();
				// Same rule as BadPacketsReceivedSupported, applied to framing errors.
				if (networkStats != null) {
					return networkStats.FramingErrorsReceivedSpecified;
				}
				throw new System.NotSupportedException("NetworkStatistics not supported by this device.");
			}
		}
	
		public virtual int FramingErrorsReceived {
			get {
				NetworkStatistics networkStats = GetNetworkStatistics();
				if (networkStats != null && networkStats.FramingErrorsReceivedSpecified) {
					return networkStats.FramingErrorsReceived;
				}
				throw new System.NotSupportedException("FramingErrorsReceived not supported by this device.");
			}
		}
	
		public virtual int TotalPacketsReceived {
			get {
				// For this counter and the ones below, only a missing statistics node throws. No
				// Specified flag is checked, so the value is returned as stored in the tree.
				NetworkStatistics networkStats = GetNetworkStatistics();
				if (networkStats != null) {
					return networkStats.TotalPacketsReceived;
				}
				throw new System.NotSupportedException("TotalPacketsReceived not supported by this device.");
			}
		}
	
		public virtual int TotalPacketsTransmitted {
			get {
				NetworkStatistics networkStats = GetNetworkStatistics();
				if (networkStats != null) {
					return networkStats.TotalPacketsTransmitted;
				}
				throw new System.NotSupportedException("TotalPacketsTransmitted not supported by this device.");
			}
		}
	
		public virtual int TotalUnicastPacketsReceived {
			get {
				NetworkStatistics networkStats = GetNetworkStatistics();
				if (networkStats != null) {
					return networkStats.TotalUnicastPacketsReceived;
				}
				throw new System.NotSupportedException("TotalUnicastPacketsReceived not supported by this device.");
			}
		}
	
		public virtual int TransmitCollisions {
			get {
				NetworkStatistics networkStats = GetNetworkStatistics();
				if (networkStats != null) {
					return networkStats.TransmitCollisions;
				}
				throw new System.NotSupportedException("TransmitCollisions not supported by this device.");
			}
		}

		public virtual int TransmitLateCollisions {
			get {
				NetworkStatistics networkStats = GetNetworkStatistics();
				if (networkStats != null) {
					return networkStats.TransmitLateCollisions;
				}
				throw new System.NotSupportedException("TransmitLateCollisions not supported by this device.");
			}
		}

		public virtual int UnsendablePackets {
			get {
				NetworkStatistics networkStats = GetNetworkStatistics();
				if (networkStats != null) {
					return networkStats.UnsendablePackets;
				}
				throw new System.NotSupportedException("UnsendablePackets not supported by this device.");
			}
		}

		//
		/// Helper function for 'get' network adaptor data.
		//
		public bool NumOfCurrentHostNamesSupported {
			get {
				// The network adaptor config hangs off the ethernet adaptor. Its absence gives
				// false here, not an exception.
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				if (network != null) {
					return network.NumOfCurrentHostnamesSpecified;
				}
				return false;
			}
		}

		public int NumberOfCurrentHostnames {
			get {
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				// Uses the same guard as NumOfCurrentHostNamesSupported and throws when either the
				// node or the flag is missing.
				if (network != null && network.NumOfCurrentHostnamesSpecified) {
					return network.NumOfCurrentHostnames;
				}
				throw new System.NotSupportedException("NumOfCurrentHostNames not supported by this device.");
			}
		}
	
		public virtual bool SpeedDuplexNegotiationModeSupported {
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					return networkAdaptor.SpeedDuplexNegotiationModeSpecified;
				}
				return false;
			} 
		}

		public virtual PortConfiguration SpeedDuplexNegotiationMode {
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				// Needs the Specified flag, so a node without this element throws rather than
				// returning a default enum value.
				if (networkAdaptor != null && networkAdaptor.SpeedDuplexNegotiationModeSpecified) {
					return networkAdaptor.SpeedDuplexNegotiationMode;
				}
				throw new System.NotSupportedException("SpeedDuplexNegotiationMode not supported by this device.");
			} set {
				// Creates the ethernet adaptor and its NetworkAdaptorConfig when missing. Setting
				// the Specified flag makes the serializer write the mode.
				NetworkAdaptorConfig1 adapter = GetSettableNetworkAdaptorConfig();
				adapter.SpeedDuplexNegotiationMode = value;
				adapter.SpeedDuplexNegotiationModeSpecified = true;
			}
		}
	
		public virtual bool DisconnectTimeoutSupported { get {
				// Support is judged by the presence of the DisconnectionTimeout node rather than
				// by a Specified flag.
				IOAdaptorConfig1 adaptor = GetNetworkIOConfigAdaptor();
				if (adaptor != null) {
					if (adaptor.DisconnectionTimeout != null) {
						return true;
					}
				}
				return false;
			}
		}
	
		public virtual int DisconnectTimeout {
			get {
				IOAdaptorConfig1 adaptor = GetNetworkIOConfigAdaptor();
				if (adaptor != null) {
					if (adaptor.DisconnectionTimeout != null) {
						// Returns LeaseTime as stored, whatever TimeUnits the node carries.
						return adaptor.DisconnectionTimeout.LeaseTime;
					}
				}
				throw new System.NotSupportedException("DisconnectTimeout not supported by this device.");
			} set {
				// Creates the timeout node when absent and always stores the units as seconds.
				// Setting 90, for example, is written as LeaseTime 90 with TimeUnits seconds.
				DisconnectionTimeout disconnectionTO = GetSettableDisconnectionTimeout();
				disconnectionTO.LeaseTime = value;
				disconnectionTO.TimeUnits = TimeUnits.seconds;
			}
		}
	
		public virtual bool AutomaticCrossOverModeSupported {
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					return networkAdaptor.AutomaticCrossOverModeSpecified;
				}
				return false;
			} 
		}	
	
		public virtual EnableDisable AutomaticCrossOverMode {
			get {
				// AutomaticCrossOverModeSpecified is not checked here, so a node without the
				// element returns the stored enum value. AutomaticCrossOverModeSupported reports
				// whether the value was specified.
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					return networkAdaptor.AutomaticCrossOverMode;
				}
				throw new System.NotSupportedException("AutomaticCrossOverMode is NOT Supportedon this Device");
			} set {
				// Sets the Specified flag so the assigned mode is serialized.
				NetworkAdaptorConfig1 adapter = GetSettableNetworkAdaptorConfig();
				if (adapter != null) {
					adapter.AutomaticCrossOverMode = value;
					adapter.AutomaticCrossOverModeSpecified = true;
				} else {
					throw new System.NotSupportedException("AutomaticCrossOverMode could not be set");
				}
			}
		}
	
		public virtual System.String DefaultHostname {
			get {
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				if (network != null) {
					// Null when the network adaptor config is absent. The setter writes to the
					// same node, creating it first if needed.
					return network.DefaultHostname;
				}
				return null;
			} set {
				NetworkAdaptorConfig1 network = GetSettableNetworkAdaptorConfig();
				network.DefaultHostname = value;
			}
		}
	
		public virtual System.String CurrentHostname {
			get {
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				if (network != null) {
					// Same lookup and creation path as DefaultHostname.
					return network.CurrentHostname;
				}
				return null;
			} set {
				NetworkAdaptorConfig1 network = GetSettableNetworkAdaptorConfig();
				network.CurrentHostname = value;
			}
		}

		public virtual bool CurrentHostnameConfigByMethodSupported {
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					return networkAdaptor.CurrentHostnameConfigByMethodSpecified;
				}
				return false;
			} 
		}
	
		public virtual ConfigMethod CurrentHostnameConfigByMethod {
			get {
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				if (network != null) {
					// The Specified flag is not checked; CurrentHostnameConfigByMethodSupported
					// tells whether the value was present.
					return network.CurrentHostnameConfigByMethod;
				}
				throw new System.NotSupportedException("CurrentHostnameConfigByMethod not supported by this device.");
			}
		}
	
		public virtual System.String BOOTP_DHCPv4SuppliedDomainName {
			get {
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				if (network != null) {
					// Read only. Null when the node is absent, whereas the DHCPv6 equivalents
					// below throw in the same case.
					return network.BOOTP_DHCPv4SuppliedDomainName;
				}
				return null;
			}
		}
	
		public virtual System.String BOOTP_DHCPv4SuppliedHostname {
			get {
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				if (network != null) {
					return network.BOOTP_DHCPv4SuppliedHostname;
				}
				return null;
			}
		}
	
		public virtual System.String DHCPv6SuppliedDomainName {
			get {
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				if (network != null) {
					return network.DHCPv6SuppliedDomainName;
				}
				// Throws when the network adaptor config is absent, instead of returning null like
				// the BOOTP/DHCPv4 getters.
				throw new System.NotSupportedException("DHCPv6SuppliedDomainName not supported by this device.");
			}
		}
	
		public virtual System.String DHCPv6SuppliedHostname {
			get {
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				if (network != null) {
					return network.DHCPv6SuppliedHostname;
				}
				throw new System.NotSupportedException("DHCPv6SuppliedHostname not supported by this device.");
			}
		}

		public virtual bool PreferredHostnamePrioritySupported {
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					return networkAdaptor.PreferredHostnamePrioritySpecified;
				}
				return false;
			}
		}
	
		public virtual ConfigMethod PreferredHostnamePriority {
			get {
				NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
				if (network != null) {
					// The getter does not check PreferredHostnamePrioritySpecified. The setter
					// sets it so the value is serialized.
					return network.PreferredHostnamePriority;
				}
				throw new System.NotSupportedException("PreferredHostnamePriority not supported by this device.");
			} set {
				NetworkAdaptorConfig1 network = GetSettableNetworkAdaptorConfig();
				network.PreferredHostnamePriority = value;
				network.PreferredHostnamePrioritySpecified = true;
			}
		}
	
		public virtual bool LinkNegotiationSupported { 
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					return networkAdaptor.LinkNegotiationSpecified;
				}
				return false;
			} 
		}
	
		public virtual LinkNegotiation LinkNegotiation {
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					// The Specified flag is not checked; use LinkNegotiationSupported to see
					// whether the element was present.
					return networkAdaptor.LinkNegotiation;
				}
				throw new System.NotSupportedException("LinkNegotiation not supported by this device.");
			}
		}
	
		public System.String PreferredHostname {
			get {
				// Reads from the ipv4 IPVersionConfig entry, not from NetworkAdaptorConfig.
				IPVersionConfig1 ipv4Version = GetIPVersionConfig(IPVersionSupport.ipv4);
				if (ipv4Version != null) {
					return ipv4Version.PreferredHostname;
				}
				return null;
			} set {
				// Creates the path down to an ipv4 IPVersionConfig entry when it is missing,
				// appending that entry after any existing version entries.
				IPVersionConfig1 ipv4Version = GetSettableIPVersionConfig(IPVersionSupport.ipv4);
				ipv4Version.PreferredHostname = value;
			}
		}
	
		public virtual System.String HardwareAddress {
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					return networkAdaptor.HardwareAddress;
				}
				return null;
			}
		}
	
		public virtual IPVersionConfig1[] IpVersionSupport {
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					// Returns the raw per-version array, or null when the network adaptor config
					// is absent.
					return networkAdaptor.IPVersionConfig;
				}
				return null;
			}
		}
		public override IPVersionSupport[] EnabledIPVersions {
			get {
				NetworkAdaptorConfig1 networkAdaptor = GetNetworkAdaptorConfig();
				if (networkAdaptor != null) {
					// The getter reads the tree. The setter hands the list to the base class, and
					// PrepareXmlData copies it into the tree.
					return networkAdaptor.IPVersionEnabled;
				}
				return null;
			} set {
				SetEnabledIpVersions(value);
			}
		}
		private void HandleEnabledIpVersions() {
			// Run from PrepareXmlData after the applications. A non-null list replaces
			// IPVersionEnabled on the network adaptor config, creating the adaptor and the config
			// when they are missing.
			IPVersionSupport[] appsToEnable = GetEnabledIpVersions();
			if (appsToEnable != null) {
				NetworkAdaptorConfig1 adaptor = GetSettableNetworkAdaptorConfig();
				adaptor.IPVersionEnabled = appsToEnable;
			}
		}

		public virtual bool Ipv4NetworkStatusSupported {
			get {
				IPVersionConfig1 ipv4Version = GetIPVersionConfig(IPVersionSupport.ipv4);
				if (ipv4Version != null) {
					// The Specified flag for the ipv4 entry's network status; false when there is
					// no ipv4 entry.
					return ipv4Version.NetworkStatusSpecified;
				}
				return false;
			}
		}
	
		public virtual NetworkStatus Ipv4NetworkStatus {
			get {
				IPVersionConfig1 ipv4Version = GetIPVersionConfig(IPVersionSupport.ipv4);
				if (ipv4Version != null) {
					// The Specified flag is not checked; only a missing ipv4 entry throws.
					return ipv4Version.NetworkStatus;
				}
				throw new System.NotSupportedException("Ipv4NetworkStatus not supported by this device.");
			}
		}
	
		public virtual AddressExpirationLeaseTime Ipv4AddressExpirationLeaseTime {
			get {
				// All Ipv4 IPConfig getters use only the first IPConfig entry of the ipv4 version,
				// and they return null when any step of that path is missing.
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					return ipv4Config.AddressExpirationLeaseTime;
				}
				return null;
			}
		}
	
		public virtual System.String Ipv4DefaultGateway {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					return ipv4Config.DefaultGateway;
				}
				return null;
			} set {
				// GetSettableIpv4IPConfig builds whatever is missing. On a tree with no adaptors
				// it creates one "ethernet" adaptor, its network adaptor config, an ipv4 version
				// entry and one IPConfig, and then stores the gateway.
				IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				ipv4Config.DefaultGateway = value;
			}
		}
	
		public virtual DHCPLeaseLifeTime Ipv4DHCPLeaseLifeTime {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					// DHCP fields sit under a nested DHCPConfig, which is checked separately so a
					// config without DHCP data gives null.
					if(ipv4Config.DHCPConfig != null) {
						return ipv4Config.DHCPConfig.DHCPLeaseLifeTime;
					}
				}
				return null;
			}
		}
	
		public virtual System.String Ipv4DHCPServerIPAddress {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					if(ipv4Config.DHCPConfig != null) {
						return ipv4Config.DHCPConfig.DHCPServerIPAddress;
					}
				}
				return null;
			}
		}

		public virtual System.String Ipv4DomainName {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					return ipv4Config.DomainName;
				}
				return null;
			} set {
				IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				ipv4Config.DomainName = value;
			}
		}
	
		public virtual ConfigMethod[] Ipv4DomainNameConfigMethods {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					// The config methods sit under a nested DomainNameConfig; null when that node
					// is absent.
					if(ipv4Config.DomainNameConfig != null) {
						return ipv4Config.DomainNameConfig.ConfigMethod;
					}
				}
				return null;
			}
		}
	
		public virtual System.String Ipv4DomainNameConfigurationServer {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					if(ipv4Config.DomainNameConfig != null) {
						return ipv4Config.DomainNameConfig.ConfigurationServer;
					}
				}
				return null;
			}
		}
	
		public virtual System.String Ipv4Hostname {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					return ipv4Config.Hostname;
				}
				return null;
			}
		}
	
		public virtual ConfigMethod[] Ipv4HostnameConfigMethods {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					// Same nested lookup as the domain-name config methods, under HostnameConfig.
					if(ipv4Config.HostnameConfig != null) {
						return ipv4Config.HostnameConfig.ConfigMethod;
					}
				}
				return null;
			}
		}
	
		public virtual System.String Ipv4HostnameConfigurationServer {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					if(ipv4Config.HostnameConfig != null) {
						return ipv4Config.HostnameConfig.ConfigurationServer;
					}
				}
				return null;
			}
		}
	
		public virtual System.String Ipv4DhcpConfigurationServer {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					if(ipv4Config.DHCPConfig != null) {
						// Reads the same DHCPServerIPAddress field as Ipv4DHCPServerIPAddress.
						return ipv4Config.DHCPConfig.DHCPServerIPAddress;
					}
				}
				return null;
			}
		}
	
		public virtual System.String Ipv4Address {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					return ipv4Config.IPAddress;
				}
				return null;
			} set {
				// Writes through the same creation path as the gateway setter.
				IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				ipv4Config.IPAddress = value;
			}
		}
	
		public virtual System.String Ipv4IPConfigMethod {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					return ipv4Config.IPConfigMethod;
				}
				return null;
			} set {
				IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				ipv4Config.IPConfigMethod = value;
			}
		}
	
		public virtual System.String Ipv4SubnetMask {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					return ipv4Config.SubnetMask;
				}
				return null;
			} set {
				IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				ipv4Config.SubnetMask = value;
			}
		}
	
		public virtual System.String Ipv4WINSServer {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null && ipv4Config.WINSServerName != null) {
					return ipv4Config.WINSServerName;
				}
				return null;
			} set {
				IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				if (ipv4Config != null) {
					ipv4Config.WINSServerName = value;
				}
			}
		}
	
		public virtual ConfigMethod[] Ipv4WINSServerConfigMethods {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					// The WINS config methods come from the nested WINSServerConfig; null when it
					// is absent.
					if(ipv4Config.WINSServerConfig != null) {
						return ipv4Config.WINSServerConfig.ConfigMethod;
					}
				}
				return null;
			}
		}

		public virtual System.String Ipv4WINSServerConfigurationServer {
			get {
				IPConfig1 ipv4Config = GetIpv4IPConfig();
				if (ipv4Config != null) {
					if(ipv4Config.WINSServerConfig != null) {
						return ipv4Config.WINSServerConfig.ConfigurationServer;
					}
				}
				return null;
			}
		}
	
		public virtual bool Ipv4Enabled {
			get {
				// True when ipv4 is in the tree's IPVersionEnabled. The setter goes through the
				// base-class add/remove methods, and PrepareXmlData copies the result into the
				// tree.
				return IsIpVersionSupported(IPVersionSupport.ipv4);
			} set {
				if (value) {
					AddEnabledIpVersion(IPVersionSupport.ipv4);
				} else {
					RemoveEnabledIpVersion(IPVersionSupport.ipv4);
				}
			}
		}

		public virtual int Ipv6NumIpAddresses {
			get {
				// Counts the IPConfig entries of the ipv6 version, so an entry holding three
				// addresses gives 3. A missing version entry or a missing list gives 0.
				IPVersionConfig1 ipv6Version = GetIPVersionConfig(IPVersionSupport.ipv6);
				if (ipv6Version != null) {
					if (ipv6Version.IPConfig != null) {
						return ipv6Version.IPConfig.Length;
					}
				}
				return 0;
			}
		}
	
		public virtual bool Ipv6NetworkStatusSupported {
			get {
				IPVersionConfig1 ipv6Version = GetIPVersionConfig(IPVersionSupport.ipv6);
				if (ipv6Version != null) {
					return ipv6Version.NetworkStatusSpecified;
				}
				return false;
			}
		}
	
		public virtual NetworkStatus Ipv6NetworkStatus {
			get {
				IPVersionConfig1 ipv6Version = GetIPVersionConfig(IPVersionSupport.ipv6);
				if (ipv6Version != null) {
					// NetworkStatusSpecified is not checked; Ipv6NetworkStatusSupported reports
					// it.
					return ipv6Version.NetworkStatus;
				}
				throw new System.NotSupportedException("Ipv6NetworkStatus not supported by this device.");
			}
		}

		public virtual System.String Ipv6PreferredHostName {
			get {
				IPVersionConfig1 ipv6Version = GetIPVersionConfig(IPVersionSupport.ipv6);
				if (ipv6Version != null) {
					return ipv6Version.PreferredHostname;
				}
				return null;
			}
		}
	
		public virtual System.String Ipv6PreferredIpAddress {
			get {
				IPVersionConfig1 ipv6Version = GetIPVersionConfig(IPVersionSupport.ipv6);
				if (ipv6Version != null) {
					return ipv6Version.PreferredIPAddress;
				}
				return null;
			}
		}

		public virtual System.String Ipv6DomainName {
			get {
				IPVersionConfig1 ipv6Version = GetIPVersionConfig(IPVersionSupport.ipv6);
				if (ipv6Version != null)
				{
					// Returns the domain name of the first IPConfig entry that has one, skipping
					// null ones. For entries with DomainName null, "b" and "c", the result is "b".
					if (ipv6Version.IPConfig != null)
					{
						foreach (IPConfig1 ip6Config in ipv6Version.IPConfig)
						{
							if (ip6Config.DomainName != null)
							{
								return ip6Config.DomainName;
							}
						}
					}
				}
				return null;
			}
			set {
				// Writes to the first ipv6 IPConfig entry (makeNew false), creating the version
				// entry and one IPConfig if needed. With the entries above, the write lands on the
				// first entry, not on the one holding "b".
				IPConfig1 ipv6Config = GetSettableIPConfig(IPVersionSupport.ipv6, false);
				ipv6Config.DomainName = value;
			}
		}

		public virtual bool DomainNameSupported {
			get
			{
				// Looks at the ipv4 version entry and is true as soon as any of its IPConfig
				// entries has a non-null DomainName.
				IPVersionConfig1 ipVersion = GetIPVersionConfig(IPVersionSupport.ipv4);
				if (ipVersion != null && ipVersion.IPConfig != null)
				{
					foreach (IPConfig1 ipConfig in ipVersion.IPConfig)
					{
						if (ipConfig.DomainName != null)
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		public virtual bool Ipv6DomainNameSupported
		{
			get
			{
				IPVersionConfig1 ipv6Version = GetIPVersionConfig(IPVersionSupport.ipv6);
				if (ipv6Version != null)
				{
					if (ipv6Version.IPConfig != null)
					{
						// Same scan as DomainNameSupported, over the ipv6 entries.
						foreach (IPConfig1 ip6Config in ipv6Version.IPConfig)
						{
							if (ip6Config.DomainName != null)
							{
								return true;
							}
						}
					}
				}
				return false;
			}
		}
		public virtual ConfigMethod Ipv6DomainNameConfigBy {
		
			get {
				IPVersionConfig1 ipv6Version = GetIPVersionConfig(IPVersionSupport.ipv6);
				if (ipv6Version != null)
				{
					if (ipv6Version.IPConfig != null)
					{
						// Chooses the same entry that Ipv6DomainName returns and gives the first
						// ConfigMethod in its DomainNameConfig.
						foreach (IPConfig1 ip6Config in ipv6Version.IPConfig)
						{
							if (ip6Config.DomainName != null)
							{
								return ip6Config.DomainNameConfig.ConfigMethod[0];
							}
						}
					}
				}
				throw new System.NotSupportedException("Ipv6DomainNameConfigBy not supported by this device.");
			}
			set {
				// Writes to the first ipv6 IPConfig entry. If that entry has no DomainNameConfig,
				// one is created with a single-slot ConfigMethod array. An existing array keeps
				// its length, and only slot 0 is replaced.
				IPConfig1 domainNameConfig = GetSettableIPConfig(IPVersionSupport.ipv6, false);
				if (domainNameConfig.DomainNameConfig == null) {
					domainNameConfig.DomainNameConfig = new DomainNameConfig();
					domainNameConfig.DomainNameConfig.ConfigMethod = new ConfigMethod[1];
				} 
				domainNameConfig.DomainNameConfig.ConfigMethod[0] = value;
			}
		}
	
		public virtual bool Ipv6Enabled {
			get
			{
				return IsIpVersionSupported(IPVersionSupport.ipv6);
			}
			set
			{
				if (value)
				{
					AddEnabledIpVersion(IPVersionSupport.ipv6);
				}
				else
				{
					RemoveEnabledIpVersion(IPVersionSupport.ipv6);
				}
			}
		}
	
		//
		/// get "usb" config adaptor
		//
		private IOAdaptorConfig1 GetUsbIOConfigAdaptor() {
			// Returns the first adaptor whose port type is exactly "usb" (a case-sensitive
			// comparison). Adaptors with a null port type are skipped.
			foreach (IOAdaptorConfig1 ioAdaptor in _ioTreeObj.IOAdaptorConfig) {
				if (ioAdaptor.DeviceConnectivityPortType != null && ioAdaptor.DeviceConnectivityPortType.Equals("usb")) {
					return ioAdaptor;
				}
			}
			return null;
		}

		private IOAdaptorConfig1 GetNetworkIOConfigAdaptor() {
			// Every getter reaches the tree through this lookup. If several adaptors are
			// "ethernet", the first one wins. It never creates or changes anything, so an adaptor
			// with a null port type stays invisible here until GetSettableIoAdaptor has typed it
			// "ethernet".
			foreach (IOAdaptorConfig1 ioAdaptor in _ioTreeObj.IOAdaptorConfig) {
				if (ioAdaptor.DeviceConnectivityPortType != null && ioAdaptor.DeviceConnectivityPortType.Equals("ethernet")) {
					return ioAdaptor;
				}
			}
			return null;
		}

		private ApplicationSupport[] GetApplicationSupport() {
			IOAdaptorConfig1 adaptor = GetNetworkIOConfigAdaptor();
			if (adaptor != null) {
				// The raw array from the tree, or null when there is no ethernet adaptor.
				return adaptor.ApplicationsEnabled;
			}
			return null;
		}

		private bool IsApplicationSupported(ApplicationSupport app) {
			ApplicationSupport[] appConfig = GetApplicationSupport();
			if (appConfig != null) {
				// The membership test is delegated to the base-class
				// GetSupportedEnabledApplication. A missing adaptor or a missing list gives false.
				if (GetSupportedEnabledApplication(app, appConfig)) {
					return true;
				}
			}
			return false;
		}

		private ApplicationConfig1 GetApplicationConfig(ApplicationSupport app) {
			IOAdaptorConfig1 adaptor = GetNetworkIOConfigAdaptor();
			if (adaptor != null) {
				if (adaptor.ApplicationConfig != null) {
					// Returns the first ApplicationConfig whose ApplicationSupport matches, and
					// creates nothing, so the callers' null checks decide between null and an
					// exception.
					foreach (ApplicationConfig1 appConfig in adaptor.ApplicationConfig) {	
						if (appConfig.ApplicationSupport == app) {
							return appConfig;
						}
					}
				}
			}
			return null;
		}
	
		private NetworkStatistics GetNetworkStatistics() {
			IOAdaptorConfig1 adaptor = GetNetworkIOConfigAdaptor();
			if (adaptor != null) {
				// Null when there is no ethernet adaptor. A present adaptor may still return a
				// null statistics node.
				return adaptor.NetworkStatistics;
			}
			return null;
		}
	
		private NetworkAdaptorConfig1 GetNetworkAdaptorConfig() {
			IOAdaptorConfig1 adaptor = GetNetworkIOConfigAdaptor();
			if (adaptor != null) {
				// The entry point for all NetworkAdaptorConfig reads; null when the ethernet
				// adaptor is missing.
				return adaptor.NetworkAdaptorConfig;
			}
			return null;
		}

		//
		/// Helper function for 'get' and 'set' IP configurations
		//
		private bool IsIpVersionSupported(IPVersionSupport ipVersion) {
			NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
			if (network != null) {
				// Passes the tree's IPVersionEnabled array to the base-class
				// GetSupportedEnabledIpVersion for the membership test.
				if (GetSupportedEnabledIpVersion(ipVersion, network.IPVersionEnabled)) {
					return true;
				}
			}
			return false;
		}
	
		private IPVersionConfig1 GetIPVersionConfig(IPVersionSupport ipVersion) {
			NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
			if (network != null) {
				if (network.IPVersionConfig != null) {
					// Returns the first IPVersionConfig whose IPVersionSupport matches, without
					// creating anything.
					foreach (IPVersionConfig1 ipVersionConfig in network.IPVersionConfig) {	
						if (ipVersionConfig.IPVersionSupport == ipVersion) {
							return ipVersionConfig;
						}
					}
				}
			}
			return null;
		}
	
		private IPVersionConfig1[] GetIPVersionConfigList() {
			NetworkAdaptorConfig1 network = GetNetworkAdaptorConfig();
			if (network != null) {
				// The raw version array, or null when the network adaptor config is absent.
				return network.IPVersionConfig;
			}
			return null;
		}
	
		private IPConfig1 GetIpv4IPConfig() {
			IPVersionConfig1 ipv4Version = GetIPVersionConfig(IPVersionSupport.ipv4);
			if (ipv4Version != null) {
				// Only the first entry is used. A null first slot gives null even when later
				// entries exist.
				if (ipv4Version.IPConfig != null && ipv4Version.IPConfig[0] != null) {
					return ipv4Version.IPConfig[0];
				}
			}
			return null;
		}
	
		public IPConfig1[] GetIpv6IPConfigList() {
			IPVersionConfig1 ipv6Version = GetIPVersionConfig(IPVersionSupport.ipv6);
			if (ipv6Version != null) {
				// Public access to the raw ipv6 IPConfig array; null when there is no ipv6 entry.
				return ipv6Version.IPConfig;
			}
			return null;
		}
	
		private IPConfig1[] GetIPConfigList(IPVersionSupport ipVersion) {
			IPVersionConfig1 version = GetIPVersionConfig(ipVersion);
			if (version != null) {
				// Same as GetIpv6IPConfigList, for any version.
				return version.IPConfig;
			}
			return null;
		}
	
		//
		/// Helper function for 'set' functions
		//
		private SNMPConfig GetSettableSnmpConfig() {
			// Finds or creates the SNMP application entry, then creates its SNMPConfig if absent,
			// so the result is always an object attached to the tree.
			ApplicationConfig1 appConfig = GetSettableApplicationConfig(ApplicationSupport.SNMP);
			if (appConfig.SNMPConfig == null) {
				appConfig.SNMPConfig = new SNMPConfig();
			} 
			return appConfig.SNMPConfig;
		}

		private DisconnectionTimeout GetSettableDisconnectionTimeout() {
			// Creates the ethernet adaptor and its timeout node when needed, returning the
			// instance held by the tree.
			IOAdaptorConfig1 adaptor = GetSettableIoAdaptor();
			if (adaptor.DisconnectionTimeout == null) {
				adaptor.DisconnectionTimeout = new DisconnectionTimeout();
			}
			return adaptor.DisconnectionTimeout;
		}

		private NetworkAdaptorConfig1 GetSettableNetworkAdaptorConfig() {
			IOAdaptorConfig1 adaptor = GetSettableIoAdaptor();
			// Creates the NetworkAdaptorConfig on the ethernet adaptor when it is missing; every
			// network and IP setter passes through here.
			if (adaptor.NetworkAdaptorConfig == null) {
				adaptor.NetworkAdaptorConfig = new NetworkAdaptorConfig1();
			}
			return adaptor.NetworkAdaptorConfig;
		}
	
		private IPConfig1 GetSettableIpv4IPConfig() {
			// With makeNew false, this gives the first existing ipv4 IPConfig, or a new one when
			// the list is null or empty.
			return GetSettableIPConfig(IPVersionSupport.ipv4, false);
		}
	
		//
		/// Helper functions to set IO Configs.
		/// If a corresponding object doesn't exist. 
		/// The new object will be created.
		//
		protected IOAdaptorConfig1 GetSettableIoAdaptor() {
			// The only helper that adds adaptors. With no adaptor array at all, it creates a
			// one-element array holding an "ethernet" adaptor.
			if (_ioTreeObj.IOAdaptorConfig == null) {
				//
				/// This O/P doesn't have IO, need to create a new one
				//
				_ioTreeObj.IOAdaptorConfig = new IOAdaptorConfig1[1];
				_ioTreeObj.IOAdaptorConfig[0] = new IOAdaptorConfig1();
				_ioTreeObj.IOAdaptorConfig[0].DeviceConnectivityPortType = "ethernet";
				return _ioTreeObj.IOAdaptorConfig[0];
			} else {
				//
				/// There is IO, let's look for "ethernet" IO
				//
				foreach (IOAdaptorConfig1 ioAdaptor in _ioTreeObj.IOAdaptorConfig) {
					// Each adaptor with a null port type is stamped "ethernet" before the
					// comparison, so the first adaptor that is either untyped or ethernet is
					// claimed. For [usb, untyped, ethernet], the second becomes "ethernet" and is
					// returned.
					if (ioAdaptor.DeviceConnectivityPortType == null) {
						ioAdaptor.DeviceConnectivityPortType = "ethernet";
					}
                    if (ioAdaptor.DeviceConnectivityPortType.Equals("ethernet"))
                    {
                        return ioAdaptor;
                    }
                        
				}
				//
				/// Don't have "ethernet" IO, need to create one
				//
				IOAdaptorConfig1[] newAdaptorList = new IOAdaptorConfig1[_ioTreeObj.IOAdaptorConfig.Length];
				// Grows the array by one: the entries are copied to a temporary array, a
				// one-longer array is allocated and the entries are copied back. For [usb, wifi],
				// this gives length 3 with the new ethernet adaptor at index 2, and existing
				// adaptor objects keep their identity.
				System.Array.Copy(_ioTreeObj.IOAdaptorConfig, newAdaptorList, _ioTreeObj.IOAdaptorConfig.Length);
	
				_ioTreeObj.IOAdaptorConfig = new IOAdaptorConfig1[_ioTreeObj.IOAdaptorConfig.Length + 1];
				System.Array.Copy(newAdaptorList, _ioTreeObj.IOAdaptorConfig, newAdaptorList.Length);
				_ioTreeObj.IOAdaptorConfig[_ioTreeObj.IOAdaptorConfig.Length - 1] = new IOAdaptorConfig1();
				_ioTreeObj.IOAdaptorConfig[_ioTreeObj.IOAdaptorConfig.Length - 1].DeviceConnectivityPortType = "ethernet";
				return _ioTreeObj.IOAdaptorConfig[_ioTreeObj.IOAdaptorConfig.Length - 1];
			}
		}
	
		private ApplicationConfig1 GetSettableApplicationConfig(ApplicationSupport appSupport) {
			IOAdaptorConfig1 adaptor = GetSettableIoAdaptor();
			if (adaptor.ApplicationConfig == null) {
				// When there is no application array, it creates one entry tagged with the
				// requested ApplicationSupport.
				adaptor.ApplicationConfig = new ApplicationConfig1[1];
				adaptor.ApplicationConfig[0] = new ApplicationConfig1();
				adaptor.ApplicationConfig[0].ApplicationSupport = appSupport;
				return adaptor.ApplicationConfig[0];
			}
			foreach (ApplicationConfig1 appConfig in adaptor.ApplicationConfig) {				
				// An existing entry for that application is returned unchanged, so repeated
				// setters share one entry.
				if (appConfig.ApplicationSupport == appSupport) {
					return appConfig;
				}
			}
			// Otherwise it appends. With entries for SNMP and LPD, asking for Bonjour gives length
			// 3 with the new entry at index 2.
			ApplicationConfig1[] newAppConfig = new ApplicationConfig1[adaptor.ApplicationConfig.Length];
			System.Array.Copy(adaptor.ApplicationConfig, newAppConfig, adaptor.ApplicationConfig.Length);
	
			adaptor.ApplicationConfig = new ApplicationConfig1[adaptor.ApplicationConfig.Length + 1];
			System.Array.Copy(newAppConfig, adaptor.ApplicationConfig, newAppConfig.Length);
			adaptor.ApplicationConfig[adaptor.ApplicationConfig.Length - 1] = new ApplicationConfig1();
			adaptor.ApplicationConfig[adaptor.ApplicationConfig.Length - 1].ApplicationSupport = appSupport;
			return adaptor.ApplicationConfig[adaptor.ApplicationConfig.Length - 1];
		}
	
		private IPVersionConfig1 GetSettableIPVersionConfig(IPVersionSupport ipVersionSupport) {
			NetworkAdaptorConfig1 network = GetSettableNetworkAdaptorConfig();
			if (network.IPVersionConfig == null) {
				// When there is no version array, it creates a one-element array tagged with the
				// requested version.
				network.IPVersionConfig = new IPVersionConfig1[1];
				network.IPVersionConfig[0] = new IPVersionConfig1();
				network.IPVersionConfig[0].IPVersionSupport = ipVersionSupport;
				return network.IPVersionConfig[0];
			}
			foreach (IPVersionConfig1 ipVersionConfig in network.IPVersionConfig) {
				
				if (ipVersionConfig.IPVersionSupport == ipVersionSupport) {
					return ipVersionConfig;
				}
			}
			// If no entry matches, it appends a new tagged entry by the same copy-and-grow steps.
			// For an existing [ipv4], adding ipv6 puts the new entry at index 1.
			IPVersionConfig1[] newIpVersionConfig = new IPVersionConfig1[network.IPVersionConfig.Length];
			System.Array.Copy(network.IPVersionConfig, newIpVersionConfig, network.IPVersionConfig.Length);
	
			network.IPVersionConfig = new IPVersionConfig1[network.IPVersionConfig.Length + 1];
			System.Array.Copy(newIpVersionConfig, network.IPVersionConfig, newIpVersionConfig.Length);
			network.IPVersionConfig[network.IPVersionConfig.Length - 1] = new IPVersionConfig1();
			network.IPVersionConfig[network.IPVersionConfig.Length - 1].IPVersionSupport = ipVersionSupport;
			return network.IPVersionConfig[network.IPVersionConfig.Length - 1];
		}
	
		private IPConfig1 GetSettableIPConfig(IPVersionSupport ipVersionSupport, System.Boolean makeNew) {
			// When the version has no IPConfig list, it creates a single entry whatever makeNew
			// is.
			IPVersionConfig1 ipv6Version = GetSettableIPVersionConfig(ipVersionSupport);
			if (ipv6Version.IPConfig == null) {
				ipv6Version.IPConfig = new IPConfig1[1];
				ipv6Version.IPConfig[0] = new IPConfig1();
				return ipv6Version.IPConfig[0];
			} else {
				if (makeNew) {
					// With makeNew true, it always appends and returns the new last entry. Two
					// existing entries give a third at index 2.
					IPConfig1[] newIpConfig = new IPConfig1[ipv6Version.IPConfig.Length];
					System.Array.Copy(ipv6Version.IPConfig, newIpConfig, ipv6Version.IPConfig.Length);
	
					ipv6Version.IPConfig = new IPConfig1[ipv6Version.IPConfig.Length + 1];
					System.Array.Copy(newIpConfig, ipv6Version.IPConfig, newIpConfig.Length);
					ipv6Version.IPConfig[ipv6Version.IPConfig.Length - 1] = new IPConfig1();
					return ipv6Version.IPConfig[ipv6Version.IPConfig.Length - 1];
				} else {
					// With makeNew false, the loop returns the first element on its first pass.
					// The code after it runs only for a zero-length array, which then grows to
					// length 1 and returns the new entry.
					foreach (IPConfig1 c in ipv6Version.IPConfig) {	
						return c;
					}
					IPConfig1[] newIpConfig = new IPConfig1[ipv6Version.IPConfig.Length];
					System.Array.Copy(ipv6Version.IPConfig, newIpConfig, ipv6Version.IPConfig.Length);
	
					ipv6Version.IPConfig = new IPConfig1[ipv6Version.IPConfig.Length + 1];
					System.Array.Copy(newIpConfig, ipv6Version.IPConfig, newIpConfig.Length);
					ipv6Version.IPConfig[ipv6Version.IPConfig.Length - 1] = new IPConfig1();
					return ipv6Version.IPConfig[ipv6Version.IPConfig.Length - 1];
				}
			}
		}
	}
}
