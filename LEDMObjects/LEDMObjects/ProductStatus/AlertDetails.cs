namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("AlertDetails", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31", IsNullable=false)]
    public class AlertDetails
    {
        
        private string[] alertDetailsMarkerColorField;
        
        private ConsumableTypeEnum[] alertDetailsConsumableTypeEnumField;

        private string[] alertDetailsMarkerLocationField;
        
        private AlertDetailsOutputBin alertDetailsOutputBinField;
        
        private bool alertDetailsOutputBinFieldSpecified;

        private AlertDetailsInputBin alertDetailsInputBinField;
        
        private bool alertDetailsInputBinFieldSpecified;
        
        private AlertDetailsMediaType alertDetailsMediaTypeField;
        
        private bool alertDetailsMediaTypeFieldSpecified;
        
        private AlertDetailsMediaSize alertDetailsMediaSizeField;
        
        private bool alertDetailsMediaSizeFieldSpecified;
        
        private string alertDetailsErrorCodeField;
        
        private AlertDetailsDoorCoverLocation alertDetailsDoorCoverLocationField;
        
        private bool alertDetailsDoorCoverLocationFieldSpecified;
        
        private AlertDetailsJamLocation alertDetailsJamLocationField;
        
        private bool alertDetailsJamLocationFieldSpecified;
        
        private AlertDetailsJamClearAccessLocation alertDetailsJamClearAccessLocationField;
        
        private bool alertDetailsJamClearAccessLocationFieldSpecified;
        
        private AlertDetailsUserAction alertDetailsUserActionField;
        
        private bool alertDetailsUserActionFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsMarkerColor")]
        public string[] AlertDetailsMarkerColor {
            get {
                return this.alertDetailsMarkerColorField;
            }
            set {
                this.alertDetailsMarkerColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsConsumableTypeEnum")]
        public ConsumableTypeEnum[] AlertDetailsConsumableTypeEnum {
            get {
                return this.alertDetailsConsumableTypeEnumField;
            }
            set {
                this.alertDetailsConsumableTypeEnumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertDetailsMarkerLocation")]
        public string[] AlertDetailsMarkerLocation {
            get {
                return this.alertDetailsMarkerLocationField;
            }
            set {
                this.alertDetailsMarkerLocationField = value;
            }
        }
        
        /// <remarks/>
        public AlertDetailsOutputBin AlertDetailsOutputBin {
            get {
                return this.alertDetailsOutputBinField;
            }
            set {
                this.alertDetailsOutputBinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlertDetailsOutputBinSpecified {
            get {
                return this.alertDetailsOutputBinFieldSpecified;
            }
            set {
                this.alertDetailsOutputBinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AlertDetailsInputBin AlertDetailsInputBin {
            get {
                return this.alertDetailsInputBinField;
            }
            set {
                this.alertDetailsInputBinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlertDetailsInputBinSpecified {
            get {
                return this.alertDetailsInputBinFieldSpecified;
            }
            set {
                this.alertDetailsInputBinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AlertDetailsMediaType AlertDetailsMediaType {
            get {
                return this.alertDetailsMediaTypeField;
            }
            set {
                this.alertDetailsMediaTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlertDetailsMediaTypeSpecified {
            get {
                return this.alertDetailsMediaTypeFieldSpecified;
            }
            set {
                this.alertDetailsMediaTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AlertDetailsMediaSize AlertDetailsMediaSize {
            get {
                return this.alertDetailsMediaSizeField;
            }
            set {
                this.alertDetailsMediaSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlertDetailsMediaSizeSpecified {
            get {
                return this.alertDetailsMediaSizeFieldSpecified;
            }
            set {
                this.alertDetailsMediaSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string AlertDetailsErrorCode {
            get {
                return this.alertDetailsErrorCodeField;
            }
            set {
                this.alertDetailsErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        public AlertDetailsDoorCoverLocation AlertDetailsDoorCoverLocation {
            get {
                return this.alertDetailsDoorCoverLocationField;
            }
            set {
                this.alertDetailsDoorCoverLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlertDetailsDoorCoverLocationSpecified {
            get {
                return this.alertDetailsDoorCoverLocationFieldSpecified;
            }
            set {
                this.alertDetailsDoorCoverLocationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AlertDetailsJamLocation AlertDetailsJamLocation {
            get {
                return this.alertDetailsJamLocationField;
            }
            set {
                this.alertDetailsJamLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlertDetailsJamLocationSpecified {
            get {
                return this.alertDetailsJamLocationFieldSpecified;
            }
            set {
                this.alertDetailsJamLocationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AlertDetailsJamClearAccessLocation AlertDetailsJamClearAccessLocation {
            get {
                return this.alertDetailsJamClearAccessLocationField;
            }
            set {
                this.alertDetailsJamClearAccessLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlertDetailsJamClearAccessLocationSpecified {
            get {
                return this.alertDetailsJamClearAccessLocationFieldSpecified;
            }
            set {
                this.alertDetailsJamClearAccessLocationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AlertDetailsUserAction AlertDetailsUserAction {
            get {
                return this.alertDetailsUserActionField;
            }
            set {
                this.alertDetailsUserActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlertDetailsUserActionSpecified {
            get {
                return this.alertDetailsUserActionFieldSpecified;
            }
            set {
                this.alertDetailsUserActionFieldSpecified = value;
            }
        }

    }
}
