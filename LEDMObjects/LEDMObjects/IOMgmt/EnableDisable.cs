namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt
{
    using System.Xml.Serialization;

    // The IoMgmt capabilities' own copy of the dictionary's EnableDisable.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }
}
