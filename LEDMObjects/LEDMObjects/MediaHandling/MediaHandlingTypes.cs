namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling
{
    using System.Xml.Serialization;

    // Dictionary types of the media handling trees.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum InputBin
    {
        /// <remarks/>
        Tray1,
        /// <remarks/>
        Tray2,
        /// <remarks/>
        Tray3,
        /// <remarks/>
        Tray4,
        /// <remarks/>
        Tray5,
        /// <remarks/>
        Tray6,
        /// <remarks/>
        ManualFeed,
        /// <remarks/>
        PhotoTray,
        /// <remarks/>
        EnvelopeFeeder,
        /// <remarks/>
        Auto,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ComponentOrigin
    {
        /// <remarks/>
        builtIn,
        /// <remarks/>
        accessory,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum FeederType
    {
        /// <remarks/>
        sheetFeed,
        /// <remarks/>
        rollFeed,
        /// <remarks/>
        envelopeFeed,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum LocationTypeEnum
    {
        /// <remarks/>
        front,
        /// <remarks/>
        rear,
        /// <remarks/>
        top,
        /// <remarks/>
        bottom,
        /// <remarks/>
        left,
        /// <remarks/>
        right,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum PageOrientation
    {
        /// <remarks/>
        portrait,
        /// <remarks/>
        landscape,
        /// <remarks/>
        reversePortrait,
        /// <remarks/>
        reverseLandscape,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum Plex
    {
        /// <remarks/>
        simplex,
        /// <remarks/>
        duplex,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum TrayState
    {
        /// <remarks/>
        ready,
        /// <remarks/>
        empty,
        /// <remarks/>
        open,
        /// <remarks/>
        missing,
        /// <remarks/>
        low,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum TrayType
    {
        /// <remarks/>
        standard,
        /// <remarks/>
        multipurpose,
        /// <remarks/>
        manual,
        /// <remarks/>
        photo,
        /// <remarks/>
        envelope,
        /// <remarks/>
        highCapacity,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum MediaOutActionType
    {
        /// <remarks/>
        wait,
        /// <remarks/>
        cancel,
        /// <remarks/>
        @override,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum HPOutputBinWKV
    {
        /// <remarks/>
        StandardBin,
        /// <remarks/>
        RearBin,
        /// <remarks/>
        FaceUpBin,
        /// <remarks/>
        Stacker,
        /// <remarks/>
        Stapler,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum MediaHandlingDeviceFunctionTypes
    {
        /// <remarks/>
        stapling,
        /// <remarks/>
        duplexing,
        /// <remarks/>
        stacking,
        /// <remarks/>
        punching,
        /// <remarks/>
        folding,
        /// <remarks/>
        bookletMaking,
    }
}
