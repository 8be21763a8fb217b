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
        calibrating,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum Severity
    {
        /// <remarks/>
        Error,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum ProductStatusAlertID
    {
        /// <remarks/>
        cartridgeMissing,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum ConsumableTypeEnum
    {
        /// <remarks/>
        ink,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsOutputBin
    {
        /// <remarks/>
        standardOutputBin,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsInputBin
    {
        /// <remarks/>
        tray1,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsMediaType
    {
        /// <remarks/>
        plain,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsMediaSize
    {
        /// <remarks/>
        letter,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsDoorCoverLocation
    {
        /// <remarks/>
        frontDoor,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsJamLocation
    {
        /// <remarks/>
        inputTray,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsJamClearAccessLocation
    {
        /// <remarks/>
        frontDoor,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public enum AlertDetailsUserAction
    {
        /// <remarks/>
        none,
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
