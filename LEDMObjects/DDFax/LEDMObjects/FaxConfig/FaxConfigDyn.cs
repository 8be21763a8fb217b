namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
    using System.Xml.Serialization;

    // The FaxConfigDyn tree (2009/03/03): the fax settings of a device, and the fax values both FaxConfig trees use.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("FaxConfigDyn", Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03", IsNullable=false)]
    public class FaxConfigDyn
    {
        private SystemSettings systemSettingsField;

        private ReceiveSettings receiveSettingsField;

        private SendSettings sendSettingsField;

        /// <remarks/>
        public SystemSettings SystemSettings {
            get { return this.systemSettingsField; }
            set { this.systemSettingsField = value; }
        }

        /// <remarks/>
        public ReceiveSettings ReceiveSettings {
            get { return this.receiveSettingsField; }
            set { this.receiveSettingsField = value; }
        }

        /// <remarks/>
        public SendSettings SendSettings {
            get { return this.sendSettingsField; }
            set { this.sendSettingsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public class SystemSettings
    {
        private string systemTelecomVersionField;

        private AnalogFaxSupportedCountries analogFaxCountryField;

        private bool analogFaxCountryFieldSpecified;

        private string companyNameField;

        private string phoneNumberField;

        private SystemSpeed systemSpeedField;

        private bool systemSpeedFieldSpecified;

        private AudioVolume faxModemVolumeField;

        private bool faxModemVolumeFieldSpecified;

        private AudioVolume faxRingerVolumeField;

        private bool faxRingerVolumeFieldSpecified;

        private SystemAutoPrintConfirmation systemAutoPrintConfirmationField;

        private bool systemAutoPrintConfirmationFieldSpecified;

        private SystemAutoPrintError systemAutoPrintErrorField;

        private bool systemAutoPrintErrorFieldSpecified;

        private SystemAutoPrintT30Trace systemAutoPrintT30TraceField;

        private bool systemAutoPrintT30TraceFieldSpecified;

        private EnableDisable systemAutoPrintActivityLogField;

        private bool systemAutoPrintActivityLogFieldSpecified;

        private EnableDisable systemDedicatedFaxLineUsedField;

        private bool systemDedicatedFaxLineUsedFieldSpecified;

        private EnableDisable faxErrorCorrectionModeField;

        private bool faxErrorCorrectionModeFieldSpecified;

        private EnableDisable systemExtensionPhoneField;

        private bool systemExtensionPhoneFieldSpecified;

        private EnableDisable faxThumbNailOnCallReportField;

        private bool faxThumbNailOnCallReportFieldSpecified;

        private bool systemSetupCompleteField;

        private bool systemSetupCompleteFieldSpecified;

        /// <remarks/>
        public string SystemTelecomVersion {
            get { return this.systemTelecomVersionField; }
            set { this.systemTelecomVersionField = value; }
        }

        /// <remarks/>
        public AnalogFaxSupportedCountries AnalogFaxCountry {
            get { return this.analogFaxCountryField; }
            set { this.analogFaxCountryField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnalogFaxCountrySpecified {
            get { return this.analogFaxCountryFieldSpecified; }
            set { this.analogFaxCountryFieldSpecified = value; }
        }

        /// <remarks/>
        public string CompanyName {
            get { return this.companyNameField; }
            set { this.companyNameField = value; }
        }

        /// <remarks/>
        public string PhoneNumber {
            get { return this.phoneNumberField; }
            set { this.phoneNumberField = value; }
        }

        /// <remarks/>
        public SystemSpeed SystemSpeed {
            get { return this.systemSpeedField; }
            set { this.systemSpeedField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemSpeedSpecified {
            get { return this.systemSpeedFieldSpecified; }
            set { this.systemSpeedFieldSpecified = value; }
        }

        /// <remarks/>
        public AudioVolume FaxModemVolume {
            get { return this.faxModemVolumeField; }
            set { this.faxModemVolumeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxModemVolumeSpecified {
            get { return this.faxModemVolumeFieldSpecified; }
            set { this.faxModemVolumeFieldSpecified = value; }
        }

        /// <remarks/>
        public AudioVolume FaxRingerVolume {
            get { return this.faxRingerVolumeField; }
            set { this.faxRingerVolumeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxRingerVolumeSpecified {
            get { return this.faxRingerVolumeFieldSpecified; }
            set { this.faxRingerVolumeFieldSpecified = value; }
        }

        /// <remarks/>
        public SystemAutoPrintConfirmation SystemAutoPrintConfirmation {
            get { return this.systemAutoPrintConfirmationField; }
            set { this.systemAutoPrintConfirmationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemAutoPrintConfirmationSpecified {
            get { return this.systemAutoPrintConfirmationFieldSpecified; }
            set { this.systemAutoPrintConfirmationFieldSpecified = value; }
        }

        /// <remarks/>
        public SystemAutoPrintError SystemAutoPrintError {
            get { return this.systemAutoPrintErrorField; }
            set { this.systemAutoPrintErrorField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemAutoPrintErrorSpecified {
            get { return this.systemAutoPrintErrorFieldSpecified; }
            set { this.systemAutoPrintErrorFieldSpecified = value; }
        }

        /// <remarks/>
        public SystemAutoPrintT30Trace SystemAutoPrintT30Trace {
            get { return this.systemAutoPrintT30TraceField; }
            set { this.systemAutoPrintT30TraceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemAutoPrintT30TraceSpecified {
            get { return this.systemAutoPrintT30TraceFieldSpecified; }
            set { this.systemAutoPrintT30TraceFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable SystemAutoPrintActivityLog {
            get { return this.systemAutoPrintActivityLogField; }
            set { this.systemAutoPrintActivityLogField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemAutoPrintActivityLogSpecified {
            get { return this.systemAutoPrintActivityLogFieldSpecified; }
            set { this.systemAutoPrintActivityLogFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable SystemDedicatedFaxLineUsed {
            get { return this.systemDedicatedFaxLineUsedField; }
            set { this.systemDedicatedFaxLineUsedField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemDedicatedFaxLineUsedSpecified {
            get { return this.systemDedicatedFaxLineUsedFieldSpecified; }
            set { this.systemDedicatedFaxLineUsedFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable FaxErrorCorrectionMode {
            get { return this.faxErrorCorrectionModeField; }
            set { this.faxErrorCorrectionModeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxErrorCorrectionModeSpecified {
            get { return this.faxErrorCorrectionModeFieldSpecified; }
            set { this.faxErrorCorrectionModeFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable SystemExtensionPhone {
            get { return this.systemExtensionPhoneField; }
            set { this.systemExtensionPhoneField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemExtensionPhoneSpecified {
            get { return this.systemExtensionPhoneFieldSpecified; }
            set { this.systemExtensionPhoneFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable FaxThumbNailOnCallReport {
            get { return this.faxThumbNailOnCallReportField; }
            set { this.faxThumbNailOnCallReportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxThumbNailOnCallReportSpecified {
            get { return this.faxThumbNailOnCallReportFieldSpecified; }
            set { this.faxThumbNailOnCallReportFieldSpecified = value; }
        }

        /// <remarks/>
        public bool SystemSetupComplete {
            get { return this.systemSetupCompleteField; }
            set { this.systemSetupCompleteField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemSetupCompleteSpecified {
            get { return this.systemSetupCompleteFieldSpecified; }
            set { this.systemSetupCompleteFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public class ReceiveSettings
    {
        private EnableDisable receiveAllowReprintField;

        private bool receiveAllowReprintFieldSpecified;

        private EnableDisable receiveBlockJunkFaxesField;

        private bool receiveBlockJunkFaxesFieldSpecified;

        private EnableDisable detectDialToneField;

        private bool detectDialToneFieldSpecified;

        private EnableDisable fitToPageField;

        private bool fitToPageFieldSpecified;

        private ReceiveForward receiveForwardField;

        private bool receiveForwardFieldSpecified;

        private Plex faxOutputPlexField;

        private bool faxOutputPlexFieldSpecified;

        private EnableDisable receivePrivateReceiveField;

        private bool receivePrivateReceiveFieldSpecified;

        private EnableDisable stampReceivedFaxField;

        private bool stampReceivedFaxFieldSpecified;

        private EnableDisable receiveUploadToPCField;

        private bool receiveUploadToPCFieldSpecified;

        private ReceiveAnswerMode receiveAnswerModeField;

        private bool receiveAnswerModeFieldSpecified;

        private ReceiveFaxTelRingTime receiveFaxTelRingTimeField;

        private bool receiveFaxTelRingTimeFieldSpecified;

        private string faxRingsToAnswerField;

        private ReceiveDistinctiveRing receiveDistinctiveRingField;

        private bool receiveDistinctiveRingFieldSpecified;

        private string faxForwardingNumberField;

        /// <remarks/>
        public EnableDisable ReceiveAllowReprint {
            get { return this.receiveAllowReprintField; }
            set { this.receiveAllowReprintField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveAllowReprintSpecified {
            get { return this.receiveAllowReprintFieldSpecified; }
            set { this.receiveAllowReprintFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable ReceiveBlockJunkFaxes {
            get { return this.receiveBlockJunkFaxesField; }
            set { this.receiveBlockJunkFaxesField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveBlockJunkFaxesSpecified {
            get { return this.receiveBlockJunkFaxesFieldSpecified; }
            set { this.receiveBlockJunkFaxesFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DetectDialTone {
            get { return this.detectDialToneField; }
            set { this.detectDialToneField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DetectDialToneSpecified {
            get { return this.detectDialToneFieldSpecified; }
            set { this.detectDialToneFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable FitToPage {
            get { return this.fitToPageField; }
            set { this.fitToPageField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FitToPageSpecified {
            get { return this.fitToPageFieldSpecified; }
            set { this.fitToPageFieldSpecified = value; }
        }

        /// <remarks/>
        public ReceiveForward ReceiveForward {
            get { return this.receiveForwardField; }
            set { this.receiveForwardField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveForwardSpecified {
            get { return this.receiveForwardFieldSpecified; }
            set { this.receiveForwardFieldSpecified = value; }
        }

        /// <remarks/>
        public Plex FaxOutputPlex {
            get { return this.faxOutputPlexField; }
            set { this.faxOutputPlexField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxOutputPlexSpecified {
            get { return this.faxOutputPlexFieldSpecified; }
            set { this.faxOutputPlexFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable ReceivePrivateReceive {
            get { return this.receivePrivateReceiveField; }
            set { this.receivePrivateReceiveField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceivePrivateReceiveSpecified {
            get { return this.receivePrivateReceiveFieldSpecified; }
            set { this.receivePrivateReceiveFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable StampReceivedFax {
            get { return this.stampReceivedFaxField; }
            set { this.stampReceivedFaxField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StampReceivedFaxSpecified {
            get { return this.stampReceivedFaxFieldSpecified; }
            set { this.stampReceivedFaxFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable ReceiveUploadToPC {
            get { return this.receiveUploadToPCField; }
            set { this.receiveUploadToPCField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveUploadToPCSpecified {
            get { return this.receiveUploadToPCFieldSpecified; }
            set { this.receiveUploadToPCFieldSpecified = value; }
        }

        /// <remarks/>
        public ReceiveAnswerMode ReceiveAnswerMode {
            get { return this.receiveAnswerModeField; }
            set { this.receiveAnswerModeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveAnswerModeSpecified {
            get { return this.receiveAnswerModeFieldSpecified; }
            set { this.receiveAnswerModeFieldSpecified = value; }
        }

        /// <remarks/>
        public ReceiveFaxTelRingTime ReceiveFaxTelRingTime {
            get { return this.receiveFaxTelRingTimeField; }
            set { this.receiveFaxTelRingTimeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveFaxTelRingTimeSpecified {
            get { return this.receiveFaxTelRingTimeFieldSpecified; }
            set { this.receiveFaxTelRingTimeFieldSpecified = value; }
        }

        /// <remarks/>
        public string FaxRingsToAnswer {
            get { return this.faxRingsToAnswerField; }
            set { this.faxRingsToAnswerField = value; }
        }

        /// <remarks/>
        public ReceiveDistinctiveRing ReceiveDistinctiveRing {
            get { return this.receiveDistinctiveRingField; }
            set { this.receiveDistinctiveRingField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveDistinctiveRingSpecified {
            get { return this.receiveDistinctiveRingFieldSpecified; }
            set { this.receiveDistinctiveRingFieldSpecified = value; }
        }

        /// <remarks/>
        public string FaxForwardingNumber {
            get { return this.faxForwardingNumberField; }
            set { this.faxForwardingNumberField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public class SendSettings
    {
        private EnableDisable billingCodeEnabledField;

        private bool billingCodeEnabledFieldSpecified;

        private EnableDisable confirmFaxNumberField;

        private bool confirmFaxNumberFieldSpecified;

        private EnableDisable sendNumberPrefixUsedField;

        private bool sendNumberPrefixUsedFieldSpecified;

        private EnableDisable printToFaxField;

        private bool printToFaxFieldSpecified;

        private EnableDisable sendRedialIfBusyField;

        private bool sendRedialIfBusyFieldSpecified;

        private EnableDisable sendRedialIfCommErrorField;

        private bool sendRedialIfCommErrorFieldSpecified;

        private EnableDisable sendRedialIfNoAnswerField;

        private bool sendRedialIfNoAnswerFieldSpecified;

        private string faxNumberPrefixField;

        private int sendLighterDarkerField;

        private bool sendLighterDarkerFieldSpecified;

        private FaxResolution faxSendResolutionField;

        private bool faxSendResolutionFieldSpecified;

        private SendGlassSize sendGlassSizeField;

        private bool sendGlassSizeFieldSpecified;

        private DialingMode dialingModeField;

        private bool dialingModeFieldSpecified;

        /// <remarks/>
        public EnableDisable BillingCodeEnabled {
            get { return this.billingCodeEnabledField; }
            set { this.billingCodeEnabledField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BillingCodeEnabledSpecified {
            get { return this.billingCodeEnabledFieldSpecified; }
            set { this.billingCodeEnabledFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable ConfirmFaxNumber {
            get { return this.confirmFaxNumberField; }
            set { this.confirmFaxNumberField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmFaxNumberSpecified {
            get { return this.confirmFaxNumberFieldSpecified; }
            set { this.confirmFaxNumberFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable SendNumberPrefixUsed {
            get { return this.sendNumberPrefixUsedField; }
            set { this.sendNumberPrefixUsedField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendNumberPrefixUsedSpecified {
            get { return this.sendNumberPrefixUsedFieldSpecified; }
            set { this.sendNumberPrefixUsedFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable PrintToFax {
            get { return this.printToFaxField; }
            set { this.printToFaxField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintToFaxSpecified {
            get { return this.printToFaxFieldSpecified; }
            set { this.printToFaxFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable SendRedialIfBusy {
            get { return this.sendRedialIfBusyField; }
            set { this.sendRedialIfBusyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendRedialIfBusySpecified {
            get { return this.sendRedialIfBusyFieldSpecified; }
            set { this.sendRedialIfBusyFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable SendRedialIfCommError {
            get { return this.sendRedialIfCommErrorField; }
            set { this.sendRedialIfCommErrorField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendRedialIfCommErrorSpecified {
            get { return this.sendRedialIfCommErrorFieldSpecified; }
            set { this.sendRedialIfCommErrorFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable SendRedialIfNoAnswer {
            get { return this.sendRedialIfNoAnswerField; }
            set { this.sendRedialIfNoAnswerField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendRedialIfNoAnswerSpecified {
            get { return this.sendRedialIfNoAnswerFieldSpecified; }
            set { this.sendRedialIfNoAnswerFieldSpecified = value; }
        }

        /// <remarks/>
        public string FaxNumberPrefix {
            get { return this.faxNumberPrefixField; }
            set { this.faxNumberPrefixField = value; }
        }

        /// <remarks/>
        public int SendLighterDarker {
            get { return this.sendLighterDarkerField; }
            set { this.sendLighterDarkerField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendLighterDarkerSpecified {
            get { return this.sendLighterDarkerFieldSpecified; }
            set { this.sendLighterDarkerFieldSpecified = value; }
        }

        /// <remarks/>
        public FaxResolution FaxSendResolution {
            get { return this.faxSendResolutionField; }
            set { this.faxSendResolutionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxSendResolutionSpecified {
            get { return this.faxSendResolutionFieldSpecified; }
            set { this.faxSendResolutionFieldSpecified = value; }
        }

        /// <remarks/>
        public SendGlassSize SendGlassSize {
            get { return this.sendGlassSizeField; }
            set { this.sendGlassSizeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendGlassSizeSpecified {
            get { return this.sendGlassSizeFieldSpecified; }
            set { this.sendGlassSizeFieldSpecified = value; }
        }

        /// <remarks/>
        public DialingMode DialingMode {
            get { return this.dialingModeField; }
            set { this.dialingModeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DialingModeSpecified {
            get { return this.dialingModeFieldSpecified; }
            set { this.dialingModeFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum ReceiveForward
    {
        /// <remarks/>
        none,
        /// <remarks/>
        forward,
        /// <remarks/>
        printAndForward,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum Plex
    {
        /// <remarks/>
        Duplex,
        /// <remarks/>
        Simplex,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum FaxResolution
    {
        /// <remarks/>
        standard,
        /// <remarks/>
        fine,
        /// <remarks/>
        superFine,
        /// <remarks/>
        photo,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum DialingMode
    {
        /// <remarks/>
        tone,
        /// <remarks/>
        pulse,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum ReceiveAnswerMode
    {
        /// <remarks/>
        automatic,
        /// <remarks/>
        manual,
        /// <remarks/>
        answeringMachine,
        /// <remarks/>
        faxTel,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum AnalogFaxSupportedCountries
    {
        /// <remarks/>
        US,
        /// <remarks/>
        AE,
        /// <remarks/>
        AR,
        /// <remarks/>
        AT,
        /// <remarks/>
        AU,
        /// <remarks/>
        BE,
        /// <remarks/>
        BG,
        /// <remarks/>
        BR,
        /// <remarks/>
        CA,
        /// <remarks/>
        CH,
        /// <remarks/>
        CL,
        /// <remarks/>
        CN,
        /// <remarks/>
        CO,
        /// <remarks/>
        CZ,
        /// <remarks/>
        DE,
        /// <remarks/>
        DK,
        /// <remarks/>
        EG,
        /// <remarks/>
        ES,
        /// <remarks/>
        FI,
        /// <remarks/>
        FR,
        /// <remarks/>
        GB,
        /// <remarks/>
        GR,
        /// <remarks/>
        HK,
        /// <remarks/>
        HR,
        /// <remarks/>
        HU,
        /// <remarks/>
        ID,
        /// <remarks/>
        IE,
        /// <remarks/>
        IL,
        /// <remarks/>
        IN,
        /// <remarks/>
        IS,
        /// <remarks/>
        IT,
        /// <remarks/>
        JP,
        /// <remarks/>
        KR,
        /// <remarks/>
        LU,
        /// <remarks/>
        MX,
        /// <remarks/>
        MY,
        /// <remarks/>
        NL,
        /// <remarks/>
        NO,
        /// <remarks/>
        NZ,
        /// <remarks/>
        PE,
        /// <remarks/>
        PH,
        /// <remarks/>
        PL,
        /// <remarks/>
        PT,
        /// <remarks/>
        RO,
        /// <remarks/>
        RS,
        /// <remarks/>
        RU,
        /// <remarks/>
        SA,
        /// <remarks/>
        SE,
        /// <remarks/>
        SG,
        /// <remarks/>
        SI,
        /// <remarks/>
        SK,
        /// <remarks/>
        TH,
        /// <remarks/>
        TR,
        /// <remarks/>
        TW,
        /// <remarks/>
        UA,
        /// <remarks/>
        VE,
        /// <remarks/>
        VN,
        /// <remarks/>
        ZA,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum SystemSpeed
    {
        /// <remarks/>
        fast,
        /// <remarks/>
        medium,
        /// <remarks/>
        slow,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum SystemAutoPrintConfirmation
    {
        /// <remarks/>
        off,
        /// <remarks/>
        onSend,
        /// <remarks/>
        onReceive,
        /// <remarks/>
        onSendAndReceive,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum SystemAutoPrintError
    {
        /// <remarks/>
        off,
        /// <remarks/>
        onSend,
        /// <remarks/>
        onReceive,
        /// <remarks/>
        onSendAndReceive,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum SystemAutoPrintT30Trace
    {
        /// <remarks/>
        off,
        /// <remarks/>
        onError,
        /// <remarks/>
        always,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum SendGlassSize
    {
        /// <remarks/>
        letter,
        /// <remarks/>
        a4,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum ReceiveFaxTelRingTime
    {
        /// <remarks/>
        standard,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03")]
    public enum ReceiveDistinctiveRing
    {
        /// <remarks/>
        allRings,
        /// <remarks/>
        single,
        /// <remarks/>
        @double,
        /// <remarks/>
        triple,
        /// <remarks/>
        doubleAndTriple,
    }
}
