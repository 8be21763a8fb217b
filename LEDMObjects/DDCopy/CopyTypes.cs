namespace Com.HP.HPXML.DD.DDCopy
{
    using System.Xml.Serialization;

    // Types of the copy dictionary that the copy trees use.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ReduceEnlarge
    {
        /// <remarks/>
        actualSize,
        /// <remarks/>
        fitToPage,
        /// <remarks/>
        custom,
        /// <remarks/>
        fullPage,
        /// <remarks/>
        legalToLetter,
        /// <remarks/>
        a4ToLetter,
        /// <remarks/>
        letterToA4,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum CopyQuality
    {
        /// <remarks/>
        draft,
        /// <remarks/>
        normal,
        /// <remarks/>
        best,
    }
}
