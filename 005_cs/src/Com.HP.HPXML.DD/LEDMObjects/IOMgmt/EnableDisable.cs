namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt
{
    using System.Xml.Serialization;

    // The IoMgmt capabilities' own copy of the dictionary's EnableDisable.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum EnableDisable
    {
    }
}
