namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("AlertCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class AlertCap
    {
        
        private ProductStatusAlertIDSupport productStatusAlertIDSupportField;
        
        private UIAttributeRange sequenceNumberField;
        
        private SeveritySupport severitySupportField;
        
        private UIAttributeRange alertPriorityField;
        
        private AlertDetailsCap alertDetailsCapField;
        
        private UIAttributeString resourceURIField;
        
        private UIAttributeString resourceTypeField;

        /// <remarks/>
        public ProductStatusAlertIDSupport ProductStatusAlertIDSupport {

            get { return this.productStatusAlertIDSupportField; }
            set { this.productStatusAlertIDSupportField = value; }

        }
        
        /// <remarks/>
        public UIAttributeRange SequenceNumber {

            get { return this.sequenceNumberField; }
            set { this.sequenceNumberField = value; }

        }
        
        /// <remarks/>
        public SeveritySupport SeveritySupport {

            get { return this.severitySupportField; }
            set { this.severitySupportField = value; }

        }
        
        /// <remarks/>
        public UIAttributeRange AlertPriority {

            get { return this.alertPriorityField; }
            set { this.alertPriorityField = value; }

        }
        
        /// <remarks/>
        public AlertDetailsCap AlertDetailsCap {

            get { return this.alertDetailsCapField; }
            set { this.alertDetailsCapField = value; }

        }
        
        /// <remarks/>
        public UIAttributeString ResourceURI {

            get { return this.resourceURIField; }
            set { this.resourceURIField = value; }

        }
        
        /// <remarks/>
        public UIAttributeString ResourceType {

            get { return this.resourceTypeField; }
            set { this.resourceTypeField = value; }

        }

    }
}
