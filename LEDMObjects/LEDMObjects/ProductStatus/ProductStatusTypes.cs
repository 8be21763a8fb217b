namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    // The value types of the ProductStatusDyn and ProductStatusCap trees (2007/10/31) and of their alert details.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscategories/2007/10/31")]
    public enum StatusCategory
    {
        /// <remarks/>
        ready,
        /// <remarks/>
        processing,
        /// <remarks/>
        scanProcessing,
        /// <remarks/>
        copyProcessing,
        /// <remarks/>
        faxProcessing,
        /// <remarks/>
        faxSending,
        /// <remarks/>
        faxReceiving,
        /// <remarks/>
        faxDialing,
        /// <remarks/>
        faxConnecting,
        /// <remarks/>
        cancelJob,
        /// <remarks/>
        busy,
        /// <remarks/>
        initializing,
        /// <remarks/>
        calibrating,
        /// <remarks/>
        inPowerSave,
        /// <remarks/>
        shuttingDown,
        /// <remarks/>
        closeDoorOrCover,
        /// <remarks/>
        trayEmptyOrOpen,
        /// <remarks/>
        insertOrCloseTray,
        /// <remarks/>
        insertOrCloseTray2,
        /// <remarks/>
        manuallyFeed,
        /// <remarks/>
        jamInPrinter,
        /// <remarks/>
        outputBinFull,
        /// <remarks/>
        outputBinOpened,
        /// <remarks/>
        outputBinClosed,
        /// <remarks/>
        unexpectedSizeInTray,
        /// <remarks/>
        sizeMismatchInTray,
        /// <remarks/>
        unexpectedTypeInTray,
        /// <remarks/>
        mediaTooShortToAutoDuplex,
        /// <remarks/>
        missingDuplexer,
        /// <remarks/>
        reseatDuplexer,
        /// <remarks/>
        printBarStall,
        /// <remarks/>
        cartridgeLow,
        /// <remarks/>
        cartridgeVeryLow,
        /// <remarks/>
        cartridgeMissing,
        /// <remarks/>
        incorrectCartridge,
        /// <remarks/>
        missingPrintHead,
        /// <remarks/>
        inkTooLowToPrime,
        /// <remarks/>
        wasteMarkerCollectorAlmostFull,
        /// <remarks/>
        wasteMarkerCollectorFull,
        /// <remarks/>
        wasteMarkerCollectorFullPrompt,
        /// <remarks/>
        hardError,
        /// <remarks/>
        scannerError,
        /// <remarks/>
        scannerAdfLoaded,
        /// <remarks/>
        scannerAdfJam,
        /// <remarks/>
        scannerAdfDoorOpen,
        /// <remarks/>
        scannerADFMispick,
        /// <remarks/>
        scanToDestinationNotSet,
        /// <remarks/>
        scanWaitingForPC,
        /// <remarks/>
        faxSendError,
        /// <remarks/>
        faxReceiveError,
        /// <remarks/>
        faxErrorStorageFull,
        /// <remarks/>
        faxBlocking,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum Severity
    {
        /// <remarks/>
        Error,
        /// <remarks/>
        Info,
        /// <remarks/>
        Warning,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum ProductStatusAlertID
    {
        /// <remarks/>
        cartridgeMissing,
        /// <remarks/>
        genuineHP,
        /// <remarks/>
        cartridgeLow,
        /// <remarks/>
        cartridgeVeryLow,
        /// <remarks/>
        incorrectCartridge,
        /// <remarks/>
        missingPrintHead,
        /// <remarks/>
        inkTooLowToPrime,
        /// <remarks/>
        wasteMarkerCollectorAlmostFull,
        /// <remarks/>
        wasteMarkerCollectorFull,
        /// <remarks/>
        wasteMarkerCollectorFullPrompt,
        /// <remarks/>
        calibrating,
        /// <remarks/>
        closeDoorOrCover,
        /// <remarks/>
        trayEmptyOrOpen,
        /// <remarks/>
        insertOrCloseTray,
        /// <remarks/>
        insertOrCloseTray2,
        /// <remarks/>
        manuallyFeed,
        /// <remarks/>
        jamInPrinter,
        /// <remarks/>
        outputBinFull,
        /// <remarks/>
        outputBinOpened,
        /// <remarks/>
        outputBinClosed,
        /// <remarks/>
        unexpectedSizeInTray,
        /// <remarks/>
        sizeMismatchInTray,
        /// <remarks/>
        unexpectedTypeInTray,
        /// <remarks/>
        mediaTooShortToAutoDuplex,
        /// <remarks/>
        missingDuplexer,
        /// <remarks/>
        reseatDuplexer,
        /// <remarks/>
        printBarStall,
        /// <remarks/>
        hardError,
        /// <remarks/>
        scannerError,
        /// <remarks/>
        scannerAdfJam,
        /// <remarks/>
        scannerAdfDoorOpen,
        /// <remarks/>
        scannerADFMispick,
        /// <remarks/>
        scanToDestinationNotSet,
        /// <remarks/>
        faxSendError,
        /// <remarks/>
        faxReceiveError,
        /// <remarks/>
        faxErrorStorageFull,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum ConsumableTypeEnum
    {
        /// <remarks/>
        ink,
        /// <remarks/>
        inkCartridge,
        /// <remarks/>
        inkTank,
        /// <remarks/>
        printhead,
        /// <remarks/>
        toner,
        /// <remarks/>
        tonerCartridge,
        /// <remarks/>
        rechargeableToner,
        /// <remarks/>
        imageDrum,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsOutputBin
    {
        /// <remarks/>
        standardOutputBin,
        /// <remarks/>
        faceUpOutputBin,
        /// <remarks/>
        rearOutputBin,
        /// <remarks/>
        optionalOutputBin,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsInputBin
    {
        /// <remarks/>
        tray1,
        /// <remarks/>
        tray2,
        /// <remarks/>
        tray3,
        /// <remarks/>
        tray4,
        /// <remarks/>
        tray5,
        /// <remarks/>
        manualFeed,
        /// <remarks/>
        photoTray,
        /// <remarks/>
        envelopeFeeder,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsMediaType
    {
        /// <remarks/>
        plain,
        /// <remarks/>
        photo,
        /// <remarks/>
        transparency,
        /// <remarks/>
        envelope,
        /// <remarks/>
        labels,
        /// <remarks/>
        cardstock,
        /// <remarks/>
        brochure,
        /// <remarks/>
        letterhead,
        /// <remarks/>
        preprinted,
        /// <remarks/>
        prepunched,
        /// <remarks/>
        colored,
        /// <remarks/>
        bond,
        /// <remarks/>
        recycled,
        /// <remarks/>
        rough,
        /// <remarks/>
        heavy,
        /// <remarks/>
        light,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsMediaSize
    {
        /// <remarks/>
        letter,
        /// <remarks/>
        legal,
        /// <remarks/>
        executive,
        /// <remarks/>
        statement,
        /// <remarks/>
        a4,
        /// <remarks/>
        a5,
        /// <remarks/>
        a6,
        /// <remarks/>
        b5,
        /// <remarks/>
        envelope10,
        /// <remarks/>
        envelopeDL,
        /// <remarks/>
        envelopeC5,
        /// <remarks/>
        envelopeB5,
        /// <remarks/>
        envelopeMonarch,
        /// <remarks/>
        photo4x6,
        /// <remarks/>
        photo5x7,
        /// <remarks/>
        photo10x15,
        /// <remarks/>
        hagaki,
        /// <remarks/>
        custom,
        /// <remarks/>
        any,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsDoorCoverLocation
    {
        /// <remarks/>
        frontDoor,
        /// <remarks/>
        rearDoor,
        /// <remarks/>
        topCover,
        /// <remarks/>
        sideDoor,
        /// <remarks/>
        cartridgeDoor,
        /// <remarks/>
        duplexerDoor,
        /// <remarks/>
        adfCover,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsJamLocation
    {
        /// <remarks/>
        inputTray,
        /// <remarks/>
        tray1,
        /// <remarks/>
        tray2,
        /// <remarks/>
        tray3,
        /// <remarks/>
        manualFeed,
        /// <remarks/>
        printZone,
        /// <remarks/>
        cartridgeArea,
        /// <remarks/>
        fuser,
        /// <remarks/>
        duplexer,
        /// <remarks/>
        outputBin,
        /// <remarks/>
        adf,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsJamClearAccessLocation
    {
        /// <remarks/>
        frontDoor,
        /// <remarks/>
        rearDoor,
        /// <remarks/>
        topCover,
        /// <remarks/>
        sideDoor,
        /// <remarks/>
        cartridgeDoor,
        /// <remarks/>
        duplexer,
        /// <remarks/>
        tray1,
        /// <remarks/>
        tray2,
        /// <remarks/>
        tray3,
        /// <remarks/>
        outputBin,
        /// <remarks/>
        adfCover,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsUserAction
    {
        /// <remarks/>
        none,
        /// <remarks/>
        acknowledge,
        /// <remarks/>
        @continue,
        /// <remarks/>
        cancel,
        /// <remarks/>
        retry,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class StatusCap
    {
        private StatusCategorySupport statusCategorySupportField;

        private UIAttributeString locStringField;

        private UIAttributeString englishStringField;

        private UIAttributeRange stringIdField;

        /// <remarks/>
        public StatusCategorySupport StatusCategorySupport {
            get { return this.statusCategorySupportField; }
            set { this.statusCategorySupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString LocString {
            get { return this.locStringField; }
            set { this.locStringField = value; }
        }

        /// <remarks/>
        public UIAttributeString EnglishString {
            get { return this.englishStringField; }
            set { this.englishStringField = value; }
        }

        /// <remarks/>
        public UIAttributeRange StringId {
            get { return this.stringIdField; }
            set { this.stringIdField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class StatusCategorySupport
    {
        private StatusCategory[] statusCategoryField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StatusCategory", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscategories/2007/10/31")]
        public StatusCategory[] StatusCategory {
            get { return this.statusCategoryField; }
            set { this.statusCategoryField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class SeveritySupport
    {
        private Severity[] severityField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Severity", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public Severity[] Severity {
            get { return this.severityField; }
            set { this.severityField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusAlertIDSupport
    {
        private AlertCategorySupport deviceCategoryField;

        private AlertCategorySupport consumableCategoryField;

        /// <remarks/>
        public AlertCategorySupport DeviceCategory {
            get { return this.deviceCategoryField; }
            set { this.deviceCategoryField = value; }
        }

        /// <remarks/>
        public AlertCategorySupport ConsumableCategory {
            get { return this.consumableCategoryField; }
            set { this.consumableCategoryField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertCategorySupport
    {
        private ProductStatusAlertIDList warningsField;

        private ProductStatusAlertIDList errorsField;

        /// <remarks/>
        public ProductStatusAlertIDList Warnings {
            get { return this.warningsField; }
            set { this.warningsField = value; }
        }

        /// <remarks/>
        public ProductStatusAlertIDList Errors {
            get { return this.errorsField; }
            set { this.errorsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class ProductStatusAlertIDList
    {
        private ProductStatusAlertID[] productStatusAlertIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductStatusAlertID", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public ProductStatusAlertID[] ProductStatusAlertID {
            get { return this.productStatusAlertIDField; }
            set { this.productStatusAlertIDField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsMarkerColorSupport
    {
        private string[] alertDetailsMarkerColorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsMarkerColor", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public string[] AlertDetailsMarkerColor {
            get { return this.alertDetailsMarkerColorField; }
            set { this.alertDetailsMarkerColorField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsConsumableTypeEnumSupport
    {

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsOutputBinSupport
    {
        private AlertDetailsOutputBin[] alertDetailsOutputBinField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsOutputBin", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetailsOutputBin[] AlertDetailsOutputBin {
            get { return this.alertDetailsOutputBinField; }
            set { this.alertDetailsOutputBinField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsInputBinSupport
    {
        private AlertDetailsInputBin[] alertDetailsInputBinField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsInputBin", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetailsInputBin[] AlertDetailsInputBin {
            get { return this.alertDetailsInputBinField; }
            set { this.alertDetailsInputBinField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsMediaTypeSupport
    {
        private AlertDetailsMediaType[] alertDetailsMediaTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsMediaType", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetailsMediaType[] AlertDetailsMediaType {
            get { return this.alertDetailsMediaTypeField; }
            set { this.alertDetailsMediaTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsMediaSizeSupport
    {
        private AlertDetailsMediaSize[] alertDetailsMediaSizeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsMediaSize", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetailsMediaSize[] AlertDetailsMediaSize {
            get { return this.alertDetailsMediaSizeField; }
            set { this.alertDetailsMediaSizeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsDoorCoverLocationSupport
    {
        private AlertDetailsDoorCoverLocation[] alertDetailsDoorCoverLocationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsDoorCoverLocation", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetailsDoorCoverLocation[] AlertDetailsDoorCoverLocation {
            get { return this.alertDetailsDoorCoverLocationField; }
            set { this.alertDetailsDoorCoverLocationField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsJamLocationSupport
    {
        private AlertDetailsJamLocation[] alertDetailsJamLocationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsJamLocation", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetailsJamLocation[] AlertDetailsJamLocation {
            get { return this.alertDetailsJamLocationField; }
            set { this.alertDetailsJamLocationField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsJamClearAccessLocationSupport
    {

    }
}
