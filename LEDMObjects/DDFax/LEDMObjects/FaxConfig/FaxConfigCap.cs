namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
    using System.Xml.Serialization;

    // The FaxConfigCap tree (2009/03/03): the fax settings a device supports.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("FaxConfigCap", Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class FaxConfigCap
    {
        private SendSettingsCap sendSettingsCapField;

        private ReceiveSettingsCap receiveSettingsCapField;

        private SystemSettingsCap systemSettingsCapField;

        /// <remarks/>
        public SendSettingsCap SendSettingsCap {
            get { return this.sendSettingsCapField; }
            set { this.sendSettingsCapField = value; }
        }

        /// <remarks/>
        public ReceiveSettingsCap ReceiveSettingsCap {
            get { return this.receiveSettingsCapField; }
            set { this.receiveSettingsCapField = value; }
        }

        /// <remarks/>
        public SystemSettingsCap SystemSettingsCap {
            get { return this.systemSettingsCapField; }
            set { this.systemSettingsCapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SendSettingsCap
    {
        private SendResolutionSupport sendResolutionSupportField;

        private SendGlassSizeSupport sendGlassSizeSupportField;

        private SendDialingModeSupport sendDialingModeSupportField;

        private ConfirmFaxNumberSupport confirmFaxNumberSupportField;

        /// <remarks/>
        public SendResolutionSupport SendResolutionSupport {
            get { return this.sendResolutionSupportField; }
            set { this.sendResolutionSupportField = value; }
        }

        /// <remarks/>
        public SendGlassSizeSupport SendGlassSizeSupport {
            get { return this.sendGlassSizeSupportField; }
            set { this.sendGlassSizeSupportField = value; }
        }

        /// <remarks/>
        public SendDialingModeSupport SendDialingModeSupport {
            get { return this.sendDialingModeSupportField; }
            set { this.sendDialingModeSupportField = value; }
        }

        /// <remarks/>
        public ConfirmFaxNumberSupport ConfirmFaxNumberSupport {
            get { return this.confirmFaxNumberSupportField; }
            set { this.confirmFaxNumberSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SendResolutionSupport
    {
        private FaxResolution[] faxSendResolutionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxSendResolution")]
        public FaxResolution[] FaxSendResolution {
            get { return this.faxSendResolutionField; }
            set { this.faxSendResolutionField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SendGlassSizeSupport
    {
        private SendGlassSize[] sendGlassSizeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SendGlassSize")]
        public SendGlassSize[] SendGlassSize {
            get { return this.sendGlassSizeField; }
            set { this.sendGlassSizeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SendDialingModeSupport
    {
        private DialingMode[] dialingModeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DialingMode")]
        public DialingMode[] DialingMode {
            get { return this.dialingModeField; }
            set { this.dialingModeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class ConfirmFaxNumberSupport
    {
        private EnableDisable[] confirmFaxNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConfirmFaxNumber")]
        public EnableDisable[] ConfirmFaxNumber {
            get { return this.confirmFaxNumberField; }
            set { this.confirmFaxNumberField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class ReceiveSettingsCap
    {
        private ReceiveAnswerModeSupport receiveAnswerModeSupportField;

        private ReceiveDistinctiveRingSupport receiveDistinctiveRingSupportField;

        /// <remarks/>
        public ReceiveAnswerModeSupport ReceiveAnswerModeSupport {
            get { return this.receiveAnswerModeSupportField; }
            set { this.receiveAnswerModeSupportField = value; }
        }

        /// <remarks/>
        public ReceiveDistinctiveRingSupport ReceiveDistinctiveRingSupport {
            get { return this.receiveDistinctiveRingSupportField; }
            set { this.receiveDistinctiveRingSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class ReceiveAnswerModeSupport
    {
        private ReceiveAnswerMode[] receiveAnswerModeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReceiveAnswerMode")]
        public ReceiveAnswerMode[] ReceiveAnswerMode {
            get { return this.receiveAnswerModeField; }
            set { this.receiveAnswerModeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class ReceiveDistinctiveRingSupport
    {
        private ReceiveDistinctiveRing[] receiveDistinctiveRingField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReceiveDistinctiveRing")]
        public ReceiveDistinctiveRing[] ReceiveDistinctiveRing {
            get { return this.receiveDistinctiveRingField; }
            set { this.receiveDistinctiveRingField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SystemSettingsCap
    {
        private SystemSpeedSupport systemSpeedSupportField;

        private SystemModemVolumeSupport systemModemVolumeSupportField;

        private SystemRingerVolumeSupport systemRingerVolumeSupportField;

        private SystemAutoPrintT30TraceSupport systemAutoPrintT30TraceSupportField;

        private SystemAutoPrintConfirmationSupport systemAutoPrintConfirmationSupportField;

        private SystemAutoPrintErrorSupport systemAutoPrintErrorSupportField;

        /// <remarks/>
        public SystemSpeedSupport SystemSpeedSupport {
            get { return this.systemSpeedSupportField; }
            set { this.systemSpeedSupportField = value; }
        }

        /// <remarks/>
        public SystemModemVolumeSupport SystemModemVolumeSupport {
            get { return this.systemModemVolumeSupportField; }
            set { this.systemModemVolumeSupportField = value; }
        }

        /// <remarks/>
        public SystemRingerVolumeSupport SystemRingerVolumeSupport {
            get { return this.systemRingerVolumeSupportField; }
            set { this.systemRingerVolumeSupportField = value; }
        }

        /// <remarks/>
        public SystemAutoPrintT30TraceSupport SystemAutoPrintT30TraceSupport {
            get { return this.systemAutoPrintT30TraceSupportField; }
            set { this.systemAutoPrintT30TraceSupportField = value; }
        }

        /// <remarks/>
        public SystemAutoPrintConfirmationSupport SystemAutoPrintConfirmationSupport {
            get { return this.systemAutoPrintConfirmationSupportField; }
            set { this.systemAutoPrintConfirmationSupportField = value; }
        }

        /// <remarks/>
        public SystemAutoPrintErrorSupport SystemAutoPrintErrorSupport {
            get { return this.systemAutoPrintErrorSupportField; }
            set { this.systemAutoPrintErrorSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SystemSpeedSupport
    {
        private SystemSpeed[] systemSpeedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SystemSpeed")]
        public SystemSpeed[] SystemSpeed {
            get { return this.systemSpeedField; }
            set { this.systemSpeedField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SystemModemVolumeSupport
    {
        private AudioVolume[] faxModemVolumeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxModemVolume")]
        public AudioVolume[] FaxModemVolume {
            get { return this.faxModemVolumeField; }
            set { this.faxModemVolumeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SystemRingerVolumeSupport
    {
        private AudioVolume[] faxRingerVolumeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxRingerVolume")]
        public AudioVolume[] FaxRingerVolume {
            get { return this.faxRingerVolumeField; }
            set { this.faxRingerVolumeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SystemAutoPrintT30TraceSupport
    {
        private SystemAutoPrintT30Trace[] systemAutoPrintT30TraceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SystemAutoPrintT30Trace")]
        public SystemAutoPrintT30Trace[] SystemAutoPrintT30Trace {
            get { return this.systemAutoPrintT30TraceField; }
            set { this.systemAutoPrintT30TraceField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SystemAutoPrintConfirmationSupport
    {
        private SystemAutoPrintConfirmation[] systemAutoPrintConfirmationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SystemAutoPrintConfirmation")]
        public SystemAutoPrintConfirmation[] SystemAutoPrintConfirmation {
            get { return this.systemAutoPrintConfirmationField; }
            set { this.systemAutoPrintConfirmationField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    public class SystemAutoPrintErrorSupport
    {
        private SystemAutoPrintError[] systemAutoPrintErrorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SystemAutoPrintError")]
        public SystemAutoPrintError[] SystemAutoPrintError {
            get { return this.systemAutoPrintErrorField; }
            set { this.systemAutoPrintErrorField = value; }
        }
    }
}
