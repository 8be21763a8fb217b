namespace Com.HP.HPXML.DD.DDWifi
{
    using System.Xml.Serialization;

    // Types of the wifi dictionary that the IoMgmt capabilities name.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/wifi/2009/06/26")]
    public enum IEEE80211Variants
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("802.11g")]
        IEEE80211g,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("802.11a")]
        IEEE80211a,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("802.11b")]
        IEEE80211b,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("802.11n")]
        IEEE80211n,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/wifi/2009/06/26")]
    public enum WEPBitDepth
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("64")]
        Item64,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("128")]
        Item128,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/wifi/2009/06/26")]
    public enum WEPKeyIndex
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/wifi/2009/06/26")]
    public enum RsnEncryption
    {
        /// <remarks/>
        aes,
        /// <remarks/>
        tkip,
        /// <remarks/>
        auto,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/wifi/2009/06/26")]
    public class RsnAuthorizationSupport
    {

    }
}
