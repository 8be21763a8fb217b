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
        CaCO3PaperOptimization,
        /// <remarks/>
        MPACCO,
        /// <remarks/>
        backgroundToner,
        /// <remarks/>
        backgroundTonerMoreOptimize,
        /// <remarks/>
        colorPrintingSupported,
        /// <remarks/>
        colorRegistrationOptimization,
        /// <remarks/>
        consumableOutOverride,
        /// <remarks/>
        drumBanding,
        /// <remarks/>
        duplex,
        /// <remarks/>
        duplexCondensationReduction,
        /// <remarks/>
        envelopeWrinkleReduction,
        /// <remarks/>
        extraDrumCleaning,
        /// <remarks/>
        fax,
        /// <remarks/>
        glossPaperOrTransparencyWrapJamReduction,
        /// <remarks/>
        glossStabilityOptimization,
        /// <remarks/>
        highCoverageContinuousPrintingOptimization,
        /// <remarks/>
        humidGlossFilmOptimization,
        /// <remarks/>
        humidTransparencyOptimization,
        /// <remarks/>
        jamReductionOptimize,
        /// <remarks/>
        lightPaperWrapJamReduction,
        /// <remarks/>
        lowCoverageDrumCleaningOptimization,
        /// <remarks/>
        lowLineVoltageOptimization,
        /// <remarks/>
        lowTemperatureEnvironmentOptimization,
        /// <remarks/>
        manualFeed,
        /// <remarks/>
        monochromeBandingReduction,
        /// <remarks/>
        passwordSetMode,
        /// <remarks/>
        printOptionAutoContinue,
        /// <remarks/>
        printOptionClone,
        /// <remarks/>
        printOptionCollation,
        /// <remarks/>
        printOptionEconomode,
        /// <remarks/>
        printOptionFastFirstPageOut,
        /// <remarks/>
        printOptionFitToPage,
        /// <remarks/>
        printOptionPclLineTermination,
        /// <remarks/>
        printOptionWideA4,
        /// <remarks/>
        printPostscriptErrors,
        /// <remarks/>
        reTransferOptimize,
        /// <remarks/>
        registrationOptimize,
        /// <remarks/>
        restrictColor,
        /// <remarks/>
        showIPOnCP,
        /// <remarks/>
        thinTransparencyOptimization,
        /// <remarks/>
        transferMottleReduction,
        /// <remarks/>
        tray1Optimize,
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
