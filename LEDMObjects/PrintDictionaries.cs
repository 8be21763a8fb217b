namespace Com.HP.HPXML.DD
{
    using System.Xml.Serialization;

    // Types of the LEDM dictionary (dd) that the print configuration and media handling trees share.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class Range
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum DefaultCourier
    {
        /// <remarks/>
        regular,
        /// <remarks/>
        dark,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum DefaultPDLInterpreterOrientation
    {
        /// <remarks/>
        portrait,
        /// <remarks/>
        landscape,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum JamRecovery
    {
        /// <remarks/>
        auto,
        /// <remarks/>
        off,
        /// <remarks/>
        on,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum FontSource
    {
        /// <remarks/>
        @internal,
        /// <remarks/>
        soft,
        /// <remarks/>
        card,
        /// <remarks/>
        dimm,
        /// <remarks/>
        usb,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum PrintDensityColor
    {
        /// <remarks/>
        black,
        /// <remarks/>
        cyan,
        /// <remarks/>
        magenta,
        /// <remarks/>
        yellow,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum PrintDensityType
    {
        /// <remarks/>
        highlight,
        /// <remarks/>
        midtone,
        /// <remarks/>
        shadow,
        /// <remarks/>
        contrast,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum PrintDensityValue
    {
        /// <remarks/>
        normal,
        /// <remarks/>
        lightest,
        /// <remarks/>
        lighter,
        /// <remarks/>
        light,
        /// <remarks/>
        dark,
        /// <remarks/>
        darker,
        /// <remarks/>
        darkest,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum RETValues
    {
        /// <remarks/>
        off,
        /// <remarks/>
        medium,
        /// <remarks/>
        light,
        /// <remarks/>
        dark,
    }
}
