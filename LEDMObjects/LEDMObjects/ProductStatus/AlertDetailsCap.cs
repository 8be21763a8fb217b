namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("AlertDetailsCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class AlertDetailsCap
    {
        
        private AlertDetailsMarkerColorSupport alertDetailsMarkerColorSupportField;
        
        private AlertDetailsConsumableTypeEnumSupport alertDetailsConsumableTypeEnumSupportField;

        private UIAttributeRange alertDetailsMarkerLocationField;
        
        private AlertDetailsOutputBinSupport alertDetailsOutputBinSupportField;        
        
        private AlertDetailsInputBinSupport alertDetailsInputBinSupportField;        
        
        private AlertDetailsMediaTypeSupport alertDetailsMediaTypeSupportField;        
        
        private AlertDetailsMediaSizeSupport alertDetailsMediaSizeSupportField;        
        
        private UIAttributeString alertDetailsErrorCodeField;
        
        private AlertDetailsDoorCoverLocationSupport alertDetailsDoorCoverLocationSupportField;
        
        private AlertDetailsJamLocationSupport alertDetailsJamLocationSupportField;
        
        private AlertDetailsJamClearAccessLocationSupport alertDetailsJamClearAccessLocationSupportField;

        /// <remarks/>
        public AlertDetailsMarkerColorSupport AlertDetailsMarkerColorSupport {

            get { return this.alertDetailsMarkerColorSupportField; }
            set { this.alertDetailsMarkerColorSupportField = value; }

        }
        
        /// <remarks/>
        public AlertDetailsConsumableTypeEnumSupport AlertDetailsConsumableTypeEnumSupport {

            get { return this.alertDetailsConsumableTypeEnumSupportField; }
            set { this.alertDetailsConsumableTypeEnumSupportField = value; }

        }

        /// <remarks/>
        public UIAttributeRange AlertDetailsMarkerLocation {

            get { return this.alertDetailsMarkerLocationField; }
            set { this.alertDetailsMarkerLocationField = value; }

        }
        
        /// <remarks/>
        public AlertDetailsOutputBinSupport AlertDetailsOutputBinSupport {

            get { return this.alertDetailsOutputBinSupportField; }
            set { this.alertDetailsOutputBinSupportField = value; }

        }
        
        /// <remarks/>
        public AlertDetailsInputBinSupport AlertDetailsInputBinSupport {

            get { return this.alertDetailsInputBinSupportField; }
            set { this.alertDetailsInputBinSupportField = value; }

        }
        
        /// <remarks/>
        public AlertDetailsMediaTypeSupport AlertDetailsMediaTypeSupport {

            get { return this.alertDetailsMediaTypeSupportField; }
            set { this.alertDetailsMediaTypeSupportField = value; }

        }
        
        /// <remarks/>
        public AlertDetailsMediaSizeSupport AlertDetailsMediaSizeSupport {

            get { return this.alertDetailsMediaSizeSupportField; }
            set { this.alertDetailsMediaSizeSupportField = value; }

        }
        
        /// <remarks/>
        public UIAttributeString AlertDetailsErrorCode {

            get { return this.alertDetailsErrorCodeField; }
            set { this.alertDetailsErrorCodeField = value; }

        }
        
        /// <remarks/>
        public AlertDetailsDoorCoverLocationSupport AlertDetailsDoorCoverLocationSupport {

            get { return this.alertDetailsDoorCoverLocationSupportField; }
            set { this.alertDetailsDoorCoverLocationSupportField = value; }

        }
        
        /// <remarks/>
        public AlertDetailsJamLocationSupport AlertDetailsJamLocationSupport {

            get { return this.alertDetailsJamLocationSupportField; }
            set { this.alertDetailsJamLocationSupportField = value; }

        }
        
        /// <remarks/>
        public AlertDetailsJamClearAccessLocationSupport AlertDetailsJamClearAccessLocationSupport {

            get { return this.alertDetailsJamClearAccessLocationSupportField; }
            set { this.alertDetailsJamClearAccessLocationSupportField = value; }

        }

    }
}
