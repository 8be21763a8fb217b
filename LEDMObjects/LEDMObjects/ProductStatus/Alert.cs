namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("Alert", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31", IsNullable=false)]
    public class Alert
    {
        
        private ProductStatusAlertID productStatusAlertIDField;
        
        private string sequenceNumberField;
        
        private Severity severityField;
        
        private string alertPriorityField;
        
        private AlertDetails alertDetailsField;
        
        private string resourceURIField;
        
        private string resourceTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute( Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public ProductStatusAlertID ProductStatusAlertID {

            get { return this.productStatusAlertIDField; }
            set { this.productStatusAlertIDField = value; }

        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string SequenceNumber {

            get { return this.sequenceNumberField; }
            set { this.sequenceNumberField = value; }

        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public Severity Severity {

            get { return this.severityField; }
            set { this.severityField = value; }

        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public string AlertPriority {

            get { return this.alertPriorityField; }
            set { this.alertPriorityField = value; }

        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute( Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetails AlertDetails {

            get { return this.alertDetailsField; }
            set { this.alertDetailsField = value; }

        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ResourceURI {

            get { return this.resourceURIField; }
            set { this.resourceURIField = value; }

        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="Name", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ResourceType {

            get { return this.resourceTypeField; }
            set { this.resourceTypeField = value; }

        }

    }
}
