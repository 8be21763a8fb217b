namespace Com.HP.HPXML.DD.DDFax
{
    // Fax dictionary values that the fax tree objects name as DDFax.SessionType, DDFax.ResultCode and DDFax.BlockedFaxMatch.

    /// <remarks/>
    [System.SerializableAttribute()]
    public enum SessionType
    {
        /// <remarks/>
        send,
        /// <remarks/>
        receive,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    public enum ResultCode
    {
        /// <remarks/>
        ok,
        /// <remarks/>
        busy,
        /// <remarks/>
        noAnswer,
        /// <remarks/>
        noDialTone,
        /// <remarks/>
        noFax,
        /// <remarks/>
        communicationError,
        /// <remarks/>
        canceled,
        /// <remarks/>
        memoryFull,
        /// <remarks/>
        documentJam,
        /// <remarks/>
        blocked,
        /// <remarks/>
        error,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    public enum BlockedFaxMatch
    {
        /// <remarks/>
        exact,
        /// <remarks/>
        partial,
    }
}
