namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System.Xml.Serialization;

    // The features, applications and IP versions a device turns on or off, as LedmHelper and the tree helpers keep them.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ProductFeatures
    {
        /// <remarks/>
        MPACCO,
        /// <remarks/>
        colorPrintingSupported,
        /// <remarks/>
        consumableOutOverride,
        /// <remarks/>
        duplex,
        /// <remarks/>
        fax,
        /// <remarks/>
        manualFeed,
        /// <remarks/>
        passwordSetMode,
        /// <remarks/>
        restrictColor,
        /// <remarks/>
        showIPOnCP,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ApplicationSupport
    {
        /// <remarks/>
        AutoIP,
        /// <remarks/>
        BOOTP,
        /// <remarks/>
        Bonjour,
        /// <remarks/>
        DHCPv4,
        /// <remarks/>
        DHCPv6,
        /// <remarks/>
        LLMNR,
        /// <remarks/>
        LPD,
        /// <remarks/>
        MDNS,
        /// <remarks/>
        SLP,
        /// <remarks/>
        SNMP,
        /// <remarks/>
        wsDiscovery,
        /// <remarks/>
        wsPrint,
        /// <remarks/>
        wsScan,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum IPVersionSupport
    {
        /// <remarks/>
        ipv4,
        /// <remarks/>
        ipv6,
    }
}
