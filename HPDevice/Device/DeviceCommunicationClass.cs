namespace Com.HP.App.Device
{
    /// <summary>
    /// The values are implicit: USB = 0, Network = 1, WSD = 2. USB is therefore the default for an
    /// unassigned field.
    /// </summary>
    public enum DeviceConnectionType
    {
        /// <summary>
        /// Connect by USB
        /// </summary>
        USB,

        /// <summary>
        /// Connect by Network
        /// </summary>
        Network,

        /// <summary>
        /// WSD is currently not implemented
        /// </summary>
        WSD
    };
}
