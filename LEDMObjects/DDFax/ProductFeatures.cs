namespace Com.HP.HPXML.DD.DDFax
{
    /// <summary>
    /// The fax features a device can turn on (fax dictionary).
    /// </summary>
    [System.SerializableAttribute()]
    public enum ProductFeatures
    {
    }
}
